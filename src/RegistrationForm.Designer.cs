internal sealed partial class RegistrationForm
{
    private void InitializeComponent()
    {
        this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.PictureBox1 = new System.Windows.Forms.PictureBox();
        this.Label1 = new System.Windows.Forms.Label();
        this.Label3 = new System.Windows.Forms.Label();
        this.Label4 = new System.Windows.Forms.Label();
        this.Label6 = new System.Windows.Forms.Label();
        this.Panel2 = new System.Windows.Forms.Panel();
        this.keyPromptLabel = new System.Windows.Forms.Label();
        this.keyBox = new System.Windows.Forms.TextBox();
        this.activateButton = new System.Windows.Forms.Button();
        this.activateHintLabel = new System.Windows.Forms.Label();
        this.invalidLabel = new System.Windows.Forms.Label();
        this.purchaseLink = new System.Windows.Forms.LinkLabel();
        this.Button2 = new System.Windows.Forms.Button();
        this.TableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
        this.Panel2.SuspendLayout();
        this.SuspendLayout();
        // TableLayoutPanel1
        this.TableLayoutPanel1.ColumnCount = 2;
        this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
        this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TableLayoutPanel1.Controls.Add(this.PictureBox1, 0, 0);
        this.TableLayoutPanel1.Controls.Add(this.Label1, 1, 0);
        this.TableLayoutPanel1.Controls.Add(this.Label3, 1, 1);
        this.TableLayoutPanel1.Controls.Add(this.Label4, 1, 2);
        this.TableLayoutPanel1.Controls.Add(this.Label6, 1, 3);
        this.TableLayoutPanel1.Controls.Add(this.Panel2, 0, 4);
        this.TableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
        this.TableLayoutPanel1.Name = "TableLayoutPanel1";
        this.TableLayoutPanel1.RowCount = 5;
        this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TableLayoutPanel1.SetColumnSpan(this.Panel2, 2);
        this.TableLayoutPanel1.SetRowSpan(this.PictureBox1, 4);
        this.TableLayoutPanel1.Size = new System.Drawing.Size(424, 220);
        // PictureBox1
        this.PictureBox1.Image = ImageResources.GetPictureBitmap();
        this.PictureBox1.Name = "PictureBox1";
        this.PictureBox1.Size = new System.Drawing.Size(64, 64);
        // Label1
        this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Label1.Name = "Label1";
        // Label3
        this.Label3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Label3.Name = "Label3";
        // Label4
        this.Label4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Label4.Name = "Label4";
        // Label6
        this.Label6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Label6.Name = "Label6";
        // Panel2
        this.Panel2.Controls.Add(this.keyPromptLabel);
        this.Panel2.Controls.Add(this.keyBox);
        this.Panel2.Controls.Add(this.activateButton);
        this.Panel2.Controls.Add(this.activateHintLabel);
        this.Panel2.Controls.Add(this.invalidLabel);
        this.Panel2.Controls.Add(this.purchaseLink);
        this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Panel2.Name = "Panel2";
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
        // Button2
        this.Button2.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Button2.Location = new System.Drawing.Point(356, 236);
        this.Button2.Name = "Button2";
        this.Button2.Size = new System.Drawing.Size(75, 24);
        this.Button2.Text = "OK";
        // RegistrationForm
        this.ClientSize = new System.Drawing.Size(440, 268);
        this.Controls.Add(this.TableLayoutPanel1);
        this.Controls.Add(this.Button2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = System.Drawing.Icon.FromHandle(ImageResources.GetIconBitmap().GetHicon());
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RegistrationForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.TableLayoutPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
        this.Panel2.ResumeLayout(false);
        this.Panel2.PerformLayout();
        this.ResumeLayout(false);
    }
}
