/*
 * Describes the TortoiseSVN user dictionary 1033.dic in the roaming application data folder, found
 * only when the file exists. None of the format hooks are overridden, so DictionaryFile reads the
 * file with StreamReader's default encoding detection, writes it with StreamWriter's default
 * encoding, separates entries with "\n" and uses no header.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class TortoiseSvn : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private TortoiseSvn(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "TortoiseSVN"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<TortoiseSvn> GetApplicationInformationList()
		{
			List<TortoiseSvn> applicationInformationList = new List<TortoiseSvn>();

			// Null means the file is absent; the list then stays empty and no file is read.
			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				TortoiseSvn applicationInformation = new TortoiseSvn(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		private static string GetUserDictionaryFileName()
		{
			string userDictionaryFileName = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"TortoiseSVN\1033.dic");

			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}
	}
}
