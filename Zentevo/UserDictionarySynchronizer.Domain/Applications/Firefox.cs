/*
 * Finds every Firefox profile folder that holds a persdict.dat word list and wraps each one as its
 * own application entry. GetUserProfileNames lists the folder names under the roaming Profiles
 * directory. GetUserDictionaryFileNames keeps the folders whose word list exists, and
 * GetApplicationInformationList builds one instance per match, each reading its file at
 * construction. The base defaults apply: default stream encoding, "\n" line endings and no header.
 */
using System;
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

namespace Zentevo.UserDictionarySynchronizer.Domain.Applications
{
	public class Firefox : ApplicationInformation
	{
		private readonly UserDictionaryFileNamePlusProfileName _userDictionaryFileNamePlusProfileName;
		private readonly List<string> _userDictionaryEntries;

		private Firefox(UserDictionaryFileNamePlusProfileName userDictionaryFileNamePlusProfileName)
		{
			_userDictionaryFileNamePlusProfileName = userDictionaryFileNamePlusProfileName;
			_userDictionaryEntries = new DictionaryFile(this).GetEntries();
		}

		public override string ApplicationName
		{
			// The profile folder name makes each profile's name unique, for example "Firefox
			// [abc.default]"; Synchronizer.Copy relies on this to tell the source profile apart
			// from the other profiles.
			get { return "Firefox [" + _userDictionaryFileNamePlusProfileName.ProfileName + "]"; }
		}

		public override string UserDictionaryFileName
		{
			get { return _userDictionaryFileNamePlusProfileName.DictionaryFileName; }
		}

		public override List<string> UserDictionaryEntries
		{
			get { return _userDictionaryEntries; }
		}

		public static List<Firefox> GetApplicationInformationList()
		{
			List<Firefox> applicationInformationList = new List<Firefox>();

			IEnumerable<UserDictionaryFileNamePlusProfileName> userDictionaryFileNames = GetUserDictionaryFileNames();
			foreach (UserDictionaryFileNamePlusProfileName userDictionaryFileName in userDictionaryFileNames)
			{
				Firefox applicationInformation = new Firefox(userDictionaryFileName);
				applicationInformationList.Add(applicationInformation);
			}

			return applicationInformationList;
		}

		private static IEnumerable<UserDictionaryFileNamePlusProfileName> GetUserDictionaryFileNames()
		{
			string userDictionaryFileNameFormat = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Mozilla\Firefox\Profiles\{0}\persdict.dat");
			List<UserDictionaryFileNamePlusProfileName> userDictionaryFileNames = new List<UserDictionaryFileNamePlusProfileName>();

			IEnumerable<string> profileNames = GetUserProfileNames();
			foreach (string profileName in profileNames)
			{
				string userDictionaryFileName = string.Format(userDictionaryFileNameFormat, profileName);
				// Profiles without a word list are left out, so the result may be shorter than the
				// profile list, or empty.
				if (System.IO.File.Exists(userDictionaryFileName))
				{
					UserDictionaryFileNamePlusProfileName userDictionaryFileNamePlusProfileName;
					userDictionaryFileNamePlusProfileName.ProfileName = profileName;
					userDictionaryFileNamePlusProfileName.DictionaryFileName = userDictionaryFileName;

					userDictionaryFileNames.Add(userDictionaryFileNamePlusProfileName);
				}
			}

			return userDictionaryFileNames;
		}

		private static IEnumerable<string> GetUserProfileNames()
		{
			List<string> profileNames = new List<string>();

			string profilesFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Mozilla\Firefox\Profiles");
			// A missing Profiles folder yields an empty list rather than an exception.
			if (System.IO.Directory.Exists(profilesFolder))
			{
				string[] directories = System.IO.Directory.GetDirectories(profilesFolder);
				foreach (string directory in directories)
				{
					// GetFileName returns the last path segment, which is the profile folder's own
					// name.
					string profileName = System.IO.Path.GetFileName(directory);
					profileNames.Add(profileName);
				}
			}

			return profileNames;
		}

		/// <summary>
		/// Pairs a word-list path with the name of its profile folder.
		/// </summary>
		private struct UserDictionaryFileNamePlusProfileName
		{
			public string DictionaryFileName;
			public string ProfileName;
		}
	}
}
