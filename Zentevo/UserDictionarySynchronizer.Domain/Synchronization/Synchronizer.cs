/*
 * Copies or merges word lists between the loaded applications in memory, tracks unsaved changes,
 * and writes the lists back to their files on Save. Copy and Merge mark the state dirty, Save
 * marks it clean, and each change is announced through the callback.
 */
using System.Collections.Generic;
using Zentevo.UserDictionarySynchronizer.Domain.Licensing;

namespace Zentevo.UserDictionarySynchronizer.Domain.Synchronization
{
	public class Synchronizer
	{
		public delegate void DirtyStateChanged();

		/// <summary>
		/// The dirty flag and the callback are static and shared by all instances; each constructor
		/// call replaces the callback that every instance uses.
		/// </summary>
		private static bool _isDirty;
		private static DirtyStateChanged _dirtyStateChanged;

		public Synchronizer(DirtyStateChanged dirtyStateChanged)
		{
			_dirtyStateChanged = dirtyStateChanged;
		}

		public static bool IsDirty
		{
			get { return _isDirty; }
		}

		public static void SetDirty(bool dirty)
		{
			_isDirty = dirty;
			_dirtyStateChanged();
		}

		public void Copy(Applications.ApplicationInformation source, List<Applications.ApplicationInformation> destinations)
		{
			foreach (Applications.ApplicationInformation destination in destinations)
			{
				// Destinations with the source's name are skipped, which also stops the source
				// from clearing its own list before that list is read.
				if (destination.ApplicationName == source.ApplicationName)
					continue;

				destination.UserDictionaryEntries.Clear();
				foreach (string userDictionaryEntry in source.UserDictionaryEntries)
				{
					// Words are added one at a time so each destination's filter applies; Aspell
					// drops words containing non-letters.
					destination.AddWordToUserDictionaryEntries(userDictionaryEntry);
				}
			}

			SetDirty(true);
		}

		public void Merge(List<Applications.ApplicationInformation> applicationInformationList)
		{
			// The capacity hint comes from all supported applications, not just the given list;
			// when every one of them is empty, nothing is merged and the state is not marked
			// dirty.
			int maxCount = Applications.ApplicationInformation.MaxUserWordCount;
			if (maxCount <= 0)
				return;

			List<string> mergedUserDictionaryEntries = new List<string>(maxCount);

			foreach (Applications.ApplicationInformation applicationInformation in applicationInformationList)
			{
				List<string> userDictionaryEntries = applicationInformation.UserDictionaryEntries;
				foreach (string userDictionaryEntry in userDictionaryEntries)
				{
					// The first occurrence wins and the comparison is case-sensitive: [cat, dog]
					// and [dog, Eel] merge to [cat, dog, Eel].
					if (!mergedUserDictionaryEntries.Contains(userDictionaryEntry))
						mergedUserDictionaryEntries.Add(userDictionaryEntry);
				}
			}

			foreach (Applications.ApplicationInformation applicationInformation in applicationInformationList)
			{
				applicationInformation.UserDictionaryEntries.Clear();
				applicationInformation.AddWordsToUserDictionaryEntries(mergedUserDictionaryEntries);
			}

			SetDirty(true);
		}

		public void Save(List<Applications.ApplicationInformation> applicationInformationList)
		{
			foreach (Applications.ApplicationInformation applicationInformation in applicationInformationList)
			{
				IO.DictionaryFile dictionaryFile = new IO.DictionaryFile(applicationInformation);
				dictionaryFile.WriteEntries(applicationInformation.UserDictionaryEntries);
			}

			// Reached only when every write succeeded; an exception from a write leaves the dirty
			// flag set.
			SetDirty(false);
		}

		public int GetMaxWords(List<Applications.ApplicationInformation> applicationInformationList)
		{
			int maxWords = 0;

			foreach (Applications.ApplicationInformation applicationInformation in applicationInformationList)
			{
				if (applicationInformation.UserDictionaryEntries.Count > maxWords)
					maxWords = applicationInformation.UserDictionaryEntries.Count;
			}

			return maxWords;
		}
	}
}
