using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Zentevo.UserDictionarySynchronizer.Domain.Applications;
using Zentevo.UserDictionarySynchronizer.Domain.Licensing;
using Zentevo.UserDictionarySynchronizer.Domain.Processes;
using Zentevo.UserDictionarySynchronizer.Domain.Synchronization;
using Zentevo.UserDictionarySynchronizer.Forms.Interaction;
using Zentevo.UserDictionarySynchronizer.Properties;

namespace Zentevo.UserDictionarySynchronizer.Forms
{
  /// <summary>
  /// Main application form.
  /// </summary>
  public partial class MainForm : Form
  {
    #region Construction

    /// <summary>
    /// Constructor.
    /// </summary>
    public MainForm()
    {
      InitializeComponent();

      InitializeApplicationInformation();
    }

    #endregion

    #region Event Handling
    #region Form
    /// <summary>
    /// Overrides the onload event.
    /// </summary>
    /// <param name="e">Event arguments.</param>
    protected override void OnLoad(EventArgs e)
    {
      // The license manager must be initialized before EditionManager, which is passed it and
      // reads the trial state from it. The caption depends on both.
      Interaction.LicenseManager.Current.Initialize();

      EditionManager.Current.Initialize(Interaction.LicenseManager.Current);

      SetCaptionText();

      base.OnLoad(e);
    }
    #endregion

    #region Application Information
    /// <summary>
    /// Event handler for closing the form.
    /// </summary>
    /// <param name="e">CancelEventArgs</param>
    protected override void OnClosing(CancelEventArgs e)
    {
      MessageBoxIcon icon = MessageBoxIcon.Question;
      string message = Strings.AskBeforeExit;
      bool ask = Settings.Default.AskBeforeClose;
      DialogResult result;

      // Unsaved changes force the question even when the AskBeforeClose setting is off, and they
      // switch the warning to the exclamation icon.
      if (Synchronizer.IsDirty)
      {
        icon = MessageBoxIcon.Exclamation;
        message = Strings.AskBeforeDirtyExit;
        ask = true;
      }

      if (ask)
      {
        // No is the default button, so pressing Enter keeps the form open.
        result = MessageBox.Show(string.Format(message, Strings.ShortApplicationName), Strings.ShortApplicationName, MessageBoxButtons.YesNo, icon, MessageBoxDefaultButton.Button2);

        if (result == DialogResult.No) e.Cancel = true;
      }

      base.OnClosing(e);
    }
    #endregion

    #region Toolbar
    /// <summary>
    /// Event handler: The exit entry was chosen.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void ExitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Event handler: The copy button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void CopyToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The caption callback lets the synchronizer refresh the title when its dirty state changes.
      Synchronizer synchronizer = new Synchronizer(SetCaptionText);

      synchronizer.Copy((ApplicationInformation)SupportedApplicationsComboBox.SelectedItem, ApplicationInformation.SupportedApplications);

      // The grids are rebuilt from SupportedApplications after the change, since cells are filled
      // by hand rather than bound.
      InitializeApplicationInformation();
    }
    /// <summary>
    /// Event handler: The merge button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void MergeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Synchronizer synchronizer = new Synchronizer(SetCaptionText);

      synchronizer.Merge(ApplicationInformation.SupportedApplications);

