internal sealed partial class RegistrationForm
{
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.licenseLabel = new System.Windows.Forms.Label();
        this.copyrightLabel = new System.Windows.Forms.Label();
        this.companyLabel = new System.Windows.Forms.Label();
        this.keyPanel = new System.Windows.Forms.Panel();
        this.keyPromptLabel = new System.Windows.Forms.Label();
        this.keyBox = new System.Windows.Forms.TextBox();
        this.activateButton = new System.Windows.Forms.Button();
        this.activateHintLabel = new System.Windows.Forms.Label();
        this.invalidLabel = new System.Windows.Forms.Label();
        this.purchaseLink = new System.Windows.Forms.LinkLabel();
        this.okButton = new System.Windows.Forms.Button();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.keyPanel.SuspendLayout();
        this.SuspendLayout();
        // layoutPanel
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
        this.layoutPanel.Controls.Add(this.descriptionLabel, 1, 0);
        this.layoutPanel.Controls.Add(this.licenseLabel, 1, 1);
        this.layoutPanel.Controls.Add(this.copyrightLabel, 1, 2);
        this.layoutPanel.Controls.Add(this.companyLabel, 1, 3);
        this.layoutPanel.Controls.Add(this.keyPanel, 0, 4);
        this.layoutPanel.Location = new System.Drawing.Point(8, 8);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 5;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.SetColumnSpan(this.keyPanel, 2);
        this.layoutPanel.SetRowSpan(this.logoPictureBox, 4);
        this.layoutPanel.Size = new System.Drawing.Size(424, 220);
        // logoPictureBox
        this.logoPictureBox.Image = ImageResources.GetPictureBitmap();
        this.logoPictureBox.Name = "logoPictureBox";
        this.logoPictureBox.Size = new System.Drawing.Size(64, 64);
        // descriptionLabel
        this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.descriptionLabel.Name = "descriptionLabel";
        // licenseLabel
        this.licenseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.licenseLabel.Name = "licenseLabel";
        // copyrightLabel
        this.copyrightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.copyrightLabel.Name = "copyrightLabel";
        // companyLabel
        this.companyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.companyLabel.Name = "companyLabel";
        // keyPanel
        this.keyPanel.Controls.Add(this.keyPromptLabel);
        this.keyPanel.Controls.Add(this.keyBox);
        this.keyPanel.Controls.Add(this.activateButton);
        this.keyPanel.Controls.Add(this.activateHintLabel);
        this.keyPanel.Controls.Add(this.invalidLabel);
        this.keyPanel.Controls.Add(this.purchaseLink);
        this.keyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.keyPanel.Name = "keyPanel";
        // keyPromptLabel
        this.keyPromptLabel.Location = new System.Drawing.Point(0, 12);
        this.keyPromptLabel.Name = "keyPromptLabel";
        this.keyPromptLabel.Size = new System.Drawing.Size(90, 20);
        this.keyPromptLabel.Text = "Product key:";
        // keyBox
        this.keyBox.Location = new System.Drawing.Point(92, 10);
        this.keyBox.Name = "keyBox";
        this.keyBox.Size = new System.Drawing.Size(220, 20);
        // activateButton
        this.activateButton.Image = ImageResources.GetButtonBitmap();
        this.activateButton.Location = new System.Drawing.Point(318, 6);
        this.activateButton.Name = "activateButton";
        this.activateButton.Size = new System.Drawing.Size(96, 28);
        this.activateButton.Text = "Activate";
        this.activateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
        // activateHintLabel
        this.activateHintLabel.Location = new System.Drawing.Point(0, 44);
        this.activateHintLabel.Name = "activateHintLabel";
        this.activateHintLabel.Size = new System.Drawing.Size(414, 20);
        this.activateHintLabel.Text = "Enter your product key and press Activate.";
        this.activateHintLabel.Visible = false;
        // invalidLabel
        this.invalidLabel.Location = new System.Drawing.Point(0, 68);
        this.invalidLabel.Name = "invalidLabel";
        this.invalidLabel.Size = new System.Drawing.Size(414, 20);
        this.invalidLabel.Text = "This copy has no valid licence.";
        // purchaseLink
        this.purchaseLink.Location = new System.Drawing.Point(0, 92);
        this.purchaseLink.Name = "purchaseLink";
        this.purchaseLink.Size = new System.Drawing.Size(200, 20);
        this.purchaseLink.Text = "Buy a licence";
        // okButton
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(356, 236);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.Text = "OK";
        // RegistrationForm
        this.ClientSize = new System.Drawing.Size(440, 268);
        this.Controls.Add(this.layoutPanel);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = System.Drawing.Icon.FromHandle(ImageResources.GetIconBitmap().GetHicon());
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RegistrationForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.layoutPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.keyPanel.ResumeLayout(false);
        this.keyPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
