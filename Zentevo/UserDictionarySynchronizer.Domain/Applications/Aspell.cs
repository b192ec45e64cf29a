/*
 * Describes the Aspell personal word list in the 32-bit Program Files folder; an instance exists
 * only when that file exists. The file has a header line, uses CRLF and the platform's
 * Encoding.Default, and accepts only words made entirely of letters, whether they are added one at
 * a time or in bulk.
 */
using System;
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;
using Zentevo.UserDictionarySynchronizer.Domain.Text;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class Aspell : ApplicationInformation
	{
		private readonly string _userDictionaryFileName;
		private readonly List<string> _userDictionaryEntries;

		private Aspell(string userDictionaryFileName)
		{
			_userDictionaryFileName = userDictionaryFileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			get { return "Aspell"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<Aspell> GetApplicationInformationList()
		{
			List<Aspell> applicationInformationList = new List<Aspell>();

			string userDictionaryFileName = GetUserDictionaryFileName();
			if (userDictionaryFileName != null)
			{
				Aspell applicationInformation = new Aspell(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		public override System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			return System.Text.Encoding.Default;
		}

		public override string GetUserDictionaryFileNewLine()
		{
			return "\r\n";
		}

		/// <summary>
		/// Example: language "en" and 3 words give "personal_ws-1.1 en 3". Because this is never
		/// empty, DictionaryFile drops the first line when reading.
		/// </summary>
		public override string GetUserDictionaryFileHeader(string language, int words)
		{
			return string.Format("personal_ws-1.1 {0} {1}", language, words);
		}

		public override void AddWordToUserDictionaryEntries(string word)
		{
			// Words such as "don't" or "e-mail" are silently dropped; an empty string passes
			// because the check finds no non-letter.
			if (StringUtility.ContainsOnlyLetters(word)) UserDictionaryEntries.Add(word);
		}

		public override void AddWordsToUserDictionaryEntries(IEnumerable<string> words)
		{
			// Each word goes through the letter filter above instead of through AddRange.
			foreach (string word in words)
			{
				AddWordToUserDictionaryEntries(word);
			}
		}

		private static string GetUserDictionaryFileName()
		{
			string userDictionaryFileName = System.IO.Path.Combine(GetProgramFilesX86Folder(), @"Aspell\en.pws");

			return System.IO.File.Exists(userDictionaryFileName)
				? userDictionaryFileName
				: null;
		}

		private static string GetProgramFilesX86Folder()
		{
			// True for a 64-bit process, or for a 32-bit process under WOW64, where
			// PROCESSOR_ARCHITEW6432 is set; the x86 folder variable is then read, otherwise
			// ProgramFiles.
			bool isOperatingSystem64Bits = (8 == IntPtr.Size) || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
			return isOperatingSystem64Bits
				? Environment.GetEnvironmentVariable("ProgramFiles(x86)")
				: Environment.GetEnvironmentVariable("ProgramFiles");
		}
	}
}