      InitializeApplicationInformation();
    }
    /// <summary>
    /// Event handler: The save button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void SaveAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Synchronizer synchronizer = new Synchronizer(SetCaptionText);

      int maxNewWords = synchronizer.GetMaxWords(ApplicationInformation.SupportedApplications);
      int maxAllowedWords = EditionManager.Current.GetMaxWords();

      // Saving is refused as a whole when any list would exceed the edition limit, so no file is
      // written in that case.
      if (maxNewWords <= maxAllowedWords)
      {
        synchronizer.Save(ApplicationInformation.SupportedApplications);
        UserInteraction.InfoBox(Strings.Saved);
      }
      else
      {
        UserInteraction.ErrorBox(string.Format(Strings.MaxAllowedWordsExceeded, maxAllowedWords));
      }
    }
    /// <summary>
    /// Event handler: The about button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void AboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (AboutForm frm = new AboutForm())
      {
        frm.ShowDialog();
      }
    }
    /// <summary>
    /// Event handler: The help button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void HelpContentsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string file = Path.Combine(System.Windows.Forms.Application.StartupPath, "UserDictSync.chm");

      if (File.Exists(file))
      {
        Process.Start(file);
      }
      else
      {
        UserInteraction.ErrorBox(Strings.HelpNotFound);
      }
    }
    /// <summary>
    /// Event handler: The open 'Notepad' in the context menu was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void OpenWithNotepadToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (ApplicationUserWordListDataGrid.CurrentRow != null)
      {
        // Cells[1] is the path column set up in InitializeApplicationInformation. A non-empty
        // result string from Run is shown as an error message.
        string userDictionaryFile = ApplicationUserWordListDataGrid.CurrentRow.Cells[1].Value.ToString();
        string result = new NotepadExternalApplication().Run(userDictionaryFile);

        if (!string.IsNullOrEmpty(result)) UserInteraction.FatalErrorBox(result);
      }
    }
    /// <summary>
    /// Event handler: The open with 'Notepad++' in the context menu was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void OpenWithNotepadPlusPlusToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (ApplicationUserWordListDataGrid.CurrentRow != null)
      {
        string userDictionaryFile = ApplicationUserWordListDataGrid.CurrentRow.Cells[1].Value.ToString();
        string result = new NotepadPlusPlusExternalApplication().Run(userDictionaryFile);

        if (!string.IsNullOrEmpty(result)) UserInteraction.FatalErrorBox(result);
      }
    }
    /// <summary>
    /// Event handler: The search button was clicked.
    /// </summary>
    /// <param name="sender">Sender of the event, not used.</param>
    /// <param name="e">Event arguments, not used.</param>
    void SearchToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Search();
    }
    /// <summary>
    /// Event handler for key pressed in the search box.
    /// </summary>
    /// <param name="sender">Object that fired the event, not used.</param>
    /// <param name="e">Key press event arguments.</param>
    void SearchTextTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Marking Enter handled stops the key from being processed further by the text box.
      if (e.KeyChar == (char)Keys.Enter)
      {
        Search();
        e.Handled = true;
      }
    }
    #endregion
    #endregion

    #region Private Methods
    /// <summary>
    /// Sets the caption text.
    /// </summary>
    private void SetCaptionText()
    {
      // The caption shows the edition and the dirty state, so call this after anything that
      // changes either.
      Text = EditionManager.Current.GetApplicationAndEditionName(Synchronizer.IsDirty);
    }
    /// <summary>
    /// Initializes the user dictionary table.
    /// </summary>
    private void InitializeApplicationInformation()
    {
      SupportedApplicationsComboBox.DataSource = ApplicationInformation.SupportedApplications;
      ApplicationUserWordListDataGrid.DataSource = ApplicationInformation.SupportedApplications.ToArray();
      // Column 0 and column 1 come from the bound ApplicationInformation properties. Column 1
      // holds the list file path read by the open-with handlers.
      ApplicationUserWordListDataGrid.Columns[0].Width = 130;
      ApplicationUserWordListDataGrid.Columns[1].Width = 580;

      // Clearing columns and rows first lets this run again after Copy or Merge without stacking
      // duplicate columns.
      UserWordsDataGrid.Columns.Clear();
      UserWordsDataGrid.Rows.Clear();

      foreach (ApplicationInformation item in ApplicationInformation.SupportedApplications)
      {
        UserWordsDataGrid.Columns.Add(item.ApplicationName, item.ApplicationName);
      }

      // One row is added per entry of the longest list, for example 120 rows when the lists hold
      // 120, 40 and 0 words. Rows.Add(0) would throw, hence the guard.
      if (ApplicationInformation.MaxUserWordCount > 0) UserWordsDataGrid.Rows.Add(ApplicationInformation.MaxUserWordCount);

      int rowIndex;

      foreach (ApplicationInformation item in ApplicationInformation.SupportedApplications)
      {
        rowIndex = 0;

        foreach (string entry in item.UserDictionaryEntries)
        {
          // Words are addressed by column name, so two applications with the same ApplicationName
          // would write into one column.
          UserWordsDataGrid[item.ApplicationName, rowIndex++].Value = entry;
        }
      }
    }
    /// <summary>
    /// Search the word list.
    /// </summary>
    private void Search()
    {
      // The edition check comes before the empty-text check, so in trial mode even an empty search
      // shows the trial notice.
      if (!EditionManager.Current.CanSearch())
      {
        UserInteraction.InfoBox(Strings.FeatureNotAvailableInTrialMode);
        return;
      }

      string searchText = SearchTextTextBox.Text;
      if (searchText.Length == 0) return;

      // The combo box and the word grid's columns are both built from SupportedApplications in the
      // same order, so the selected index is also the column index.
      int currentColumn = SupportedApplicationsComboBox.SelectedIndex;
      bool found = false;
      string value;

      foreach (DataGridViewRow row in UserWordsDataGrid.Rows)
      {
        // Rows are padded to the longest list, so a shorter list's column has null cells after its
        // last word. The first null ends that column's words.
        if (row.Cells[currentColumn].Value == null) break;

        value = row.Cells[currentColumn].Value.ToString();

        // Case-insensitive substring match, and only the first hit is selected. For example, "Cat"
        // finds "concatenate".
        if (value.ToLower().Contains(searchText.ToLower()))
        {
          UserWordsDataGrid.CurrentCell = row.Cells[currentColumn];
          found = true;
          break;
        }
      }

      if (!found) UserInteraction.ErrorBox(string.Format(Strings.NotFound, searchText));
    }
    #endregion
  }
}
