using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace qualaZo.Tests
{
    public class ResultAndSecurityTests
    {
        [Fact]
        public void TheResultPageShowsTheOutputFileWhenShownRefreshedOrSwitched()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                // The test writes the wizard's own output file directly, so the page must read it
                // from disk each time rather than keep earlier text.
                string output = (string)wizard.Field("outputFile");
                TextBox box = wizard.Get<TextBox>("OutputTextBox");
                // The finally clause deletes the file even when an assertion fails. File.Delete
                // does not throw when the file is already gone, for example after the delete
                // further down.
                try
                {
                    File.WriteAllLines(output, new[] { "one", "two" });
                    wizard.Get<TabControl>("MainTabs").SelectedTab = wizard.Get<TabPage>("ReviewTabPage");
                    Assert.Equal(new[] { "one", "two" }, box.Lines);

                    // The file is rewritten before each trigger, so each assertion proves a fresh
                    // read and not stale text from the previous step.
                    File.WriteAllLines(output, new[] { "three" });
                    wizard.Click("nextCheck");
                    Assert.Equal(new[] { "three" }, box.Lines);

                    File.WriteAllLines(output, new[] { "four" });
                    wizard.Get<RadioButton>("cursorIndex").Checked = true;
                    Assert.Equal(new[] { "four" }, box.Lines);
                    File.WriteAllLines(output, new[] { "five" });
                    wizard.Get<RadioButton>("lastUpdate").Checked = true;
                    Assert.Equal(new[] { "five" }, box.Lines);

                    // A missing file must give an empty page, not an error.
                    File.Delete(output);
                    wizard.Click("nextCheck");
                    Assert.Empty(box.Lines);
                }
                finally
                {
                    File.Delete(output);
                }
            }
        }

        [Fact]
        public void EmptyingTheOutputFileEmptiesThePage()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                string output = (string)wizard.Field("outputFile");
                try
                {
                    File.WriteAllLines(output, new[] { "one" });
                    wizard.Get<TabControl>("MainTabs").SelectedTab = wizard.Get<TabPage>("ReviewTabPage");
                    wizard.Click("EmptyOutputButton");
                    // Emptying truncates the file to zero length. The file must not be deleted, so
                    // it still exists here.
                    Assert.Equal(0, new FileInfo(output).Length);
                    Assert.Empty(wizard.Get<TextBox>("OutputTextBox").Lines);
                }
                finally
                {
                    File.Delete(output);
                }
            }
        }

        /// <summary>Saves a task for each project, switches the first off, and shows the security page.</summary>
        private static WizardHarness Listed()
        {
            WizardHarness wizard = new WizardHarness(@"C:\projects\a.aep", @"C:\projects\b.aep").Show();
            wizard.Get<TextBox>("DurationTextBox").Text = "10";
            wizard.Click("SaveButton");
            wizard.Click("dropTarget");
            wizard.QueuedPaths.Add(@"C:\projects\a.aep");
            // The expected rows below show a.aep's task as False and b.aep's as True.
            wizard.Click("markerValue");
            wizard.Get<TabControl>("MainTabs").SelectedTab = wizard.Get<TabPage>("FinishTabPage");
            // DoEvents runs the queued focus and tab messages, so the page's handlers have filled
            // the grid before the caller reads it.
            wizard.Get<DataGridView>("RecordGrid").Focus();
            Application.DoEvents();
            return wizard;
        }

        /// <summary>
        /// Each row becomes its cell values joined by tabs, in column order. string.Join writes a
        /// null value as empty.
        /// </summary>
        private static string[] Rows(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>()
            .Select(row => string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();

        [Fact]
        public void TheSecurityPageListsTheTasksWhenEnteredAndRefreshed()
        {
            using (WizardHarness wizard = Listed())
            {
                DataGridView grid = wizard.Get<DataGridView>("RecordGrid");
                // Rows follow project order, and the index in "[344]n" follows that order too. The
                // second column is the same name with a leading backslash.
                string[] expected =
                {
                    "False\t\\[344]0\t660\t[344]0\t\"C:\\projects\\a.aep\"",
                    "True\t\\[344]1\t660\t[344]1\t\"C:\\projects\\b.aep\"",
                };
                Assert.Equal(expected, Rows(grid));
                foreach (string button in new[] { "headerText", "highlightColor" })
                {
                    // The grid is cleared first, so a passing assertion proves the button refilled
                    // it rather than left old rows.
                    grid.Rows.Clear();
                    wizard.Click(button);
                    Assert.Equal(expected, Rows(grid));
                }
            }
        }

        [Fact]
        public void EditOpensTheSelectedRowsProject()
        {
            using (WizardHarness wizard = Listed())
            {
                DataGridView grid = wizard.Get<DataGridView>("RecordGrid");
                // Edit acts on the current row, here the second one. The column chosen does not
                // matter.
                grid.CurrentCell = grid.Rows[1].Cells[3];
                wizard.Click("footerText");
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
                Assert.Equal(new[] { @"C:\projects\b.aep" }, wizard.QueuedPaths);
                // The duration comes back from the saved task, not from the field's previous text.
                Assert.Equal("10", wizard.Get<TextBox>("DurationTextBox").Text);
            }
        }

        [Fact]
        public void CopyPutsTheSelectedRowsOnTheClipboard()
        {
            using (WizardHarness wizard = Listed())
            {
                DataGridView grid = wizard.Get<DataGridView>("RecordGrid");
                // Without ClearSelection, a cell already selected would also be copied. One
                // selected cell copies its whole row, ending with a newline.
                grid.ClearSelection();
                grid.Rows[1].Cells[3].Selected = true;
                wizard.Click("isEnabledFlag");
                Assert.Equal("True\t\\[344]1\t660\t[344]1\t\"C:\\projects\\b.aep\"" + Environment.NewLine, Clipboard.GetText());
            }
        }

        [Fact]
        public void ChosenProjectFilesOpenOnTheSchedulePage()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                string project = Path.Combine(wizard.Folder, "c.aep");
                // The file must exist, because OpenFileDialog checks that the file exists by
                // default and would not accept it otherwise.
                File.WriteAllText(project, "");
                wizard.Dialog = dialog =>
                {
                    Control[] controls = WizardHarness.All(dialog).ToArray();
                    // Only an editable plain ComboBox is wanted. Single fails if the dialog offers
                    // none or more than one.
                    controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = project;
                    controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                };
                wizard.Get<TabControl>("MainTabs").SelectedTab = wizard.Get<TabPage>("FinishTabPage");
                wizard.Click("marginSize");
                // The dialog starts in the user's Documents folder.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ((OpenFileDialog)wizard.Field("ProjectFileDialog")).InitialDirectory);
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
                Assert.Equal(new[] { project }, wizard.QueuedPaths);
            }
        }
    }
}
