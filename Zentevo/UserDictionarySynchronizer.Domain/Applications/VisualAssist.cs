/*
 * Describes the Visual Assist user word list UserWords.txt under the roaming application data
 * folder; an instance is created only when the file exists, and its entries are read at
 * construction. Reading and writing use the platform's Encoding.Default and CRLF line endings,
 * with no header and no word filter.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class VisualAssist : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private VisualAssist(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "VisualAssist"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<VisualAssist> GetApplicationInformationList()
		{
			List<VisualAssist> applicationInformationList = new List<VisualAssist>();

			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				VisualAssist applicationInformation = new VisualAssist(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		public override System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			// The same source as Aspell's encoding; the value is used for reading as well as for
			// writing.
			return System.Text.Encoding.Default;
		}

		public override string GetUserDictionaryFileNewLine()
		{
			return "\r\n";
		}

		private static string GetUserDictionaryFileName()
		{
			string userDictionaryFileName = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"VisualAssist\Dict\UserWords.txt");

			// Null signals an absent file and keeps this type out of SupportedApplications.
			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}
	}
}
