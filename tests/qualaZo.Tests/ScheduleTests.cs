using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace qualaZo.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// The path never has to exist, because saving only records it in the task.
        /// </summary>
        private const string Project = "/projects/a.aep";

        [Fact]
        public void StartsOnTheSchedulePageWithPathsAndOnTheListWithout()
        {
            using (WizardHarness wizard = new WizardHarness(Project).Show())
            {
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
                Assert.True(wizard.Get<TabPage>("ScheduleTabPage").Visible);
            }
            using (WizardHarness wizard = new WizardHarness().Show())
            {
                // Without paths, the schedule page is left out and the first remaining page is
                // shown.
                Assert.Equal(new[] { "Common", "Result", "Security" }, wizard.TabNames);
                Assert.True(wizard.Get<TabPage>("CommonTabPage").Visible);
            }
        }

        [Fact]
        public void SaveRegistersOneStaggeredTaskPerPathWithTheRunLimit()
        {
            using (WizardHarness wizard = new WizardHarness(Project, "/projects/b.aep").Show())
            {
                // Tomorrow at 10:00 keeps the start in the future, so NextRunTime equals the start
                // boundary. Date and time are set through separate pickers, so both get the same
                // value.
                DateTime start = DateTime.Today.AddDays(1).AddHours(10);
                wizard.Get<DateTimePicker>("StartDatePicker").Value = start;
                wizard.Get<DateTimePicker>("StartTimePicker").Value = start;
                // A gap of 5 staggers the tasks: the task at index n starts at start + 5n minutes,
                // which gives start and start+5 here.
                wizard.Get<TextBox>("GapTextBox").Text = "5";
                wizard.Get<TextBox>("DurationTextBox").Text = "30";
                wizard.Click("SaveButton");

                // Saving reports success once, then leaves the schedule page for the list pages.
                Assert.Equal(new[] { "Schedule saved.|OK" }, wizard.Messages);
                Assert.Equal(new[] { "Common", "Result", "Security" }, wizard.TabNames);
                Task[] tasks = wizard.Tasks().ToArray();
                Assert.Equal(new[] { "[344]0", "[344]1" }, tasks.Select(task => task.Name));
                // The description holds the project path in quotes. The list page shows this
                // description.
                Assert.Equal(new[] { "\"/projects/a.aep\"", "\"/projects/b.aep\"" }, tasks.Select(task => task.Definition.RegistrationInfo.Description));
                Assert.Equal(new[] { start, start.AddMinutes(5) }, tasks.Select(task => ((TimeTrigger)task.Definition.Triggers[0]).StartBoundary));
                // The run limit is one minute more than the duration: 30 gives 31 minutes.
                Assert.All(tasks, task => Assert.Equal(TimeSpan.FromMinutes(31), task.Definition.Settings.ExecutionTimeLimit));
                ExecAction action = (ExecAction)tasks[1].Definition.Actions[0];
                Assert.EndsWith("afterfx.exe\"", action.Path);
                // The arguments are a leading space, the quoted path, a space, then the duration.
                Assert.Equal(" \"/projects/b.aep\" 30", action.Arguments);
                Assert.Equal(start.AddMinutes(5), tasks[1].NextRunTime);
            }
        }

        [Fact]
        public void SaveBuildsTheChosenTrigger()
        {
            using (WizardHarness wizard = new WizardHarness(Project).Show())
            {
                wizard.Get<RadioButton>("DailyTriggerRadio").Checked = true;
                wizard.Get<TextBox>("DailyIntervalTextBox").Text = "3";
                // Each block saves again over the same project. Assert.Single in the helper proves
                // a save replaces the task instead of adding one.
                DailyTrigger daily = SaveAndReadTrigger<DailyTrigger>(wizard);
                Assert.Equal(3, daily.DaysInterval);

                wizard.Get<RadioButton>("WeeklyTriggerRadio").Checked = true;
                wizard.Get<TextBox>("WeeklyIntervalTextBox").Text = "2";
                wizard.Select("WeeklyDaysListBox", "Monday", "Friday");
                WeeklyTrigger weekly = SaveAndReadTrigger<WeeklyTrigger>(wizard);
                Assert.Equal(2, weekly.WeeksInterval);
                Assert.Equal(DaysOfTheWeek.Monday | DaysOfTheWeek.Friday, weekly.DaysOfWeek);

                wizard.Get<RadioButton>("MonthlyTriggerRadio").Checked = true;
                wizard.Get<RadioButton>("MonthlyDayRadio").Checked = true;
                wizard.Select("MonthsListBox", "January", "March");
                wizard.Select("MonthDaysListBox", "1", "15");
                MonthlyTrigger monthly = SaveAndReadTrigger<MonthlyTrigger>(wizard);
                Assert.Equal(MonthsOfTheYear.January | MonthsOfTheYear.March, monthly.MonthsOfYear);
                Assert.Equal(new[] { 1, 15 }, monthly.DaysOfMonth);

                wizard.Get<RadioButton>("MonthlyDowRadio").Checked = true;
                // The selection order does not matter, because the weeks are combined as flags.
                wizard.Select("WeeksOfMonthListBox", "LastWeek", "FirstWeek");
                wizard.Select("MonthlyDowDaysListBox", "Sunday");
                MonthlyDOWTrigger byWeekday = SaveAndReadTrigger<MonthlyDOWTrigger>(wizard);
                // The months come from the block above, because both monthly variants share
                // MonthsListBox.
                Assert.Equal(MonthsOfTheYear.January | MonthsOfTheYear.March, byWeekday.MonthsOfYear);
                Assert.Equal(WhichWeek.LastWeek | WhichWeek.FirstWeek, byWeekday.WeeksOfMonth);
                Assert.Equal(DaysOfTheWeek.Sunday, byWeekday.DaysOfWeek);
            }
        }

        /// <summary>Saves, reads back the one task's trigger, and goes back to the schedule page.</summary>
        private static T SaveAndReadTrigger<T>(WizardHarness wizard) where T : Trigger
        {
            wizard.Click("SaveButton");
            Task task = Assert.Single(wizard.Tasks());
            Assert.Equal("[344]0", task.Name);
            // LoadTaskSchedules reopens the schedule page, so the next block can set up a new
            // trigger.
            wizard.Call("LoadTaskSchedules", wizard.QueuedPaths);
            return Assert.IsType<T>(task.Definition.Triggers[0]);
        }

        [Fact]
        public void SaveShowsItsChecksAndRegistersNothing()
        {
            using (WizardHarness wizard = new WizardHarness(Project).Show())
            {
                // The daily interval is left empty here.
                wizard.Get<RadioButton>("DailyTriggerRadio").Checked = true;
                wizard.Click("SaveButton");
                wizard.Get<RadioButton>("WeeklyTriggerRadio").Checked = true;
                wizard.Get<TextBox>("WeeklyIntervalTextBox").Text = "1";
                wizard.Click("SaveButton");
                // After Monthly is chosen, the day-of-week variant is active by default, so once a
                // month is chosen the missing weeks are reported.
                wizard.Get<RadioButton>("MonthlyTriggerRadio").Checked = true;
                wizard.Click("SaveButton");
                wizard.Select("MonthsListBox", "May");
                wizard.Click("SaveButton");

                // There is one message per failed save, in the order of the attempts. Nothing is
                // registered, and the wizard stays on the schedule page.
                Assert.Equal(new[] { "Daily days not number.|OK", "No day chosen!|OK", "Month not chosen.|OK", "Month Weeks not chosen.|OK" }, wizard.Messages);
                Assert.Empty(wizard.Tasks());
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
            }
        }

        /// <summary>Saves the project with the choices made, then starts the program again on it.</summary>
        private static WizardHarness SavedAndReopened(Action<WizardHarness> choose)
        {
            using (WizardHarness first = new WizardHarness(Project).Show())
            {
                choose(first);
                first.Click("SaveButton");
                // The restart is created while the first window is still open. The first window is
                // disposed when the using block ends.
                return first.Restart(Project).Show();
            }
        }

        private static string[] Selected(WizardHarness wizard, string listBox) => wizard.Get<ListBox>(listBox).SelectedItems.Cast<string>().ToArray();

        [Fact]
        public void ReopeningASavedPathFillsThePageFromItsTask()
        {
            using (WizardHarness wizard = SavedAndReopened(first =>
            {
                first.Get<RadioButton>("DailyTriggerRadio").Checked = true;
                first.Get<TextBox>("DailyIntervalTextBox").Text = "4";
                first.Get<TextBox>("DurationTextBox").Text = "89";
            }))
            {
                Assert.True(wizard.Get<RadioButton>("DailyTriggerRadio").Checked);
                Assert.Equal("4", wizard.Get<TextBox>("DailyIntervalTextBox").Text);
                Assert.Equal("89", wizard.Get<TextBox>("DurationTextBox").Text);
            }
            using (WizardHarness wizard = SavedAndReopened(first =>
            {
                first.Get<RadioButton>("WeeklyTriggerRadio").Checked = true;
                first.Get<TextBox>("WeeklyIntervalTextBox").Text = "2";
                first.Select("WeeklyDaysListBox", "Wednesday", "Saturday");
            }))
            {
                Assert.True(wizard.Get<RadioButton>("WeeklyTriggerRadio").Checked);
                Assert.Equal("2", wizard.Get<TextBox>("WeeklyIntervalTextBox").Text);
                Assert.Equal(new[] { "Wednesday", "Saturday" }, Selected(wizard, "WeeklyDaysListBox"));
            }
            using (WizardHarness wizard = SavedAndReopened(first =>
            {
                first.Get<RadioButton>("MonthlyTriggerRadio").Checked = true;
                first.Get<RadioButton>("MonthlyDayRadio").Checked = true;
                first.Select("MonthsListBox", "June");
                first.Select("MonthDaysListBox", "3", "28");
            }))
            {
                Assert.True(wizard.Get<RadioButton>("MonthlyDayRadio").Checked);
                Assert.Equal(new[] { "June" }, Selected(wizard, "MonthsListBox"));
                Assert.Equal(new[] { "3", "28" }, Selected(wizard, "MonthDaysListBox"));
            }
            using (WizardHarness wizard = SavedAndReopened(first =>
            {
                first.Get<RadioButton>("MonthlyTriggerRadio").Checked = true;
                first.Select("MonthsListBox", "June");
                first.Select("WeeksOfMonthListBox", "SecondWeek");
                first.Select("MonthlyDowDaysListBox", "Tuesday", "Thursday");
            }))
            {
                // Reopening restores both the trigger radio and the monthly variant.
                Assert.True(wizard.Get<RadioButton>("MonthlyTriggerRadio").Checked);
                Assert.True(wizard.Get<RadioButton>("MonthlyDowRadio").Checked);
                Assert.Equal(new[] { "June" }, Selected(wizard, "MonthsListBox"));
                Assert.Equal(new[] { "SecondWeek" }, Selected(wizard, "WeeksOfMonthListBox"));
                Assert.Equal(new[] { "Tuesday", "Thursday" }, Selected(wizard, "MonthlyDowDaysListBox"));
            }
            using (WizardHarness wizard = new WizardHarness(Project))
            {
                // The task is registered before Show, so it already exists when the program
                // starts. A bare task must still open on the schedule page.
                wizard.RegisterBareTask(Project);
                wizard.Show();
                Assert.Equal(new[] { "Schedule" }, wizard.TabNames);
            }
        }

        [Fact]
        public void BackLeavesWithoutSaving()
        {
            using (WizardHarness wizard = new WizardHarness(Project).Show())
            {
                wizard.Click("BackButton");
                Assert.Equal(new[] { "Common", "Result", "Security" }, wizard.TabNames);
                Assert.True(wizard.Get<TabPage>("CommonTabPage").Visible);
                Assert.Empty(wizard.Tasks());
            }
        }

        [Fact]
        public void EachTriggerRadioEnablesItsOwnGroup()
        {
            using (WizardHarness wizard = new WizardHarness(Project).Show())
            {
                Func<string[]> enabled = () => new[] { "DailyGroupBox", "WeeklyGroupBox", "MonthlyGroupBox", "WeeksOfMonthListBox", "MonthDaysListBox" }
                    .Where(name => wizard.Get<Control>(name).Enabled).ToArray();
                wizard.Get<RadioButton>("DailyTriggerRadio").Checked = true;
                Assert.Equal(new[] { "DailyGroupBox" }, enabled());
                wizard.Get<RadioButton>("WeeklyTriggerRadio").Checked = true;
                Assert.Equal(new[] { "WeeklyGroupBox" }, enabled());
                wizard.Get<RadioButton>("MonthlyTriggerRadio").Checked = true;
                // Monthly starts in its day-of-week variant, so only the weeks list is enabled.
                // Choosing MonthlyDayRadio swaps it for the days list.
                Assert.Equal(new[] { "MonthlyGroupBox", "WeeksOfMonthListBox" }, enabled());
                wizard.Get<RadioButton>("MonthlyDayRadio").Checked = true;
                Assert.Equal(new[] { "MonthlyGroupBox", "MonthDaysListBox" }, enabled());
            }
        }
    }
}
