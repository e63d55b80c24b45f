using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace qualaZo
{
	partial class WizardScheduler : Form
	{
		/// <summary>
		/// The queue of project paths: the ones the program was started with, the ticked rows of
		/// the task list, or the files chosen on the security page.
		/// </summary>
		private List<string> queuedPaths;
		private List<ScheduleSettings> scheduleEntries;
		/// <summary>
		/// The folder all listed tasks share; null until the first list is built.
		/// </summary>
		private string commonFolder;
		/// <summary>
		/// The leading arguments of a task's command line, also the program a listed file opens in.
		/// </summary>
		private string lastOutput;
		private bool isPopulating;
		private bool cancelRequested;
		private static object basePath;
		/// <summary>
		/// The output file whose lines the result page shows.
		/// </summary>
		private static object outputFile;
		private static object defaultFilter;
		private static int maxRetries;
		private static int maxRetries2;
		/// <summary>
		/// Wraps a project path in a task's description and command line.
		/// </summary>
		private const string DescriptionMarker = "\"";
		/// <summary>
		/// Starts the name of every task the wizard registers.
		/// </summary>
		private static string WIZARD_AESCHED_STRING => LoadString(344);

		/// <summary>
		/// The project paths given are kept as the queue for the Load handler.
		/// </summary>
		public WizardScheduler(string[] args)
		{
			InitializeComponent();
			queuedPaths = new List<string>(args);
		}

		/// <summary>
		/// Reopens the saved task for the first schedule name and refills the schedule page from
		/// its first trigger; the form is left unchanged except for the summary when no prefixed
		/// task's description matches.
		/// </summary>
		private void LoadTaskSchedules(List<string> scheduleNames)
		{
			queuedPaths = scheduleNames;
			// An empty list leaves queuedPaths set but skips the summary, task lookup and tab
			// changes, so the wizard stays on its current page.
			if (scheduleNames.Count == 0)
				return;
			if (scheduleNames.Count == 1) SummaryLabel.Text = "联动计划：" + scheduleNames[0];
			else
			{
				StringBuilder summary = new StringBuilder("需要联动：");
				foreach (var name in scheduleNames)
					summary.Append(name.Substring(name.LastIndexOf('\\') + 1)).Append(',');
				SummaryLabel.Text = summary.ToString();
			}
			// A task matches only when its description is exactly the first name wrapped in
			// DescriptionMarker on both sides, so any extra text in the description prevents a
			// match.
			string description = DescriptionMarker + scheduleNames[0] + DescriptionMarker;
			List<string> taskNames = new List<string>();
			List<string> taskDescriptions = new List<string>();
			using (Microsoft.Win32.TaskScheduler.TaskService taskService =
				new Microsoft.Win32.TaskScheduler.TaskService())
			{
				string matchingTaskName = null;
				foreach (var task in taskService.RootFolder.Tasks)
				{
					var taskDescription = task.Definition.RegistrationInfo.Description;
					var taskName = task.Name;
					// Only root-folder tasks with this prefix are collected; if several share the
					// marked description, the last one enumerated wins.
					if (taskName.StartsWith(WIZARD_AESCHED_STRING))
					{
						taskNames.Add(taskName);
						taskDescriptions.Add(taskDescription);
						if (description == taskDescription)
							matchingTaskName = taskName;
					}
				}
				if (!string.IsNullOrEmpty(matchingTaskName))
				{
					var matchingTask = taskService.GetTask(matchingTaskName);
					Microsoft.Win32.TaskScheduler.Trigger trigger = matchingTask.Definition.Triggers.Count > 0
						? matchingTask.Definition.Triggers[0] : null;
					// Update D/T
					var nextRun = matchingTask.NextRunTime;
					// NextRunTime can fall outside the picker's range, and assigning such a value
					// to a DateTimePicker throws, so the current time is used instead.
					if (nextRun < StartDatePicker.MinDate || nextRun > StartDatePicker.MaxDate)
						nextRun = DateTime.Now;	// Paused/disabled: whatever
					StartDatePicker.Value = nextRun;
					StartTimePicker.Value = nextRun;
					var timeLimit = matchingTask.Definition.Settings.ExecutionTimeLimit;
					// The limit is one minute longer than the run limit saved; a limit of 1 minute
					// or none gives 0 or less, which becomes 60.
					int duration = (int)timeLimit.TotalMinutes - 1;
					if (duration <= 0)
						duration = 60;
					DurationTextBox.Text = duration.ToString();
					// Exact type checks are used, so a subclass of these triggers, any other
					// trigger type, or no trigger at all fills no repeat fields.
					if (trigger?.GetType() == typeof(Microsoft.Win32.TaskScheduler.TimeTrigger))
						TimeTriggerRadio.Checked = true;
					else if (trigger?.GetType() == typeof(Microsoft.Win32.TaskScheduler.DailyTrigger))
					{
						DailyTriggerRadio.Checked = true;
						DailyIntervalTextBox.Text = ((Microsoft.Win32.TaskScheduler.DailyTrigger)trigger)
							.DaysInterval.ToString();
					}
					else if (trigger?.GetType() == typeof(Microsoft.Win32.TaskScheduler.WeeklyTrigger))
					{
						WeeklyTriggerRadio.Checked = true;
						WeeklyIntervalTextBox.Text = ((Microsoft.Win32.TaskScheduler.WeeklyTrigger)trigger)
							.WeeksInterval.ToString();
						Microsoft.Win32.TaskScheduler.DaysOfTheWeek weekDays =
							((Microsoft.Win32.TaskScheduler.WeeklyTrigger)trigger).DaysOfWeek;
						// Each list item's text must parse as an enum member name, or Enum.Parse
						// throws.
						for (int i = 0; i < WeeklyDaysListBox.Items.Count; i++)
							if (weekDays.HasFlag((Microsoft.Win32.TaskScheduler.DaysOfTheWeek)Enum.Parse(
								typeof(Microsoft.Win32.TaskScheduler.DaysOfTheWeek),
									WeeklyDaysListBox.Items[i].ToString())))
								WeeklyDaysListBox.SelectedIndices.Add(i);
					}
					else if (trigger?.GetType() == typeof(Microsoft.Win32.TaskScheduler.MonthlyDOWTrigger))
					{
						MonthlyTriggerRadio.Checked = true;
						MonthlyDowRadio.Checked = true;
						Microsoft.Win32.TaskScheduler.MonthsOfTheYear months =
							((Microsoft.Win32.TaskScheduler.MonthlyDOWTrigger)trigger).MonthsOfYear;
						for (int i = 0; i < MonthsListBox.Items.Count; i++)
							if (months.HasFlag((Microsoft.Win32.TaskScheduler.MonthsOfTheYear)Enum.Parse(
								typeof(Microsoft.Win32.TaskScheduler.MonthsOfTheYear),
									MonthsListBox.Items[i].ToString())))
								MonthsListBox.SelectedIndices.Add(i);
						Microsoft.Win32.TaskScheduler.WhichWeek weeks =
							((Microsoft.Win32.TaskScheduler.MonthlyDOWTrigger)trigger).WeeksOfMonth;
						for (int i = 0; i < WeeksOfMonthListBox.Items.Count; i++)
							if (weeks.HasFlag((Microsoft.Win32.TaskScheduler.WhichWeek)Enum.Parse(
								typeof(Microsoft.Win32.TaskScheduler.WhichWeek),
									WeeksOfMonthListBox.Items[i].ToString())))
								WeeksOfMonthListBox.SelectedIndices.Add(i);
						Microsoft.Win32.TaskScheduler.DaysOfTheWeek days =
							((Microsoft.Win32.TaskScheduler.MonthlyDOWTrigger)trigger).DaysOfWeek;
						for (int i = 0; i < MonthlyDowDaysListBox.Items.Count; i++)
							if (days.HasFlag((Microsoft.Win32.TaskScheduler.DaysOfTheWeek)Enum.Parse(
								typeof(Microsoft.Win32.TaskScheduler.DaysOfTheWeek),
									MonthlyDowDaysListBox.Items[i].ToString())))
								MonthlyDowDaysListBox.SelectedIndices.Add(i);
					}
					else if (trigger?.GetType() == typeof(Microsoft.Win32.TaskScheduler.MonthlyTrigger))
					{
						MonthlyTriggerRadio.Checked = true;
						Microsoft.Win32.TaskScheduler.MonthsOfTheYear months =
							((Microsoft.Win32.TaskScheduler.MonthlyTrigger)trigger).MonthsOfYear;
						for (int i = 0; i < MonthsListBox.Items.Count; i++)
							if (months.HasFlag((Microsoft.Win32.TaskScheduler.MonthsOfTheYear)Enum.Parse(
								typeof(Microsoft.Win32.TaskScheduler.MonthsOfTheYear),
									MonthsListBox.Items[i].ToString())))
								MonthsListBox.SelectedIndices.Add(i);
						MonthlyDayRadio.Checked = true;
						var daysOfMonth = ((Microsoft.Win32.TaskScheduler.MonthlyTrigger)trigger).DaysOfMonth;
						// Days are matched by their text form, so an entry whose text matches no
						// item is not selected.
						for (int i = 0; i < MonthDaysListBox.Items.Count; i++)
							foreach (var day in daysOfMonth)
								if (day.ToString() == MonthDaysListBox.Items[i].ToString())
								{
									MonthDaysListBox.SelectedIndices.Add(i);
									break;
								}
					}
				}
			}
			// Leaves only the schedule page among these tabs, so the wizard opens directly on it.
			if (MainTabs.Controls.Contains(CommonTabPage))
				MainTabs.Controls.Remove(CommonTabPage);
			if (!MainTabs.Controls.Contains(ScheduleTabPage))
				MainTabs.Controls.Add(ScheduleTabPage);
			if (MainTabs.Controls.Contains(ReviewTabPage))
				MainTabs.Controls.Remove(ReviewTabPage);
			if (MainTabs.Controls.Contains(FinishTabPage))
				MainTabs.Controls.Remove(FinishTabPage);
			// Under Mono, removing the selected page leaves the page that takes its place hidden;
			// clearing the selection first lets the selection below show its page.
			MainTabs.SelectedIndex = -1;
			MainTabs.SelectedTab = ScheduleTabPage;
		}
	}
}
