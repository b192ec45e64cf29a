/*
 * Base for each spell-checker whose user dictionary this library reads and rewrites.
 * SupportedApplications builds one shared list per process by asking each subclass for the
 * instances it finds on disk. Each subclass constructor loads its file's entries through
 * DictionaryFile, so that first access does all the file reading. Subclasses supply the name, the
 * file path and a live entry list, and may override the encoding, newline, header and add hooks
 * that DictionaryFile and Synchronizer call.
 */
using System;
using System.Collections.Generic;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public abstract class ApplicationInformation
	{
		/// <summary>
		/// Filled on the first read of SupportedApplications and never rebuilt, so a dictionary
		/// file created later is not picked up in the same process.
		/// </summary>
		private static List<ApplicationInformation> _supportedApplications;

		public static List<ApplicationInformation> SupportedApplications
		{
			get
			{
				if (_supportedApplications != null) return _supportedApplications;

				// List order is Aspell, TortoiseSVN, Visual Assist, Firefox profiles, Windows Live
				// Writer, Windows Live Mail, then Office; a type whose file is absent adds
				// nothing.
				_supportedApplications = new List<ApplicationInformation>();

				List<Aspell> aspellApplications = Aspell.GetApplicationInformationList();
				foreach (Aspell aspellApplication in aspellApplications)
				{
					_supportedApplications.Add(aspellApplication);
				}

				List<TortoiseSvn> tortoiseSvnApplications = TortoiseSvn.GetApplicationInformationList();
				foreach (TortoiseSvn tortoiseSvnApplication in tortoiseSvnApplications)
				{
					_supportedApplications.Add(tortoiseSvnApplication);
				}

				List<VisualAssist> visualAssistApplications = VisualAssist.GetApplicationInformationList();
				foreach (VisualAssist visualAssistApplication in visualAssistApplications)
				{
					_supportedApplications.Add(visualAssistApplication);
				}

				List<Firefox> firefoxApplications = Firefox.GetApplicationInformationList();
				foreach (Firefox firefoxApplication in firefoxApplications)
				{
					_supportedApplications.Add(firefoxApplication);
				}

				List<WindowsLiveWriter> windowsLiveWriterApplications = WindowsLiveWriter.GetApplicationInformationList();
				foreach (WindowsLiveWriter windowsLiveWriter in windowsLiveWriterApplications)
				{
					_supportedApplications.Add(windowsLiveWriter);
				}

				List<WindowsLiveMail> windowsLiveMailApplications = WindowsLiveMail.GetApplicationInformationList();
				foreach (WindowsLiveMail windowsLiveMail in windowsLiveMailApplications)
				{
					_supportedApplications.Add(windowsLiveMail);
				}

				List<MicrosoftOffice> microsoftOfficeApplications = MicrosoftOffice.GetApplicationInformationList();
				foreach (MicrosoftOffice microsoftOffice in microsoftOfficeApplications)
				{
					_supportedApplications.Add(microsoftOffice);
				}

				return _supportedApplications;
			}
		}

		/// <summary>
		/// Largest entry count over the cached list, or 0 when the list is empty; reading it
		/// triggers the one-time load. Example: counts 3, 10 and 7 give 10.
		/// </summary>
		public static int MaxUserWordCount
		{
			get
			{
				int maxCount = 0;

				foreach (ApplicationInformation supportedApplication in SupportedApplications)
				{
					if (maxCount < supportedApplication.UserDictionaryEntries.Count)
						maxCount = supportedApplication.UserDictionaryEntries.Count;
				}

				return maxCount;
			}
		}

		public abstract string ApplicationName { get; }
		public abstract string UserDictionaryFileName { get; }
		public abstract List<string> UserDictionaryEntries { get; }

		public override string ToString()
		{
			return ApplicationName;
		}

		/// <summary>
		/// Null makes DictionaryFile use the StreamReader and StreamWriter default encoding.
		/// </summary>
		public virtual System.Text.Encoding GetUserDictionaryFileEncoding()
		{
			return null;
		}

		public virtual string GetUserDictionaryFileNewLine()
		{
			return "\n";
		}

		/// <summary>
		/// Null or empty means no header: DictionaryFile then writes none and skips no line when
		/// reading.
		/// </summary>
		public virtual string GetUserDictionaryFileHeader(string language, int words)
		{
			return null;
		}

		/// <summary>
		/// The default add keeps duplicates and does no filtering.
		/// </summary>
		public virtual void AddWordToUserDictionaryEntries(string word)
		{
			UserDictionaryEntries.Add(word);
		}

		public virtual void AddWordsToUserDictionaryEntries(IEnumerable<string> words)
		{
			UserDictionaryEntries.AddRange(words);
		}
	}
}
