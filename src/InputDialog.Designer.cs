public sealed partial class InputDialog
{
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.promptLabel = new System.Windows.Forms.Label();
        this.inputBox = new System.Windows.Forms.TextBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        // layoutPanel
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.promptLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.inputBox, 0, 1);
        this.layoutPanel.Controls.Add(this.okButton, 0, 2);
        this.layoutPanel.Controls.Add(this.cancelButton, 1, 2);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 3;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        this.layoutPanel.SetColumnSpan(this.promptLabel, 2);
        this.layoutPanel.SetColumnSpan(this.inputBox, 2);
        // promptLabel
        this.promptLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.promptLabel.Name = "promptLabel";
        this.promptLabel.Text = "Enter a value:";
        this.promptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // inputBox
        this.inputBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.inputBox.Name = "inputBox";
        // okButton
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.Text = "OK";
        // cancelButton
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.Text = "Cancel";
        // InputDialog
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(320, 98);
        this.Controls.Add(this.layoutPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Input";
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
