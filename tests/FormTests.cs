/*
 * Drives the agreement dialog and the main window without a user. Private controls are read
 * through reflection and clicks are raised directly. The main-form test reuses the SCANTEST tree
 * from SearchTests and relies on the application's settings pointing the search at it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PI_FileSearch.Tests
{
    public class FormTests
    {
        static T Field<T>(Form form, string name)
        {
            // Reads a private instance field by its exact name. A misspelt name makes GetField
            // return null, and the call then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Control control)
        {
            // A CheckBox has no PerformClick. Invoking OnClick dispatches to the control's own
            // override, so the tests rely on each call toggling the box as a user's click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        static frmAgreement ShowAgreement(MainForm main)
        {
            // Written to the current working folder, which the dialog receives as a relative path.
            File.WriteAllText("agreement.txt", "Read me first.");
            frmAgreement agreement = new frmAgreement(main, "Header", "Title:", "agreement.txt");
            // Show rather than ShowDialog, so the test is not blocked. PerformClick acts only on a
            // visible, enabled button.
            agreement.Show();
            return agreement;
        }

        [Fact]
        public void AgreementAcceptedOnlyWhileTicked()
        {
            using (MainForm main = new MainForm())
            using (frmAgreement agreement = ShowAgreement(main))
            {
                CheckBox chkIAgree = Field<CheckBox>(agreement, "chkIAgree");
                Button btnAccept = Field<Button>(agreement, "btnAccept");
                Assert.Equal("Read me first.", Field<RichTextBox>(agreement, "rtAgreement").Text);
                Assert.Equal(new[] { "Agreement", "I agree", "Accept", "Cancel" },
                    new[] { agreement.Text, chkIAgree.Text, btnAccept.Text, Field<Button>(agreement, "btnCancel").Text });
                // Accept starts disabled and follows the tick: enabled, then disabled again, then
                // enabled after the third click.
                Assert.False(btnAccept.Enabled);
                Click(chkIAgree);
                Assert.True(btnAccept.Enabled);
                Click(chkIAgree);
                Assert.False(btnAccept.Enabled);
                Click(chkIAgree);
                // A disabled button ignores PerformClick, so getting OK proves that the third
                // click enabled it again.
                btnAccept.PerformClick();
                Assert.Equal(DialogResult.OK, agreement.DialogResult);
            }
        }

        [Fact]
        public void AgreementCancelled()
        {
            using (MainForm main = new MainForm())
            using (frmAgreement agreement = ShowAgreement(main))
            {
                Field<Button>(agreement, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, agreement.DialogResult);
            }
        }

        [Fact]
        public void MainFormSearchesAndListsKeywordsOfSelectedDocument()
        {
            SearchTests.MakeTree();
            using (MainForm main = new MainForm())
            {
                main.Show();
                Field<Button>(main, "btnSearch").PerformClick();
                ListBox lstDocuments = Field<ListBox>(main, "lstDocuments");
                Assert.Contains(Path.GetFullPath("SCANTEST/photo.png"), Field<ListBox>(main, "lstImages").Items.Cast<string>());
                Assert.Contains(Path.GetFullPath("SCANTEST/clip.mp4"), Field<ListBox>(main, "lstVideos").Items.Cast<string>());
                // Setting SelectedItem raises SelectedIndexChanged, which fills lstKeywords. The
                // match works because the list items are full paths.
                lstDocuments.SelectedItem = Path.GetFullPath("SCANTEST/report.TXT");
                // Only one hit is expected, because "Secret" occurs once in "a Secret report", at
                // index 2.
                Assert.Equal(new[] { "Secret - Marked secret (position 2)" }, Field<ListBox>(main, "lstKeywords").Items.Cast<string>());
            }
        }
    }
}
