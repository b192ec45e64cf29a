/*
 * Covers loading, copying, merging and saving the word lists built from the TestLists files,
 * together with the static IsDirty flag and the change callback. Each test calls Reset first, so
 * every test starts from freshly written files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using Zentevo.UserDictionarySynchronizer.Domain.Applications;
using Zentevo.UserDictionarySynchronizer.Domain.Synchronization;

namespace UserDictionarySynchronizer.Tests
{
    public class SynchronizationTests
    {
        /// <summary>
        /// Counts calls to the change callback; xUnit makes a new instance for each test, so the
        /// count starts at zero every time.
        /// </summary>
        private int _dirtyCalls;

        [Fact]
        public void FindsEachListInOrderWithItsWords()
        {
            List<ApplicationInformation> applications = TestLists.Reset();

            // The Firefox entry is named after its profile folder. The empty profile, which has no
            // persdict.dat, adds no entry.
            Assert.Equal(new[] { "Aspell", "TortoiseSVN", "VisualAssist", "Firefox [main.default]", "Windows Live Writer", "Windows Live Mail", "Microsoft Office" },
                applications.Select(a => a.ApplicationName));
            // The header line and the blank line in en.pws are not read as words.
            Assert.Equal(new[] { "alpha", "beta" }, applications[0].UserDictionaryEntries);
            Assert.Equal(new[] { "svn", "r2d2", "alpha" }, applications[1].UserDictionaryEntries);
            Assert.Equal(new[] { "office", "été" }, applications[6].UserDictionaryEntries);
            // Equals three because TortoiseSVN's list, the longest, has three words.
            Assert.Equal(3, ApplicationInformation.MaxUserWordCount);
        }

        [Fact]
        public void CopyReplacesEveryOtherListAndAspellKeepsOnlyLetters()
        {
            List<ApplicationInformation> applications = TestLists.Reset();
            Synchronizer synchronizer = new Synchronizer(() => _dirtyCalls++);

            synchronizer.Copy(applications[1], applications);

            // Aspell drops "r2d2" because it contains digits, while the other lists take the
            // TortoiseSVN words unchanged.
            Assert.Equal(new[] { "svn", "alpha" }, applications[0].UserDictionaryEntries);
            Assert.Equal(new[] { "svn", "r2d2", "alpha" }, applications[1].UserDictionaryEntries);
            Assert.Equal(new[] { "svn", "r2d2", "alpha" }, applications[6].UserDictionaryEntries);
            Assert.True(Synchronizer.IsDirty);
            // A single callback fires for the whole copy, even though several lists changed.
            Assert.Equal(1, _dirtyCalls);
        }

        [Fact]
        public void MergeGivesEveryListAllWordsOnceInFirstSeenOrder()
        {
            List<ApplicationInformation> applications = TestLists.Reset();
            new Synchronizer(() => _dirtyCalls++).Merge(applications);

            // The order follows the applications, then the words within each list, so "alpha",
            // seen in both Aspell and TortoiseSVN, appears once.
            string[] all = { "alpha", "beta", "svn", "r2d2", "assist", "gecko", "it's", "writer", "mail", "office", "été" };
            Assert.Equal(all, applications[3].UserDictionaryEntries);
            // Aspell keeps every word except "r2d2" (digits) and "it's" (apostrophe).
            Assert.Equal(all.Where(w => w != "r2d2" && w != "it's"), applications[0].UserDictionaryEntries);
            Assert.True(Synchronizer.IsDirty);
            Assert.Equal(1, _dirtyCalls);
        }

        [Fact]
        public void SaveWritesEachListInItsOwnFormat()
        {
            List<ApplicationInformation> applications = TestLists.Reset();
            Synchronizer synchronizer = new Synchronizer(() => _dirtyCalls++);
            synchronizer.Copy(applications[6], applications);

            synchronizer.Save(applications);

            // Aspell's file is rewritten with a header that gives its word count, 2, followed by
            // CRLF lines.
            Assert.Equal("personal_ws-1.1 en 2\r\noffice\r\nété\r\n", File.ReadAllText(applications[0].UserDictionaryFileName));
            // The Office list is written as UTF-16 little-endian, starting with the FF FE byte
            // order mark.
            Assert.Equal(new byte[] { 0xFF, 0xFE }.Concat(Encoding.Unicode.GetBytes("office\r\nété\r\n")),
                File.ReadAllBytes(applications[6].UserDictionaryFileName));
            // Firefox's list uses bare LF line endings.
            Assert.Equal("office\nété\n", File.ReadAllText(applications[3].UserDictionaryFileName));
            Assert.False(Synchronizer.IsDirty);
            // The second callback comes from Save, which clears the dirty flag that Copy set.
            Assert.Equal(2, _dirtyCalls);
            // After the copy, every list holds the two Office words, so the longest list has 2.
            Assert.Equal(2, synchronizer.GetMaxWords(applications));
        }
    }
}
