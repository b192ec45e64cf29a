/*
 * Describes the Windows Live Writer user dictionary User.dic in the roaming application data
 * folder; an instance is created only when the file exists, and its words are loaded at
 * construction. The file uses UTF-16 little-endian and CRLF line endings and has no header, the
 * same handling as Windows Live Mail and Office. Words are added through the unfiltered base
 * methods.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class WindowsLiveWriter : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private WindowsLiveWriter(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "Windows Live Writer"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<WindowsLiveWriter> GetApplicationInformationList()
		{
			List<WindowsLiveWriter> applicationInformationList = new List<WindowsLiveWriter>();

			// Yields zero or one instance, since only one fixed path is checked.
			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				WindowsLiveWriter applicationInformation = new WindowsLiveWriter(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		public override System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			return System.Text.Encoding.Unicode;
		}

		public override string GetUserDictionaryFileNewLine()
		{
			return "\r\n";
		}

		private static string GetUserDictionaryFileName()
		{
			// This only checks that the file exists; a file that exists but cannot be opened makes
			// the constructor's read throw out of SupportedApplications.
			string userDictionaryFileName = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"Windows Live Writer\Dictionaries\User.dic");

			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}
	}
}
