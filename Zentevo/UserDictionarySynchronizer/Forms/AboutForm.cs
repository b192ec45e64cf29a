/*
 * Shows an "about" dialog for the running program, filled from the executing assembly's attributes
 * and a few fixed strings. The constructor builds the controls first, then sets the caption and
 * labels, then writes the assembly description into the description box. It then appends library
 * details and either a trial notice or formatted system and license details to that same box. The
 * appends use +=, so the description must be assigned before them or it would overwrite what they
 * add.
 */
namespace Zentevo.UserDictionarySynchronizer.Forms
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Properties;
    using Interaction;

    /// <summary>
    /// A simple "about" box
    /// </summary>
    public class AboutForm : Form
    {
        #region fields
        private TableLayoutPanel MainTableLayoutPanel;
        private PictureBox LogoPictureBox;
        private Label ProductNameLabel;
        private Label VersionLabel;
        private Label CopyrightLabel;
        private Label CompanyNameLabel;
        private TextBox DescriptionTextBox;
        private Button OkButton;
        #endregion
        #region constructors
        
        public AboutForm()
        {
            // Must run first, because every control field is created here and stays null until
            // then.
            InitializeComponent();
            // The caption resource is a format string whose {0} receives the assembly title.
            Text = string.Format(Strings.AboutFormCaption, AssemblyTitle);
            ProductNameLabel.Text = AssemblyProduct;
            VersionLabel.Text = string.Format("Version {0} ({1})", FriendlyVersion,AssemblyVersion);
            CopyrightLabel.Text = AssemblyCopyright;
            CompanyNameLabel.Text = AssemblyCompany;
            DescriptionTextBox.Text = AssemblyDescription;
            AddLibraryInformation();
            AddSystemInformation();
        }
        #endregion

        #region assembly source
        /// <summary>Gets or sets the text associated with this form.</summary>
        /// <returns>The text associated with this form. The default is the provided executable name.</returns>
        public sealed override string Text
        {
            // Sealed, so the assignment in the constructor cannot dispatch to an override in a
            // derived class.
            get => base.Text;
            set => base.Text = value;
        }

        /// <summary>Assembly title.</summary>
        /// <returns>The title of the assembly.</returns>
        public string AssemblyTitle
        {
            get
            {
                // Inherited attributes are ignored (false), and only the first match is used.
                object[] cas = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (cas.Length > 0)
                {
                    var titleAttribute = (AssemblyTitleAttribute)cas[0];
                    // A missing or empty title falls through to the file name.
                    if (titleAttribute.Title != "") return titleAttribute.Title;
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary>Gets the assembly version.</summary>
        public string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>The friendly version of the product.</summary>
        public string FriendlyVersion => "1.0";
        
        /// <summary>The description of the assembly.</summary>
        public string AssemblyDescription
        {
            get
            {
                object[] cas = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // A missing attribute gives an empty string rather than null, so label assignment
                // never receives null.
                return cas.Length == 0 ? string.Empty : ((AssemblyDescriptionAttribute)cas[0]).Description;
            }
        }

        /// <summary>The product name of the assembly.</summary>
        public string AssemblyProduct => "UserDictionary Synchronizer";

        /// <summary>The copyright of this assembly.</summary>
        public string AssemblyCopyright
        {
            get
            {
                object[] cas = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return cas.Length == 0 ? string.Empty : ((AssemblyCopyrightAttribute)cas[0]).Copyright;
            }
        }

        /// <summary>The company of this assembly.</summary>
        public string AssemblyCompany
        {
            get
            {
                object[] cas = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                return cas.Length == 0 ? string.Empty : ((AssemblyCompanyAttribute)cas[0]).Company;
            }
        }

        /// <summary>Provides technical information of the software</summary>
        private void AddLibraryInformation()
        {
            // Two line breaks leave a blank line between the description and the library section.
            DescriptionTextBox.Text += Environment.NewLine + Environment.NewLine;
            DescriptionTextBox.Text += Strings.LibraryInformationLabel + Environment.NewLine;
            // The two spaces indent the library details under their heading.
            DescriptionTextBox.Text += "  " + new LibraryInfo().ProductInformation;            
        }

        /// <summary>Provides information about the user's system</summary>
        private void AddSystemInformation()
        {
            // Trial copies show only the trial notice; licensed copies show system details
            // instead, and never both.
            if (LicenseManager.Current.IsTrial())
            {
                DescriptionTextBox.Text += Environment.NewLine + Environment.NewLine;
                DescriptionTextBox.Text += Strings.TrialVersion;
            }
            else
            {
                // The short application name and the assembly version form the first argument, and
                // the current license Id is passed alongside.
                string info = Zentevo.Cryptography.LicenseBase.Current.GetSystemInformationFormatted(Strings.ShortApplicationName + " " + AssemblyVersion, Zentevo.Cryptography.LicenseBase.Current.Id);
                DescriptionTextBox.Text += Environment.NewLine + Environment.NewLine;
                // Trimming drops surrounding whitespace so the section starts right after the
                // blank line.
                DescriptionTextBox.Text += info.Trim();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code assigns it, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region designer code

        /// <summary>
        /// Lays out a two-column, six-row table: the logo spans all six rows on the left, and the
        /// text controls sit in the right column. The description row takes 50% of the height. The
        /// OK button returns DialogResult.Cancel and is also the AcceptButton, so both clicking it
        /// and pressing Enter close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            MainTableLayoutPanel = new TableLayoutPanel();
            LogoPictureBox = new PictureBox();
            ProductNameLabel = new Label();
            VersionLabel = new Label();
            CopyrightLabel = new Label();
            CompanyNameLabel = new Label();
            DescriptionTextBox = new TextBox();
            OkButton = new Button();
            MainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            MainTableLayoutPanel.ColumnCount = 2;
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
            MainTableLayoutPanel.Controls.Add(LogoPictureBox, 0, 0);
            MainTableLayoutPanel.Controls.Add(ProductNameLabel, 1, 0);
            MainTableLayoutPanel.Controls.Add(VersionLabel, 1, 1);
            MainTableLayoutPanel.Controls.Add(CopyrightLabel, 1, 2);
            MainTableLayoutPanel.Controls.Add(CompanyNameLabel, 1, 3);
            MainTableLayoutPanel.Controls.Add(DescriptionTextBox, 1, 4);
            MainTableLayoutPanel.Controls.Add(OkButton, 1, 5);
            MainTableLayoutPanel.Dock = DockStyle.Fill;
            MainTableLayoutPanel.Location = new System.Drawing.Point(9, 9);
            MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            MainTableLayoutPanel.RowCount = 6;
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            MainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            MainTableLayoutPanel.Size = new System.Drawing.Size(417, 265);
            MainTableLayoutPanel.TabIndex = 0;
            // 
            // logoPictureBox
            // 
            LogoPictureBox.Dock = DockStyle.Fill;
            LogoPictureBox.Image = (System.Drawing.Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.Location = new System.Drawing.Point(3, 3);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            LogoPictureBox.TabIndex = 12;
            LogoPictureBox.TabStop = false;
            MainTableLayoutPanel.SetRowSpan(LogoPictureBox, 6);
            LogoPictureBox.Size = new System.Drawing.Size(131, 259);
            // 
            // labelProductName
            // 
            ProductNameLabel.Dock = DockStyle.Fill;
            ProductNameLabel.Location = new System.Drawing.Point(143, 0);
            ProductNameLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            ProductNameLabel.MaximumSize = new System.Drawing.Size(0, 17);
            ProductNameLabel.Name = "ProductNameLabel";
            ProductNameLabel.Size = new System.Drawing.Size(271, 17);
            ProductNameLabel.TabIndex = 19;
            ProductNameLabel.Text = "Product Name";
            ProductNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVersion
            // 
            VersionLabel.Dock = DockStyle.Fill;
            VersionLabel.Location = new System.Drawing.Point(143, 26);
            VersionLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            VersionLabel.MaximumSize = new System.Drawing.Size(0, 17);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Size = new System.Drawing.Size(271, 17);
            VersionLabel.TabIndex = 0;
            VersionLabel.Text = "Version";
            VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCopyright
            // 
            CopyrightLabel.Dock = DockStyle.Fill;
            CopyrightLabel.Location = new System.Drawing.Point(143, 52);
            CopyrightLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            CopyrightLabel.MaximumSize = new System.Drawing.Size(0, 17);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.Size = new System.Drawing.Size(271, 17);
            CopyrightLabel.TabIndex = 21;
            CopyrightLabel.Text = "Copyright";
            CopyrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCompanyName
            // 
            CompanyNameLabel.Dock = DockStyle.Fill;
            CompanyNameLabel.Location = new System.Drawing.Point(143, 78);
            CompanyNameLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            CompanyNameLabel.MaximumSize = new System.Drawing.Size(0, 17);
            CompanyNameLabel.Name = "CompanyNameLabel";
            CompanyNameLabel.Size = new System.Drawing.Size(271, 17);
            CompanyNameLabel.TabIndex = 22;
            CompanyNameLabel.Text = "Company Name";
            CompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDescription
            // 
            DescriptionTextBox.Dock = DockStyle.Fill;
            DescriptionTextBox.Location = new System.Drawing.Point(143, 107);
            DescriptionTextBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            DescriptionTextBox.Multiline = true;
            DescriptionTextBox.Name = "DescriptionTextBox";
            DescriptionTextBox.ReadOnly = true;
            DescriptionTextBox.ScrollBars = ScrollBars.Both;
            DescriptionTextBox.Size = new System.Drawing.Size(271, 126);
            DescriptionTextBox.TabIndex = 23;
            DescriptionTextBox.TabStop = false;
            DescriptionTextBox.Text = "Description";
            // 
            // okButton
            // 
            OkButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            OkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            OkButton.Location = new System.Drawing.Point(339, 239);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(75, 23);
            OkButton.TabIndex = 24;
            OkButton.Text = "&OK";
            // 
            // AboutForm
            // 
            AcceptButton = OkButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(435, 283);
            Controls.Add(MainTableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBoxForm";
            Padding = new Padding(9);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            MainTableLayoutPanel.ResumeLayout(false);
            MainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Required designer code
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
