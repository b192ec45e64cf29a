/*
 * Uses environment variables set in the static constructor to point the application's folder
 * lookups at a new temporary folder. It writes one dictionary file per supported application, each
 * with its own encoding and line endings, and Reset reloads every list from disk. Parallel test
 * runs are turned off because the tests share these files, the static lists and process-wide
 * variables such as PATH.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Zentevo.UserDictionarySynchronizer.Domain.Applications;
using Zentevo.UserDictionarySynchronizer.Domain.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UserDictionarySynchronizer.Tests
{
    /// <summary>
    /// Word lists of every kind under a temporary folder, found through the variables that Mono's
    /// special folders and the Aspell lookup read. SupportedApplications is built once per process,
    /// so Reset writes the files anew and reloads each list's words.
    /// </summary>
    internal static class TestLists
    {
        /// <summary>
        /// The GUID gives each test run its own root, so files left over from another run are never
        /// read.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "dictsync-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly string Config = Path.Combine(Root, "config");
        private static readonly string Data = Path.Combine(Root, "data");

        /// <summary>
        /// Runs before the first call to Reset, so the variables are set before Reset reads
        /// SupportedApplications.
        /// </summary>
        static TestLists()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Data);
            // Both program-files variables point at Root, so Aspell's list is looked up at
            // Root/Aspell/en.pws.
            Environment.SetEnvironmentVariable("ProgramFiles(x86)", Root);
            Environment.SetEnvironmentVariable("ProgramFiles", Root);
            // Creates a profile folder without persdict.dat to check that such a profile produces
            // no list.
            Directory.CreateDirectory(Path.Combine(Config, "Mozilla/Firefox/Profiles/empty.profile"));
        }

        public static List<ApplicationInformation> Reset()
        {
            Write();
            foreach (ApplicationInformation application in ApplicationInformation.SupportedApplications)
            {
                // Clearing first keeps repeated Reset calls from piling up words. Because Write
                // has just rewritten the files, changes made by earlier tests are discarded.
                application.UserDictionaryEntries.Clear();
                application.UserDictionaryEntries.AddRange(new DictionaryFile(application).GetEntries());
            }
            return ApplicationInformation.SupportedApplications;
        }

        private static void Write()
        {
            // Encoding.UTF8 writes a byte order mark, and the header line and blank line test that
            // the reader skips them.
            Put(Path.Combine(Root, "Aspell/en.pws"), "personal_ws-1.1 en 2\r\nalpha\r\n\r\nbeta\r\n", Encoding.UTF8);
            Put(Path.Combine(Config, "TortoiseSVN/1033.dic"), "svn\nr2d2\nalpha\n", new UTF8Encoding(false));
            Put(Path.Combine(Config, "VisualAssist/Dict/UserWords.txt"), "assist\r\n", Encoding.UTF8);
            Put(Path.Combine(Config, "Mozilla/Firefox/Profiles/main.default/persdict.dat"), "gecko\nit's\n", new UTF8Encoding(false));
            // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, the format that
            // Save is expected to produce again for the Office list.
            Put(Path.Combine(Config, "Windows Live Writer/Dictionaries/User.dic"), "writer\r\n", Encoding.Unicode);
            Put(Path.Combine(Data, "Microsoft/Windows Live Mail/Proof/lang0409.lex"), "mail\r\n", Encoding.Unicode);
            Put(Path.Combine(Config, "Microsoft/UProof/CUSTOM.DIC"), "office\r\nété\r\n", Encoding.Unicode);
        }

        private static void Put(string file, string text, Encoding encoding)
        {
            // File.WriteAllText does not create folders, so the folder path is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text, encoding);
        }
    }
}
