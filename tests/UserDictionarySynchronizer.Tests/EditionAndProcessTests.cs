/*
 * Checks three things: that the edition manager takes its caption, word cap and search permission
 * from whether the license manager reports a trial; that the licensing engine refuses bad
 * application names, use before initialization and a key that does not match; and that the editor
 * launchers return null when they start and a message when the program is not on PATH. The
 * launcher test changes the process-wide PATH and puts it back in a finally block.
 */
using System;
using System.IO;
using Xunit;
using Zentevo.Cryptography;
using Zentevo.UserDictionarySynchronizer.Domain.Licensing;
using Zentevo.UserDictionarySynchronizer.Domain.Processes;
using Zentevo.Windows.Cryptography;

namespace UserDictionarySynchronizer.Tests
{
    public class EditionAndProcessTests
    {
        /// <summary>
        /// Stub license manager whose only behavior is returning the trial flag given to its
        /// constructor; it reports a null edition name.
        /// </summary>
        private class TestLicenseManager : ILicenseManager
        {
            private readonly bool _isTrial;
            public TestLicenseManager(bool isTrial) { _isTrial = isTrial; }
            public void Initialize() { }
            public bool IsTrial() { return _isTrial; }
            public string GetEditionName() { return null; }
            public void Buy() { }
        }

        /// <summary>
        /// Supplies a fixed device id and stored key, so HasLicense is worked out from these two
        /// values alone; the test expects them not to match.
        /// </summary>
        private class StoredKeyLicense : LicenseBase
        {
            public StoredKeyLicense() : base("DictSync") { }
            protected override string GetDeviceId() { return "someone"; }
            protected override string GetStoredKey() { return "1-2-3-a"; }
        }

        [Fact]
        public void TrialEditionMarksTheCaptionCapsTheWordsAndForbidsSearch()
        {
            // Current is shared, and Initialize is called twice on it, so the second call has to
            // replace the effect of the first.
            IEditionManager editionManager = EditionManager.Current;

            editionManager.Initialize(new TestLicenseManager(true));
            // The trial caption carries an asterisk and the French evaluation suffix; the
            // full-edition caption below has neither.
            Assert.Equal("Zentevo UserDictionary Synchronizer* (Version d'évaluation)", editionManager.GetApplicationAndEditionName(true));
            // A trial caps the lists at 200 words, while the full edition allows int.MaxValue,
            // which is in effect no cap.
            Assert.Equal(200, editionManager.GetMaxWords());
            Assert.False(editionManager.CanSearch());

            editionManager.Initialize(new TestLicenseManager(false));
            Assert.Equal("Zentevo UserDictionary Synchronizer", editionManager.GetApplicationAndEditionName(false));
            Assert.Equal(int.MaxValue, editionManager.GetMaxWords());
            Assert.True(editionManager.CanSearch());
        }

        [Fact]
        public void LicensingRefusesBadNamesUninitializedUseAndAWrongKey()
        {
            // "Dict" has 4 characters and "DictSynchro" has 11, while "DictSync", the name Program
            // passes, has 8 and falls between them.
            Assert.Equal("Application name is too short", Assert.Throws<LicensingException>(() => LicenseNet.Initialize("Dict", null)).Message);
            Assert.Equal("Application name is too long", Assert.Throws<LicensingException>(() => LicenseNet.Initialize("DictSynchro", null)).Message);
            Assert.Equal("Licensing engine is not initialized", Assert.Throws<LicensingException>(() => LicenseBase.Current).Message);
            Assert.False(new StoredKeyLicense().HasLicense);
        }

        [Fact]
        public void OpenWithRunsTheEditorFoundOnThePathAndReportsAMissingOne()
        {
            // Walks up from the test output folder until it reaches a folder that contains
            // "stubs".
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs"))) stubs = Path.GetDirectoryName(stubs);
            string path = Environment.GetEnvironmentVariable("PATH");
            string file = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs") + Path.PathSeparator + path);
                Assert.Null(new NotepadExternalApplication().Run(file));
                Assert.Null(new NotepadPlusPlusExternalApplication().Run(file));

                // PATH now holds only the temp folder, where there is no editor, so Run returns a
                // non-empty message instead of null.
                Environment.SetEnvironmentVariable("PATH", Path.GetTempPath());
                Assert.False(string.IsNullOrEmpty(new NotepadExternalApplication().Run(file)));
            }
            finally
            {
                // Restores PATH even when an assertion fails, because the variable is process-wide
                // and later tests depend on it.
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(file);
            }
        }
    }
}
