/*
 * Builds the main form over the lists that TestLists writes, then reads its private grids through
 * reflection. It checks that the word grid has one column per supported application and as many
 * rows as the longest list.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zentevo.UserDictionarySynchronizer.Domain.Applications;
using Zentevo.UserDictionarySynchronizer.Forms;

namespace UserDictionarySynchronizer.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads a non-public instance field by name. If the field is renamed, GetField returns
        /// null and this call throws.
        /// </summary>
        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void MainWindowShowsOneWordColumnPerListAndAsManyRowsAsTheLongest()
        {
            TestLists.Reset();
            using (MainForm form = new MainForm())
            {
                DataGridView words = Field<DataGridView>(form, "UserWordsDataGrid");

                Assert.Equal(ApplicationInformation.SupportedApplications.Count, words.Columns.Count);
                // There are three rows because TortoiseSVN's list, the longest, has three words.
                Assert.Equal(3, words.Rows.Count);
                Assert.Equal("r2d2", words["TortoiseSVN", 1].Value);
                // Aspell has only two words, so its third-row cell stays empty.
                Assert.Null(words["Aspell", 2].Value);
                Assert.Equal(ApplicationInformation.SupportedApplications.Count, Field<DataGridView>(form, "ApplicationUserWordListDataGrid").Rows.Count);
            }
        }
    }
}
