/*
 * Describes the Office custom dictionary CUSTOM.DIC under the roaming application data folder; an
 * instance exists only when that file exists, and its entries are read at construction. The file
 * is read and written as UTF-16 little-endian with CRLF line endings and no header, and words are
 * added unfiltered.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class MicrosoftOffice : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private MicrosoftOffice(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "Microsoft Office"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<MicrosoftOffice> GetApplicationInformationList()
		{
			List<MicrosoftOffice> applicationInformationList = new List<MicrosoftOffice>();

			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				MicrosoftOffice applicationInformation = new MicrosoftOffice(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		public override System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			// Encoding.Unicode is UTF-16 little-endian; StreamWriter writes its byte order mark
			// when it recreates the file.
			return System.Text.Encoding.Unicode;
		}

		public override string GetUserDictionaryFileNewLine()
		{
			return "\r\n";
		}

		private static string GetUserDictionaryFileName()
		{
			// A missing file yields null, which GetApplicationInformationList turns into an empty
			// list.
			string userDictionaryFileName = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"Microsoft\UProof\CUSTOM.DIC");

			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}
	}
}
