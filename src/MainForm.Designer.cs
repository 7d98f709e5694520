public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
        this.fileListView = new System.Windows.Forms.ListView();
        this.firstColumn = new System.Windows.Forms.ColumnHeader();
        this.secondColumn = new System.Windows.Forms.ColumnHeader();
        this.refreshButton = new System.Windows.Forms.Button();
        this.statusLabel = new System.Windows.Forms.Label();
        this.searchBox = new System.Windows.Forms.TextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.pathLabel = new System.Windows.Forms.Label();
        this.countLabel = new System.Windows.Forms.Label();
        this.recursiveCheckBox = new System.Windows.Forms.CheckBox();
        this.filterBox = new System.Windows.Forms.TextBox();
        this.sizeModePanel = new System.Windows.Forms.Panel();
        this.firstSizeRadioButton = new System.Windows.Forms.RadioButton();
        this.secondSizeRadioButton = new System.Windows.Forms.RadioButton();
        this.sizeLabel = new System.Windows.Forms.Label();
        this.sizeBox = new System.Windows.Forms.TextBox();
        this.unitLabel = new System.Windows.Forms.Label();
        this.hintLabel = new System.Windows.Forms.Label();
        this.hiddenCheckBox = new System.Windows.Forms.CheckBox();
        this.systemCheckBox = new System.Windows.Forms.CheckBox();
        this.archiveCheckBox = new System.Windows.Forms.CheckBox();
        this.readOnlyCheckBox = new System.Windows.Forms.CheckBox();
        this.compressedCheckBox = new System.Windows.Forms.CheckBox();
        this.encryptedCheckBox = new System.Windows.Forms.CheckBox();
        this.detailSplitContainer = new System.Windows.Forms.SplitContainer();
        this.openButton = new System.Windows.Forms.Button();
        this.detailLabel = new System.Windows.Forms.Label();
        this.fileContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.firstMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.secondMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpLink = new System.Windows.Forms.LinkLabel();
        this.previewPanel = new System.Windows.Forms.Panel();
        this.previewLabel = new System.Windows.Forms.Label();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.progressLabel = new System.Windows.Forms.Label();
        this.worker = new System.ComponentModel.BackgroundWorker();
        this.footerLabel = new System.Windows.Forms.Label();
        this.mainSplitContainer.Panel1.SuspendLayout();
        this.mainSplitContainer.Panel2.SuspendLayout();
        this.mainSplitContainer.SuspendLayout();
        this.sizeModePanel.SuspendLayout();
        this.detailSplitContainer.Panel1.SuspendLayout();
        this.detailSplitContainer.Panel2.SuspendLayout();
        this.detailSplitContainer.SuspendLayout();
        this.fileContextMenu.SuspendLayout();
        this.previewPanel.SuspendLayout();
        this.SuspendLayout();
        // mainSplitContainer
        this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
        this.mainSplitContainer.Name = "mainSplitContainer";
        this.mainSplitContainer.Panel1.Controls.Add(this.pathLabel);
        this.mainSplitContainer.Panel1.Controls.Add(this.searchBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.searchButton);
        this.mainSplitContainer.Panel1.Controls.Add(this.refreshButton);
        this.mainSplitContainer.Panel1.Controls.Add(this.recursiveCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.filterBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.sizeModePanel);
        this.mainSplitContainer.Panel1.Controls.Add(this.sizeLabel);
        this.mainSplitContainer.Panel1.Controls.Add(this.sizeBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.unitLabel);
        this.mainSplitContainer.Panel1.Controls.Add(this.hintLabel);
        this.mainSplitContainer.Panel1.Controls.Add(this.hiddenCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.systemCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.archiveCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.readOnlyCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.compressedCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.encryptedCheckBox);
        this.mainSplitContainer.Panel1.Controls.Add(this.helpLink);
        this.mainSplitContainer.Panel2.Controls.Add(this.fileListView);
        this.mainSplitContainer.Panel2.Controls.Add(this.detailSplitContainer);
        this.mainSplitContainer.Size = new System.Drawing.Size(784, 500);
        this.mainSplitContainer.SplitterDistance = 260;
        // pathLabel
        this.pathLabel.Location = new System.Drawing.Point(8, 8);
        this.pathLabel.Name = "pathLabel";
        this.pathLabel.Size = new System.Drawing.Size(240, 20);
        this.pathLabel.Text = "Path:";
        // searchBox
        this.searchBox.Location = new System.Drawing.Point(8, 30);
        this.searchBox.Name = "searchBox";
        this.searchBox.Size = new System.Drawing.Size(160, 20);
        // searchButton
        this.searchButton.Location = new System.Drawing.Point(174, 28);
        this.searchButton.Name = "searchButton";
        this.searchButton.Size = new System.Drawing.Size(75, 24);
        this.searchButton.Text = "Search";
        // refreshButton
        this.refreshButton.Location = new System.Drawing.Point(8, 58);
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Size = new System.Drawing.Size(75, 24);
        this.refreshButton.Text = "Refresh";
        // recursiveCheckBox
        this.recursiveCheckBox.Location = new System.Drawing.Point(94, 60);
        this.recursiveCheckBox.Name = "recursiveCheckBox";
        this.recursiveCheckBox.Size = new System.Drawing.Size(120, 20);
        this.recursiveCheckBox.Text = "Recursive";
        // filterBox
        this.filterBox.Location = new System.Drawing.Point(8, 90);
        this.filterBox.Name = "filterBox";
        this.filterBox.Size = new System.Drawing.Size(240, 20);
        this.filterBox.Text = "*.*";
        // sizeModePanel
        this.sizeModePanel.Controls.Add(this.firstSizeRadioButton);
        this.sizeModePanel.Controls.Add(this.secondSizeRadioButton);
        this.sizeModePanel.Location = new System.Drawing.Point(8, 116);
        this.sizeModePanel.Name = "sizeModePanel";
        this.sizeModePanel.Size = new System.Drawing.Size(240, 24);
        // firstSizeRadioButton
        this.firstSizeRadioButton.Location = new System.Drawing.Point(0, 2);
        this.firstSizeRadioButton.Name = "firstSizeRadioButton";
        this.firstSizeRadioButton.Size = new System.Drawing.Size(110, 20);
        this.firstSizeRadioButton.Text = "At least";
        // secondSizeRadioButton
        this.secondSizeRadioButton.Location = new System.Drawing.Point(120, 2);
        this.secondSizeRadioButton.Name = "secondSizeRadioButton";
        this.secondSizeRadioButton.Size = new System.Drawing.Size(110, 20);
        this.secondSizeRadioButton.Text = "At most";
        // sizeLabel
        this.sizeLabel.Location = new System.Drawing.Point(8, 148);
        this.sizeLabel.Name = "sizeLabel";
        this.sizeLabel.Size = new System.Drawing.Size(40, 20);
        this.sizeLabel.Text = "Size:";
        // sizeBox
        this.sizeBox.Location = new System.Drawing.Point(50, 146);
        this.sizeBox.Name = "sizeBox";
        this.sizeBox.Size = new System.Drawing.Size(120, 20);
        // unitLabel
        this.unitLabel.Location = new System.Drawing.Point(176, 148);
        this.unitLabel.Name = "unitLabel";
        this.unitLabel.Size = new System.Drawing.Size(40, 20);
        this.unitLabel.Text = "KB";
        // hintLabel
        this.hintLabel.Location = new System.Drawing.Point(8, 172);
        this.hintLabel.Name = "hintLabel";
        this.hintLabel.Size = new System.Drawing.Size(240, 20);
        this.hintLabel.Text = "Leave empty for any size.";
        // hiddenCheckBox
        this.hiddenCheckBox.Location = new System.Drawing.Point(8, 200);
        this.hiddenCheckBox.Name = "hiddenCheckBox";
        this.hiddenCheckBox.Size = new System.Drawing.Size(110, 20);
        this.hiddenCheckBox.Text = "Hidden";
        // systemCheckBox
        this.systemCheckBox.Location = new System.Drawing.Point(128, 200);
        this.systemCheckBox.Name = "systemCheckBox";
        this.systemCheckBox.Size = new System.Drawing.Size(110, 20);
        this.systemCheckBox.Text = "System";
        // archiveCheckBox
        this.archiveCheckBox.Location = new System.Drawing.Point(8, 224);
        this.archiveCheckBox.Name = "archiveCheckBox";
        this.archiveCheckBox.Size = new System.Drawing.Size(110, 20);
        this.archiveCheckBox.Text = "Archive";
        // readOnlyCheckBox
        this.readOnlyCheckBox.Location = new System.Drawing.Point(128, 224);
        this.readOnlyCheckBox.Name = "readOnlyCheckBox";
        this.readOnlyCheckBox.Size = new System.Drawing.Size(110, 20);
        this.readOnlyCheckBox.Text = "Read-only";
        // compressedCheckBox
        this.compressedCheckBox.Location = new System.Drawing.Point(8, 248);
        this.compressedCheckBox.Name = "compressedCheckBox";
        this.compressedCheckBox.Size = new System.Drawing.Size(110, 20);
        this.compressedCheckBox.Text = "Compressed";
        // encryptedCheckBox
        this.encryptedCheckBox.Location = new System.Drawing.Point(128, 248);
        this.encryptedCheckBox.Name = "encryptedCheckBox";
        this.encryptedCheckBox.Size = new System.Drawing.Size(110, 20);
        this.encryptedCheckBox.Text = "Encrypted";
        // helpLink
        this.helpLink.Location = new System.Drawing.Point(8, 280);
        this.helpLink.Name = "helpLink";
        this.helpLink.Size = new System.Drawing.Size(100, 20);
        this.helpLink.Text = "Help";
        // fileListView
        this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.firstColumn,
            this.secondColumn
        });
        this.fileListView.ContextMenuStrip = this.fileContextMenu;
        this.fileListView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fileListView.Name = "fileListView";
        this.fileListView.View = System.Windows.Forms.View.Details;
        // firstColumn
        this.firstColumn.Text = "Name";
        this.firstColumn.Width = 320;
        // secondColumn
        this.secondColumn.Text = "Size";
        this.secondColumn.Width = 100;
        // fileContextMenu
        this.fileContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstMenuItem,
            this.secondMenuItem
        });
        this.fileContextMenu.Name = "fileContextMenu";
        // firstMenuItem
        this.firstMenuItem.Name = "firstMenuItem";
        this.firstMenuItem.Text = "Open";
        // secondMenuItem
        this.secondMenuItem.Name = "secondMenuItem";
        this.secondMenuItem.Text = "Open folder";
        // detailSplitContainer
        this.detailSplitContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.detailSplitContainer.Name = "detailSplitContainer";
        this.detailSplitContainer.Panel1.Controls.Add(this.openButton);
        this.detailSplitContainer.Panel1.Controls.Add(this.detailLabel);
        this.detailSplitContainer.Panel2.Controls.Add(this.previewPanel);
        this.detailSplitContainer.Size = new System.Drawing.Size(520, 140);
        this.detailSplitContainer.SplitterDistance = 240;
        // openButton
        this.openButton.Location = new System.Drawing.Point(8, 8);
        this.openButton.Name = "openButton";
        this.openButton.Size = new System.Drawing.Size(75, 24);
        this.openButton.Text = "Open";
        // detailLabel
        this.detailLabel.Location = new System.Drawing.Point(8, 40);
        this.detailLabel.Name = "detailLabel";
        this.detailLabel.Size = new System.Drawing.Size(224, 60);
        this.detailLabel.Text = "No file selected.";
        // previewPanel
        this.previewPanel.Controls.Add(this.previewLabel);
        this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewPanel.Name = "previewPanel";
        // previewLabel
        this.previewLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewLabel.Name = "previewLabel";
        this.previewLabel.Text = "Preview";
        // statusLabel
        this.statusLabel.Location = new System.Drawing.Point(8, 510);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(150, 20);
        this.statusLabel.Text = "Ready";
        // countLabel
        this.countLabel.Location = new System.Drawing.Point(164, 510);
        this.countLabel.Name = "countLabel";
        this.countLabel.Size = new System.Drawing.Size(100, 20);
        this.countLabel.Text = "0 files";
        // progressBar
        this.progressBar.Location = new System.Drawing.Point(270, 508);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(200, 20);
        // progressLabel
        this.progressLabel.Location = new System.Drawing.Point(476, 510);
        this.progressLabel.Name = "progressLabel";
        this.progressLabel.Size = new System.Drawing.Size(50, 20);
        this.progressLabel.Text = "0%";
        // footerLabel
        this.footerLabel.Location = new System.Drawing.Point(532, 510);
        this.footerLabel.Name = "footerLabel";
        this.footerLabel.Size = new System.Drawing.Size(244, 20);
        this.footerLabel.Text = "Right-click a file for more.";
        // MainForm
        this.ClientSize = new System.Drawing.Size(784, 536);
        this.Controls.Add(this.mainSplitContainer);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.progressLabel);
        this.Controls.Add(this.footerLabel);
        this.Name = "MainForm";
        this.Text = "File search";
        this.mainSplitContainer.Panel1.ResumeLayout(false);
        this.mainSplitContainer.Panel1.PerformLayout();
        this.mainSplitContainer.Panel2.ResumeLayout(false);
        this.mainSplitContainer.ResumeLayout(false);
        this.sizeModePanel.ResumeLayout(false);
        this.detailSplitContainer.Panel1.ResumeLayout(false);
        this.detailSplitContainer.Panel2.ResumeLayout(false);
        this.detailSplitContainer.ResumeLayout(false);
        this.fileContextMenu.ResumeLayout(false);
        this.previewPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
