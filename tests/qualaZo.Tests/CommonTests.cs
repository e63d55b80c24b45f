using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace qualaZo.Tests
{
    public class CommonTests
    {
        private const string Project = @"C:\projects\a.aep";

        /// <summary>Saves a once-only task for each project on the schedule page, then refreshes the list, which empties the queue.</summary>
        private static WizardHarness Scheduled(params string[] projects)
        {
            WizardHarness wizard = new WizardHarness(projects).Show();
            wizard.Click("SaveButton");
            wizard.Click("dropTarget");
            // Messages from saving and the first refresh are dropped so each test counts only
            // those its own clicks raise.
            wizard.Messages.Clear();
            return wizard;
        }

        private static void AddRow(WizardHarness wizard, string folder, string file)
        {
            // The first two cells stay empty; the handlers find the file in the third cell and its
            // folder in the fourth.
            wizard.Get<DataGridView>("TaskGrid").Rows.Add(null, null, file, folder);
        }

        private static void ClickCell(WizardHarness wizard, int column, int row)
        {
            // The handler is called directly, and a row of -1 stands for the column header.
            wizard.Call("HandleCellClick", null, new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void TheListIsBuiltOnLoadRefreshAndEveryFilter()
        {
            using (WizardHarness wizard = Scheduled(Project))
            {
                wizard.RegisterBareTask(@"C:\projects\bare.aep");
                ComboBox[] filters = { wizard.Get<ComboBox>("FolderFilterComboBox"), wizard.Get<ComboBox>("ScheduleFilterComboBox"), wizard.Get<ComboBox>("StatusFilterComboBox") };
                Assert.All(filters, filter => Assert.Equal(new[] { "[2230]" }, filter.Items.Cast<string>()));

                // Every change must rebuild each filter from scratch and empty the queue. DoEvents
                // lets work the change posted finish before the check.
                Action<System.Action> rebuilds = change =>
                {
                    foreach (ComboBox filter in filters)
                        filter.Items.Clear();
                    wizard.QueuedPaths.Add(Project);
                    change();
                    Application.DoEvents();
                    Assert.Empty(wizard.QueuedPaths);
                    Assert.All(filters, filter => Assert.Equal(new[] { "[2230]" }, filter.Items.Cast<string>()));
                };
                rebuilds(() => wizard.Click("dropTarget"));
                rebuilds(() => wizard.Get<TextBox>("SearchTextBox").Text = "a");
                foreach (ComboBox filter in filters)
                    rebuilds(() => filter.SelectedIndex = filter.Items.Add("[2230]"));
                Assert.Empty(wizard.Messages);
                Assert.True(wizard.Get<DataGridView>("TaskGrid").Enabled);
            }
        }

        [Fact]
        public void TickingRowsAndTheHeaderBuildsTheQueue()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                AddRow(wizard, @"C:\projects", "a.aep");
                AddRow(wizard, @"C:\projects", "b.aep");
                // Ticking only the second row queues only its path.
                ClickCell(wizard, 0, 1);
                Assert.Equal(new[] { @"C:\projects\b.aep" }, wizard.QueuedPaths);
                Assert.True(wizard.Get<Button>("OpenScheduleButton").Enabled);
                Assert.True(wizard.Get<ComboBox>("PresetComboBox").Enabled);

                // The first header click ticks every row in grid order, and the second clears them
                // all and disables the buttons again.
                ClickCell(wizard, 0, -1);
                Assert.Equal(new[] { @"C:\projects\a.aep", @"C:\projects\b.aep" }, wizard.QueuedPaths);
                ClickCell(wizard, 0, -1);
                Assert.Empty(wizard.QueuedPaths);
                Assert.False(wizard.Get<Button>("OpenScheduleButton").Enabled);

                // Ticking a row twice must unqueue it and leave its tick cell false, not null.
                ClickCell(wizard, 0, 0);
                ClickCell(wizard, 0, 0);
                Assert.Empty(wizard.QueuedPaths);
                Assert.Equal(false, wizard.Get<DataGridView>("TaskGrid").Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void TheDeleteColumnRemovesTheRowsTaskOnlyAfterYes()
        {
            using (WizardHarness wizard = Scheduled(Project, @"C:\projects\b.aep"))
            {
                // A header click in the delete column must not prompt, since the final count
                // allows only the two row prompts.
                ClickCell(wizard, 1, -1);
                AddRow(wizard, @"C:\projects", "a.aep");
                wizard.Answer = "No";
                ClickCell(wizard, 1, 0);
                Assert.Equal(2, wizard.Tasks().Count);

                AddRow(wizard, @"C:\projects", "a.aep");
                wizard.Answer = "Yes";
                ClickCell(wizard, 1, 0);
                // A saved task's description is its project path in double quotes.
                Assert.Equal(new[] { "\"C:\\projects\\b.aep\"" }, wizard.Tasks().Select(task => task.Definition.RegistrationInfo.Description));
                Assert.Equal(2, wizard.Messages.Count);
                Assert.All(wizard.Messages, message => Assert.EndsWith("|Schedule Tasks", message));
            }
        }

        [Fact]
        public void TheOpenColumnStartsTheOutputProgramOnTheFile()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                string opener = Path.Combine(wizard.Folder, "open.sh"), opened = Path.Combine(wizard.Folder, "opened");
                // The script writes its first argument to a file, so this test needs sh and chmod
                // on the host.
                File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
                File.WriteAllText(Path.Combine(wizard.Folder, "x.aep"), "");
                wizard.SetField("lastOutput", opener);
                AddRow(wizard, wizard.Folder, "x.aep");
                ClickCell(wizard, 2, 0);
                // The program starts without waiting, so this polls for up to 50 × 100 ms = 5 s.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                // Folder and file are joined with a backslash even on this host.
                Assert.Equal(wizard.Folder + "\\x.aep", File.ReadAllText(opened).Trim());
            }
        }

        [Fact]
        public void StatusAndLastRunCellsTakeTheirColours()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                Func<int, string, Color> colour = (column, value) =>
                {
                    DataGridViewCellFormattingEventArgs format = new DataGridViewCellFormattingEventArgs(column, 0, value, typeof(string), new DataGridViewCellStyle());
                    wizard.Call("HandleCellFormatting", null, format);
                    return format.CellStyle.BackColor;
                };
                Assert.Equal(Color.White, colour(7, "Run Ready !"));
                Assert.Equal(Color.LightYellow, colour(7, "Ready for Run"));
                Assert.Equal(Color.LightPink, colour(7, "[1758]"));
                // A last-run value in this date form turns light green, while text that is not
                // such a date stays white.
                Assert.Equal(Color.FromArgb(192, 255, 192), colour(6, DateTime.Now.ToString("yyyy:MM:dd h:mm:ss")));
                Assert.Equal(Color.White, colour(6, "[1516]"));
            }
        }

        [Fact]
        public void TheQueueOpensOnTheSchedulePage()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                wizard.QueuedPaths.Add(Project);
                wizard.Click("OpenScheduleButton");
                // Opening the queue shows the Schedule page alone, with the queued path at the end
                // of its summary.
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
                Assert.EndsWith(Project, wizard.Get<Label>("SummaryLabel").Text);

                wizard.Click("BackButton");
                wizard.Click("dropTarget");
                wizard.QueuedPaths.Add(@"C:\projects\b.aep");
                // Choosing a preset opens the Schedule page too, for whatever is queued at that
                // moment.
                wizard.Get<ComboBox>("PresetComboBox").SelectedIndex = 1;
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
                Assert.EndsWith(@"C:\projects\b.aep", wizard.Get<Label>("SummaryLabel").Text);
            }
        }

        [Fact]
        public void RemoveAllDeletesTheQueuedTasksAfterYes()
        {
            using (WizardHarness wizard = Scheduled(Project, @"C:\projects\b.aep", @"C:\projects\c.aep"))
            {
                // Two of the three tasks are queued. No keeps all three, and Yes removes just
                // those two and empties the queue.
                wizard.QueuedPaths.AddRange(new[] { Project, @"C:\projects\c.aep" });
                wizard.Answer = "No";
                wizard.Click("RemoveAllButton");
                Assert.Equal(3, wizard.Tasks().Count);

                wizard.Answer = "Yes";
                wizard.Click("RemoveAllButton");
                Assert.Equal(new[] { "\"C:\\projects\\b.aep\"" }, wizard.Tasks().Select(task => task.Definition.RegistrationInfo.Description));
                Assert.Empty(wizard.QueuedPaths);
                // The prompt lists the queued paths one per line, then a bar and its caption.
                Assert.All(wizard.Messages, message => Assert.Equal(Project + Environment.NewLine + @"C:\projects\c.aep|Remove All Actions", message));
            }
        }

        [Fact]
        public void RunNowRunsTheQueuedTasks()
        {
            using (WizardHarness wizard = Scheduled(Project, @"C:\projects\b.aep"))
            {
                wizard.QueuedPaths.Add(@"C:\projects\b.aep");
                DateTime before = DateTime.Now;
                wizard.Click("stateKey");
                Task[] tasks = wizard.Tasks().ToArray();
                // Only queued tasks run, so the unqueued one keeps DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, tasks[0].LastRunTime);
                Assert.InRange(tasks[1].LastRunTime, before, DateTime.Now);
                Assert.Equal(2, tasks[1].LastTaskResult);
                Assert.Empty(wizard.QueuedPaths);
            }
        }

        [Fact]
        public void TheSwitchTurnsTheQueuedTasksOffAndOn()
        {
            using (WizardHarness wizard = Scheduled(Project, @"C:\projects\b.aep"))
            {
                wizard.QueuedPaths.Add(Project);
                // Each click flips Enabled on the queued tasks only and then empties the queue, so
                // the path is queued again before the second click.
                wizard.Click("markerValue");
                Assert.Equal(new[] { false, true }, wizard.Tasks().Select(task => task.Enabled));
                Assert.Empty(wizard.QueuedPaths);
                wizard.QueuedPaths.Add(Project);
                wizard.Click("markerValue");
                Assert.Equal(new[] { true, true }, wizard.Tasks().Select(task => task.Enabled));
            }
        }

        [Fact]
        public void OkClosesTheWindow()
        {
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                wizard.Click("columnIndex");
                Assert.True(wizard.Form.IsDisposed);
            }
        }
    }
}
