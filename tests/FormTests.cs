/*
 * WinForms tests that drive the real forms through their control names. One test fills the main
 * window's fields, clicks Preview, and checks the list box, the status label and the progress bar.
 * The other checks the version label on the About form.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace NewFolderWizard.Tests
{
    [TestFixture]
    public class FormTests
    {
        /// <summary>
        /// Searches all nested controls by Name and takes the first match; an unknown name throws
        /// IndexOutOfRangeException, so renaming a control breaks these tests.
        /// </summary>
        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        [Test]
        public void MainWindowPreviewListsGeneratedNames()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                Assert.AreEqual("New Folder Wizard", form.Text);
                Find(form, "txtPrefix").Text = "Job";
                Find(form, "txtSuffix").Text = "_x";
                ((NumericUpDown)Find(form, "numStart")).Value = 1;
                ((NumericUpDown)Find(form, "numEnd")).Value = 12;
                ((NumericUpDown)Find(form, "numIncrement")).Value = 5;
                ((CheckBox)Find(form, "chkPadZeros")).Checked = true;

                ((Button)Find(form, "btnPreview")).PerformClick();

                CollectionAssert.AreEqual(new[] { "Job01_x", "Job06_x", "Job11_x" }, ((ListBox)Find(form, "lstFolders")).Items);
                Assert.AreEqual("GenerateFolderList Finish", Find(form, "lblStatus").Text);
                // 12 equals numEnd, which the test expects the generation feedback to report as
                // the progress maximum.
                Assert.AreEqual(12, ((ProgressBar)Find(form, "prgProgress")).Maximum);
            }
        }

        [Test]
        public void AboutShowsProductVersion()
        {
            using (frmAbout form = new frmAbout())
            {
                form.Show();
                // Expects the label to show the AssemblyVersion declared in AssemblyInfo.
                Assert.AreEqual("1.0.0.0", Find(form, "lblVersion").Text);
            }
        }
    }
}
