using System.Windows.Forms;
using Xunit;

public class FormTests
{
    [Fact]
    public void MainFormJoinsTheFileListAndItsMenu()
    {
        using (MainForm form = new MainForm()) {
            // The search must include nested containers, because the list sits inside a split
            // container panel.
            ListView fileListView = (ListView)form.Controls.Find("fileListView", true)[0];
            Assert.Equal(2, fileListView.Columns.Count);
            Assert.Equal("fileContextMenu", fileListView.ContextMenuStrip.Name);
            Assert.Equal(2, fileListView.ContextMenuStrip.Items.Count);
        }
    }

    private static DialogResult Answer(InputDialog dialog, string text, Button button)
    {
        // Shown fires inside the modal loop, so the click closes the dialog and ShowDialog
        // returns.
        dialog.Shown += delegate {
            dialog.inputBox.Text = text;
            button.PerformClick();
        };
        return dialog.ShowDialog();
    }

    [Fact]
    public void InputDialogClosesWithOkOrCancel()
    {
        using (InputDialog dialog = new InputDialog()) {
            Assert.Equal(DialogResult.OK, Answer(dialog, "typed", dialog.okButton));
            // The text is still readable after closing, since the dialog is disposed only when
            // using ends.
            Assert.Equal("typed", dialog.inputBox.Text);
        }
        using (InputDialog dialog = new InputDialog()) {
            Assert.Equal(DialogResult.Cancel, Answer(dialog, "typed", dialog.cancelButton));
        }
    }

    [Fact]
    public void UnlicensedRegistrationFormAsksForAKey()
    {
        // Validation runs before the form is built so that its labels reflect the licence state.
        LicenseManager.ValidateLicense(true);
        using (RegistrationForm form = new RegistrationForm()) {
            form.Show();
            Assert.EndsWith("- [About]", form.Text);
            Assert.DoesNotContain("(Registered)", form.Text);
            Assert.Equal("License: Unregistered", form.Controls.Find("licenseLabel", true)[0].Text);
            Assert.False(form.keyBox.ReadOnly);
            Assert.True(form.activateButton.Visible);
            Assert.True(form.invalidLabel.Visible);
            Assert.NotNull(((PictureBox)form.Controls.Find("logoPictureBox", true)[0]).Image);
        }
    }
}
