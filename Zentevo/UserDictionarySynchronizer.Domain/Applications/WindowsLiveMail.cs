/*
 * Describes the Windows Live Mail proofing lexicon lang0409.lex, looked up under the local rather
 * than the roaming application data folder; an instance exists only when the file exists. Entries
 * are read when the instance is built. The file is handled as UTF-16 little-endian with CRLF line
 * endings and no header, and words are added unfiltered.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class WindowsLiveMail : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private WindowsLiveMail(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "Windows Live Mail"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<WindowsLiveMail> GetApplicationInformationList()
		{
			List<WindowsLiveMail> applicationInformationList = new List<WindowsLiveMail>();

			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				WindowsLiveMail applicationInformation = new WindowsLiveMail(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		public override System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			// UTF-16 little-endian; the writer emits a byte order mark whenever the file is
			// rewritten.
			return System.Text.Encoding.Unicode;
		}

		public override string GetUserDictionaryFileNewLine()
		{
			return "\r\n";
		}

		private static string GetUserDictionaryFileName()
		{
			// Unlike the other per-user paths here, which use the roaming ApplicationData folder,
			// this path uses LocalApplicationData.
			string userDictionaryFileName = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Microsoft\Windows Live Mail\Proof\lang0409.lex");

			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}
	}
}
