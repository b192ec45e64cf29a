namespace Zentevo.UserDictionarySynchronizer.Forms
{
  partial class MainForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.SupportedApplicationsComboBox = new System.Windows.Forms.ComboBox();
      this.ApplicationUserWordListDataGrid = new System.Windows.Forms.DataGridView();
      this.ApplicationUserWordListContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.OpenWithNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.OpenWithNotepadPlusPlusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.UserWordsDataGrid = new System.Windows.Forms.DataGridView();
      this.TheMainMenuStrip = new System.Windows.Forms.MenuStrip();
      this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.SaveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.MergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.SearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.HelpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.FirstToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.SearchTextTextBox = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.ApplicationUserWordListDataGrid)).BeginInit();
      this.ApplicationUserWordListContextMenuStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.UserWordsDataGrid)).BeginInit();
      this.TheMainMenuStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // SupportedApplicationsComboBox
      // 
      this.SupportedApplicationsComboBox.DropDownHeight = 150;
      this.SupportedApplicationsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SupportedApplicationsComboBox.FormattingEnabled = true;
      this.SupportedApplicationsComboBox.IntegralHeight = false;
      this.SupportedApplicationsComboBox.Location = new System.Drawing.Point(12, 27);
      this.SupportedApplicationsComboBox.Name = "SupportedApplicationsComboBox";
      this.SupportedApplicationsComboBox.Size = new System.Drawing.Size(209, 21);
      this.SupportedApplicationsComboBox.TabIndex = 0;
      // 
      // ApplicationUserWordListDataGrid
      // 
      this.ApplicationUserWordListDataGrid.AllowUserToAddRows = false;
      this.ApplicationUserWordListDataGrid.AllowUserToDeleteRows = false;
      this.ApplicationUserWordListDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ApplicationUserWordListDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.ApplicationUserWordListDataGrid.ContextMenuStrip = this.ApplicationUserWordListContextMenuStrip;
      this.ApplicationUserWordListDataGrid.Location = new System.Drawing.Point(12, 59);
      this.ApplicationUserWordListDataGrid.Name = "ApplicationUserWordListDataGrid";
      this.ApplicationUserWordListDataGrid.ReadOnly = true;
      this.ApplicationUserWordListDataGrid.Size = new System.Drawing.Size(802, 105);
      this.ApplicationUserWordListDataGrid.TabIndex = 1;
      // 
      // ApplicationUserWordListContextMenuStrip
      // 
      this.ApplicationUserWordListContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenWithNotepadToolStripMenuItem,
            this.OpenWithNotepadPlusPlusToolStripMenuItem});
      this.ApplicationUserWordListContextMenuStrip.Name = "ApplicationUserWordListContextMenuStrip";
      this.ApplicationUserWordListContextMenuStrip.Size = new System.Drawing.Size(195, 48);
      // 
      // OpenWithNotepadToolStripMenuItem
      // 
      this.OpenWithNotepadToolStripMenuItem.Name = "OpenWithNotepadToolStripMenuItem";
      this.OpenWithNotepadToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.OpenWithNotepadToolStripMenuItem.Text = "Open with Notepad";
      this.OpenWithNotepadToolStripMenuItem.Click += new System.EventHandler(this.OpenWithNotepadToolStripMenuItem_Click);
      // 
      // OpenWithNotepadPlusPlusToolStripMenuItem
      // 
      this.OpenWithNotepadPlusPlusToolStripMenuItem.Name = "OpenWithNotepadPlusPlusToolStripMenuItem";
      this.OpenWithNotepadPlusPlusToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.OpenWithNotepadPlusPlusToolStripMenuItem.Text = "Open with Notepad++";
      this.OpenWithNotepadPlusPlusToolStripMenuItem.Click += new System.EventHandler(this.OpenWithNotepadPlusPlusToolStripMenuItem_Click);
      // 
      // UserWordsDataGrid
      // 
      this.UserWordsDataGrid.AllowUserToAddRows = false;
      this.UserWordsDataGrid.AllowUserToDeleteRows = false;
      this.UserWordsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.UserWordsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.UserWordsDataGrid.Location = new System.Drawing.Point(12, 170);
      this.UserWordsDataGrid.Name = "UserWordsDataGrid";
      this.UserWordsDataGrid.ReadOnly = true;
      this.UserWordsDataGrid.Size = new System.Drawing.Size(802, 298);
      this.UserWordsDataGrid.TabIndex = 2;
      // 
      // TheMainMenuStrip
      // 
      this.TheMainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.HelpToolStripMenuItem});
      this.TheMainMenuStrip.Location = new System.Drawing.Point(0, 0);
      this.TheMainMenuStrip.Name = "TheMainMenuStrip";
      this.TheMainMenuStrip.Size = new System.Drawing.Size(826, 24);
      this.TheMainMenuStrip.TabIndex = 3;
      // 
      // FileToolStripMenuItem
      // 
      this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveAllToolStripMenuItem,
            this.ToolStripSeparator2,
            this.ExitToolStripMenuItem});
      this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
      this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
      this.FileToolStripMenuItem.Text = "&File";
      // 
      // SaveAllToolStripMenuItem
      // 
      this.SaveAllToolStripMenuItem.Image = global::Zentevo.UserDictionarySynchronizer.Properties.Resources.SaveAll;
      this.SaveAllToolStripMenuItem.Name = "SaveAllToolStripMenuItem";
      this.SaveAllToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
      this.SaveAllToolStripMenuItem.Text = "Save All";
      this.SaveAllToolStripMenuItem.Click += new System.EventHandler(this.SaveAllToolStripMenuItem_Click);
      // 
      // ToolStripSeparator2
      // 
      this.ToolStripSeparator2.Name = "ToolStripSeparator2";
      this.ToolStripSeparator2.Size = new System.Drawing.Size(112, 6);
      // 
      // ExitToolStripMenuItem
      // 
      this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
      this.ExitToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
      this.ExitToolStripMenuItem.Text = "&Exit";
      this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
      // 
      // EditToolStripMenuItem
      // 
      this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripMenuItem,
            this.MergeToolStripMenuItem,
            this.ToolStripSeparator3,
            this.SearchToolStripMenuItem});
      this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
      this.EditToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
      this.EditToolStripMenuItem.Text = "&Edit";
      // 
      // CopyToolStripMenuItem
      // 
      this.CopyToolStripMenuItem.Image = global::Zentevo.UserDictionarySynchronizer.Properties.Resources.Copy;
      this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
      this.CopyToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
      this.CopyToolStripMenuItem.Text = "&Copy";
      this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
      // 
      // MergeToolStripMenuItem
      // 
      this.MergeToolStripMenuItem.Image = global::Zentevo.UserDictionarySynchronizer.Properties.Resources.Merge;
      this.MergeToolStripMenuItem.Name = "MergeToolStripMenuItem";
      this.MergeToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
      this.MergeToolStripMenuItem.Text = "&Merge";
      this.MergeToolStripMenuItem.Click += new System.EventHandler(this.MergeToolStripMenuItem_Click);
      // 
      // ToolStripSeparator3
      // 
      this.ToolStripSeparator3.Name = "ToolStripSeparator3";
      this.ToolStripSeparator3.Size = new System.Drawing.Size(106, 6);
      // 
      // SearchToolStripMenuItem
      // 
      this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
      this.SearchToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
      this.SearchToolStripMenuItem.Text = "Search";
      this.SearchToolStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItem_Click);
      // 
      // HelpToolStripMenuItem
      // 
      this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpContentsToolStripMenuItem,
            this.ToolStripSeparator1,
            this.AboutToolStripMenuItem});
      this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
      this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
      this.HelpToolStripMenuItem.Text = "&Help";
      // 
      // HelpContentsToolStripMenuItem
      // 
      this.HelpContentsToolStripMenuItem.Image = global::Zentevo.UserDictionarySynchronizer.Properties.Resources.Help;
      this.HelpContentsToolStripMenuItem.Name = "HelpContentsToolStripMenuItem";
      this.HelpContentsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
      this.HelpContentsToolStripMenuItem.Text = "&Contents";
      this.HelpContentsToolStripMenuItem.Click += new System.EventHandler(this.HelpContentsToolStripMenuItem_Click);
      // 
      // ToolStripSeparator1
      // 
      this.ToolStripSeparator1.Name = "ToolStripSeparator1";
      this.ToolStripSeparator1.Size = new System.Drawing.Size(119, 6);
      // 
      // AboutToolStripMenuItem
      // 
      this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
      this.AboutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
      this.AboutToolStripMenuItem.Text = "&About";
      this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
      // 
      // FirstToolStripSeparator
      // 
      this.FirstToolStripSeparator.Name = "FirstToolStripSeparator";
      this.FirstToolStripSeparator.Size = new System.Drawing.Size(149, 6);
      // 
      // SearchTextTextBox
      // 
      this.SearchTextTextBox.Location = new System.Drawing.Point(227, 27);
      this.SearchTextTextBox.Name = "SearchTextTextBox";
      this.SearchTextTextBox.Size = new System.Drawing.Size(118, 20);
      this.SearchTextTextBox.TabIndex = 4;
      this.SearchTextTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTextTextBox_KeyPress);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(826, 480);
      this.Controls.Add(this.SearchTextTextBox);
      this.Controls.Add(this.UserWordsDataGrid);
      this.Controls.Add(this.ApplicationUserWordListDataGrid);
      this.Controls.Add(this.SupportedApplicationsComboBox);
      this.Controls.Add(this.TheMainMenuStrip);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "MainForm";
      this.Text = "UserDictionary Synchronizer";
      ((System.ComponentModel.ISupportInitialize)(this.ApplicationUserWordListDataGrid)).EndInit();
      this.ApplicationUserWordListContextMenuStrip.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.UserWordsDataGrid)).EndInit();
      this.TheMainMenuStrip.ResumeLayout(false);
      this.TheMainMenuStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox SupportedApplicationsComboBox;
    private System.Windows.Forms.DataGridView ApplicationUserWordListDataGrid;
    private System.Windows.Forms.DataGridView UserWordsDataGrid;
    private System.Windows.Forms.MenuStrip TheMainMenuStrip;
    private System.Windows.Forms.ToolStripSeparator FirstToolStripSeparator;
    private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem SaveAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem HelpContentsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem MergeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
    private System.Windows.Forms.ContextMenuStrip ApplicationUserWordListContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem OpenWithNotepadToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem OpenWithNotepadPlusPlusToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem SearchToolStripMenuItem;
    private System.Windows.Forms.TextBox SearchTextTextBox;
  }
}
