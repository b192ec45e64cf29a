/*
 * Reads and rewrites one application's user dictionary file, using the format hooks that
 * application supplies: encoding, line ending and an optional header. Application constructors
 * call GetEntries to load their word lists, and Synchronizer.Save calls WriteEntries to replace
 * each file with its current list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Zentevo.UserDictionarySynchronizer.Domain.Applications;

namespace Zentevo.UserDictionarySynchronizer.Domain.IO
{
	public class DictionaryFile
	{
		private readonly ApplicationInformation _applicationInformation;
		private readonly string _fileName;

		public DictionaryFile(ApplicationInformation applicationInformation)
		{
			_applicationInformation = applicationInformation;
			_fileName = _applicationInformation.UserDictionaryFileName;
		}

		public List<string> GetEntries()
		{
			List<string> entries = new List<string>();

			// The header is requested with dummy arguments only to learn whether the format has
			// one; for Aspell it is non-empty, so the first line is dropped.
			bool skipFirstLine = !string.IsNullOrEmpty(_applicationInformation.GetUserDictionaryFileHeader(null, 0));

			using (StreamReader streamReader = GetStreamReader())
			{
				while (!streamReader.EndOfStream)
				{
					// ReadLine accepts "\n", "\r\n" and "\r", so the configured newline does not
					// matter when reading.
					string entry = streamReader.ReadLine();

					if (skipFirstLine)
					{
						skipFirstLine = false;
					}
					else
					{
						// Blank lines are dropped; other lines are kept untrimmed, and duplicates
						// are kept.
						if (!string.IsNullOrEmpty(entry)) entries.Add(entry);
					}
				}
			}

			return entries;
		}

		public void WriteEntries(List<string> entries)
		{
			using (StreamWriter streamWriter = GetStreamWriter())
			{
				streamWriter.NewLine = _applicationInformation.GetUserDictionaryFileNewLine();

				// The header always states language "en" and the entry count; for example, 250
				// entries give a count of 250 in Aspell's header line.
				string header = _applicationInformation.GetUserDictionaryFileHeader("en", entries.Count);
				if (!string.IsNullOrEmpty(header)) streamWriter.WriteLine(header);

				foreach (string entry in entries)
				{
					streamWriter.WriteLine(entry);
				}

				streamWriter.Flush();
			}
		}

		private StreamReader GetStreamReader()
		{
			System.Text.Encoding userDictionaryFileEncoding = _applicationInformation.GetUserDictionaryFileEncoding();
			return userDictionaryFileEncoding == null
				? new StreamReader(_fileName)
				: new StreamReader(_fileName, userDictionaryFileEncoding);
		}

		private StreamWriter GetStreamWriter()
		{
			System.Text.Encoding userDictionaryFileEncoding = _applicationInformation.GetUserDictionaryFileEncoding();
			return userDictionaryFileEncoding == null
				? new StreamWriter(_fileName, append: false)
				: new StreamWriter(_fileName, append: false, encoding: userDictionaryFileEncoding);
		}
	}
}
