/*
 * Shows a small modal dialog whose Name and Key text boxes start filled with the values given to
 * the constructor. Clicking OK copies the text box contents into the backing fields and sets
 * DialogResult to OK, which closes the dialog when it is shown modally. Clicking Cancel leaves the
 * fields unchanged. Callers read LicenseName and LicenseKey after the dialog closes.
 */
namespace Zentevo.Windows.Cryptography
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    ///     The form that get the name and the key from the user
    /// </summary>
    public class LicenseInputForm : Form
    {
        private IContainer components = null;
        private string _licenseName;
        private string _licenseKey;
        private Button OkButton;
        private Button MyCancelButton;
        private Label NameLabel;
        private Label KeyLabel;
        private TextBox NameTextBox;
        private TextBox KeyTextBox;

        /// <summary>
        ///     Initializes a new instance of the <see cref="LicenseInputForm" /> class.
        /// </summary>
        /// <param name="licenseName">Name of the license.</param>
        /// <param name="licenseKey">The license key.</param>
        public LicenseInputForm(string licenseName, string licenseKey)
        {
            _licenseName = licenseName;
            _licenseKey = licenseKey;
            // The text boxes are created here, so this call must come before they are assigned
            // text; otherwise they would still be null.
            InitializeComponent();

            NameTextBox.Text = _licenseName;
            KeyTextBox.Text = _licenseKey;
        }

        /// <summary>
        ///     Gets Licenses the name.
        /// </summary>
        /// <value>The name of the license.</value>
        public string LicenseName
        {
            get { return _licenseName; }
        }

        /// <summary>
        ///     Gets the license key.
        /// </summary>
        /// <value>The license key.</value>
        public string LicenseKey
        {
            get { return _licenseKey; }
        }


        /// <summary>
        /// Edits are kept only through this handler, so typed text is lost unless OK is clicked.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            _licenseName = NameTextBox.Text;
            _licenseKey = KeyTextBox.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The fields keep their constructor values, so LicenseName and LicenseKey return exactly
        /// what was passed in.
        /// </summary>
        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        ///     Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.OkButton = new System.Windows.Forms.Button();
            this.MyCancelButton = new System.Windows.Forms.Button();
            this.NameLabel = new System.Windows.Forms.Label();
            this.KeyLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.KeyTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(81, 82);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MyCancelButton
            // 
            this.MyCancelButton.Location = new System.Drawing.Point(162, 82);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.MyCancelButton.TabIndex = 1;
            this.MyCancelButton.Text = "&Cancel";
            this.MyCancelButton.UseVisualStyleBackColor = true;
            this.MyCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 13);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(35, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "&Name";
            // 
            // KeyLabel
            // 
            this.KeyLabel.AutoSize = true;
            this.KeyLabel.Location = new System.Drawing.Point(12, 46);
            this.KeyLabel.Name = "KeyLabel";
            this.KeyLabel.Size = new System.Drawing.Size(25, 13);
            this.KeyLabel.TabIndex = 3;
            this.KeyLabel.Text = "&Key";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(66, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(230, 20);
            this.NameTextBox.TabIndex = 4;
            // 
            // KeyTextBox
            // 
            this.KeyTextBox.Location = new System.Drawing.Point(66, 43);
            this.KeyTextBox.Name = "KeyTextBox";
            this.KeyTextBox.Size = new System.Drawing.Size(230, 20);
            this.KeyTextBox.TabIndex = 5;
            // 
            // LicenseInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 117);
            this.Controls.Add(this.KeyTextBox);
            this.Controls.Add(this.KeyLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.MyCancelButton);
            this.Controls.Add(this.OkButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licensing";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
