/*
 * Turns the wizard's schedule page into Windows Task Scheduler tasks, one per entry in
 * queuedPaths, using the TaskScheduler library. For each path it scans the root folder for tasks
 * whose name holds WIZARD_AESCHED_STRING. If one has a description equal to the marker-wrapped
 * path, it is read and deleted; otherwise the first free numbered name is picked. A fresh
 * definition is then registered with a single trigger chosen by the radio buttons. Its action runs
 * the executable under basePath with lastOutput, the wrapped path and the duration in minutes.
 * lastOutput is a form field that the scan may overwrite, and it carries over to later paths.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace qualaZo
{
    partial class WizardScheduler : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaces or creates one scheduler task per entry in queuedPaths. Any validation failure
        /// below returns at once, so tasks already registered for earlier pages stay, and resets the
        /// wait cursor.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            string aePath, minsText;
            int minsInt, i;
            string programText;
            List<String> taskNameList, taskTextList;
            int LowMarker, HighMarker;
            string scriptText;

            this.Cursor = Cursors.WaitCursor;
            minsText = DurationTextBox.Text;
            minsInt = 0;
            // Empty, non-numeric or zero input falls back to 60 minutes, while negative numbers
            // pass. minsText is rebuilt from the parsed number, so "045" becomes "45".
            if (Int32.TryParse(minsText, out minsInt)
                && minsInt != 0)
            {
                minsText = minsInt.ToString();
            }
            else
            {
                minsInt = 60;
                minsText = minsInt.ToString();
            }
            int intMultiplication = 3;       // Minutes between the starts of consecutive projects
            // TryParse writes 0 on failure, so the initial 3 never survives: bad or zero input
            // gives a 1-minute gap.
            if (!int.TryParse(GapTextBox.Text, out intMultiplication) || intMultiplication == 0)
            {
                intMultiplication = 1;
            }

            // The executable path is wrapped in DescriptionMarker on both sides, the same way each
            // project path is wrapped below.
            aePath = DescriptionMarker + (basePath + @"\afterfx.exe") + DescriptionMarker;
            for (i = 0; i < queuedPaths.Count; i++)
            {
                // This wrapped path is stored as the task description at creation, which is what
                // lets the scan below recognise the task on a later save.
                programText = DescriptionMarker + queuedPaths[i] + DescriptionMarker;
                // The lists are rebuilt for every path, because the previous pass may have
                // registered a new task.
                taskNameList = new List<string>();
                taskTextList = new List<string>();
                using (TaskService taskService = new TaskService())
                {
                    string taskIndName = null;
                    // Only tasks directly in the root folder are scanned; subfolders are not
                    // visited.
                    TaskCollection taskCollState = taskService.RootFolder.Tasks;
                    foreach (Task TaskAgent in taskCollState)
                    {
                        string taskpath = TaskAgent.Definition.RegistrationInfo.Description;                    //Collect Flow
                        string taskName = TaskAgent.Name;                                                  //Collect Filename

                        // Contains matches the identifier anywhere in the name, not only as a
                        // prefix.
                        if (taskName.Contains(WIZARD_AESCHED_STRING))                                       //Wizard AE Scheduler Identifer
                        {
                            taskNameList.Add(taskName);                                     //Add Current Task Name to List
                            taskTextList.Add(taskpath);                                     //Add Current Content to List
                            // Exact, case-sensitive comparison of the whole description with the
                            // wrapped path.
                            if (programText == taskpath)                                    //Task of this project
                            {
                                //Collect the leading arguments of this task
                                try {
                                    // If several tasks carry this description, the last one seen
                                    // wins. Only that one is deleted below; the others stay
                                    // registered.
                                    taskIndName = taskName;
                                    // The arguments are sliced out of the text form of the action
                                    // collection, so this depends on how the library renders
                                    // actions.
                                    string currentContent = TaskAgent.Definition.Actions.ToString();

                                    // The slice starts two characters after the first '>' found
                                    // from index 2, and ends just after the next '>' at least
                                    // three characters later. If there is no such '>', it ends
                                    // just after the next '<'. Example: for "aa>_args>rest",
                                    // LowMarker is 4 and HighMarker is 9, giving "args>".
                                    LowMarker = currentContent.IndexOf(">", 2) + 2;
                                    HighMarker = currentContent.IndexOf(">", LowMarker + 3) + 1;
                                    if (HighMarker == 0)
                                        HighMarker = currentContent.IndexOf("<", LowMarker + 2) + 1;

                                    // LowMarker is at least 1 even when no '>' exists, so only
                                    // HighMarker decides. continue moves on to the next task, but
                                    // taskIndName is already set, so this task is still replaced.
                                    if (!((LowMarker > -1) && (HighMarker > 0)))      //All is < 0??
                                        continue;

                                    scriptText = currentContent.Substring(LowMarker, HighMarker - LowMarker);
                                    // An empty slice keeps lastOutput as it was, which may be a
                                    // value found for an earlier path.
                                    if (!String.IsNullOrEmpty(scriptText))
                                        lastOutput = scriptText;
                                }
                                catch { }  //Ignore Unassigned

                            }
                        }
                    }
                    // When a matching task exists, it is removed first so that the new definition
                    // can be registered under the same name.
                    if (!String.IsNullOrEmpty(taskIndName))
                        taskService.RootFolder.DeleteTask(taskIndName, true);
                    else
                    {
                        // Numbering starts at 0 and checks exact names. If the identifier followed
                        // by 0 and 1 is taken, the new task gets 2.
                        int iCheck =0;
                        while (String.IsNullOrEmpty(taskIndName))
                        {
                            if (!taskNameList.Contains(WIZARD_AESCHED_STRING + iCheck.ToString()))
                                taskIndName = WIZARD_AESCHED_STRING + iCheck.ToString();              //Return Copy
                            iCheck++;
                        }

                    }

                    // The definition is built from scratch, so settings or triggers edited by hand
                    // on the old task are lost.
                    TaskDefinition newtask = taskService.NewTask();   // create the task
                    newtask.RegistrationInfo.Description = programText;


                    // The task runs with the interactive user's token, so it runs only while that
                    // user is logged on.
                    newtask.Principal.LogonType = TaskLogonType.InteractiveToken;

                    // The start is the picker's date plus its time of day, plus i times the gap.
                    // Example: 09:00 with a gap of 3 puts the third path (i = 2) at 09:06. An
                    // offset past midnight rolls over to the next date.
                    DateTime startDateAndTime = StartDatePicker.Value.Date;                       // Start Date
                    TimeSpan startDTTime = StartTimePicker.Value.TimeOfDay;
                    TimeSpan maximumTime = TimeSpan.FromMinutes(i * intMultiplication);  //Offset per project
                    startDTTime += maximumTime;
                    // The radios are tested in order. If none is checked, the task is registered
                    // without any trigger.
                    if (TimeTriggerRadio.Checked == true)
                    {
                        TimeTrigger timeTrigger = new TimeTrigger();
                        timeTrigger.StartBoundary = startDateAndTime + startDTTime;

                        newtask.Triggers.Add(timeTrigger);
                    }
                    else if (DailyTriggerRadio.Checked == true)  //Daily
                    {
                        short dailyDays = 1;
                        // TryParse sets dailyDays to 0 on failure, so the default of 1 never
                        // survives. Zero or negative input is refused like text.
                        if (!(short.TryParse(DailyIntervalTextBox.Text, out dailyDays)) || dailyDays < 1)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("Daily days not number.", "OK");
                            return;
                        }

                        // The interval of 1 given here is replaced on the next lines by the parsed
                        // value.
                        DailyTrigger dailyTrigger = new DailyTrigger(1);   //Every Day Operation
                        dailyTrigger.StartBoundary = startDateAndTime + startDTTime;
                        dailyTrigger.DaysInterval = dailyDays;

                        newtask.Triggers.Add(dailyTrigger);
                    }
                    else if (WeeklyTriggerRadio.Checked)
                    {
                        short dailyWeeks = 1;
                        // As in the daily case, TryParse zeroes dailyWeeks on failure, so empty or
                        // bad text is refused.
                        if (!(short.TryParse(WeeklyIntervalTextBox.Text, out dailyWeeks)) || dailyWeeks < 1)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("Weekly weeks not number.", "OK");
                            return;
                        }
                        
                        // The Sunday day and interval of 1 are placeholders, overwritten by the
                        // fields set below.
                        WeeklyTrigger weeklyTrigger = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1);
                        weeklyTrigger.StartBoundary = startDateAndTime + startDTTime;
                        weeklyTrigger.WeeksInterval = dailyWeeks;

                        DaysOfTheWeek daysOfTheWeek = new DaysOfTheWeek();
                        StringBuilder wb = new StringBuilder();
                        if (WeeklyDaysListBox.SelectedIndices.Count == 0)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("No day chosen!", "OK");
                            return;
                        }
                        // Each list item's text must be a DaysOfTheWeek member name, because the
                        // names are joined with commas and parsed as flags.
                        foreach (int weeklyWeekRow in WeeklyDaysListBox.SelectedIndices)
                        {
                            if (wb.Length > 0)
                            { wb.Append(","); }
                            wb.Append(WeeklyDaysListBox.Items[weeklyWeekRow].ToString());
                        }
                        // Enum.Parse accepts comma-separated flag names, so "Monday,Friday" yields
                        // Monday | Friday. A name that does not match throws, and that exception
                        // is not caught here.
                        daysOfTheWeek |= (DaysOfTheWeek)Enum.Parse(typeof(DaysOfTheWeek), wb.ToString());
                        weeklyTrigger.DaysOfWeek = daysOfTheWeek;

                        newtask.Triggers.Add(weeklyTrigger);
                    }
                    else if (MonthlyTriggerRadio.Checked)
                    {
                        if (!MonthlyDowRadio.Checked)   // Monthly Trigger on chosen days of the month
                        {
                            // AllMonths is a placeholder, replaced by the chosen months.
                            MonthlyTrigger monthlyTrigger = new MonthlyTrigger(1, MonthsOfTheYear.AllMonths);
                            monthlyTrigger.StartBoundary = startDateAndTime + startDTTime;

                            MonthsOfTheYear monthsOfTheYear = new MonthsOfTheYear();
                            StringBuilder mb = new StringBuilder();
                            if (MonthsListBox.SelectedIndices.Count==0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Month not chosen.", "OK");
                                return;
                            }
                            // The month items' text must match MonthsOfTheYear member names for
                            // the parse below.
                            foreach (int monthlyRow in MonthsListBox.SelectedIndices)
                            {
                                if (mb.Length > 0)
                                { mb.Append(","); }
                                mb.Append(MonthsListBox.Items[monthlyRow].ToString());
                            }
                            monthsOfTheYear |= (MonthsOfTheYear)Enum.Parse(typeof(MonthsOfTheYear), mb.ToString());
                            monthlyTrigger.MonthsOfYear = monthsOfTheYear;

                            List<Int32> aBooleanList = new List<Int32>();
                            if (MonthDaysListBox.SelectedIndices.Count==0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("No day chosen!", "OK");
                                return;
                            }
                            // Row index plus one is used as the day number, so the list rows must
                            // run in order from day 1: row 0 gives day 1, and row 30 gives day 31.
                            foreach (int monthlyWeeksRow in MonthDaysListBox.SelectedIndices)
                            {
                                aBooleanList.Add(monthlyWeeksRow + 1);
                            }
                            monthlyTrigger.DaysOfMonth = aBooleanList.ToArray();
                            newtask.Triggers.Add(monthlyTrigger);
                        }
                        else  //specific day in months...
                        {

                            // The day, months and week passed here are placeholders, all
                            // overwritten below from the list boxes.
                            MonthlyDOWTrigger monthlyDOWTrigger = new MonthlyDOWTrigger(DaysOfTheWeek.Sunday, MonthsOfTheYear.AllMonths, WhichWeek.FirstWeek);
                            monthlyDOWTrigger.StartBoundary = startDateAndTime + startDTTime;

                            MonthsOfTheYear monthsOfTheYear = new MonthsOfTheYear();
                            StringBuilder mb = new StringBuilder();
                            if (MonthsListBox.SelectedIndices.Count==0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Month not chosen.", "OK");
                                return;
                            }
                            foreach (int monthlyRow in MonthsListBox.SelectedIndices)
                            {
                                if (mb.Length > 0)
                                { mb.Append(","); }
                                mb.Append(MonthsListBox.Items[monthlyRow].ToString());
                            }
                            monthsOfTheYear |= (MonthsOfTheYear)Enum.Parse(typeof(MonthsOfTheYear), mb.ToString());
                            monthlyDOWTrigger.MonthsOfYear = monthsOfTheYear;

                            WhichWeek whichWeeksOfTheMonth = new WhichWeek();
                            StringBuilder wb = new StringBuilder();
                            if (WeeksOfMonthListBox.SelectedIndices.Count==0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Month Weeks not chosen.", "OK");
                                return;
                            }
                            // The item texts must match WhichWeek member names; together they are
                            // parsed as one flag value.
                            foreach (int monthlyWeekRow in WeeksOfMonthListBox.SelectedIndices)
                            {
                                if (wb.Length > 0)
                                { wb.Append(","); }
                                wb.Append(WeeksOfMonthListBox.Items[monthlyWeekRow].ToString());
                            }
                            whichWeeksOfTheMonth |= (WhichWeek)Enum.Parse(typeof(WhichWeek), wb.ToString());
                            monthlyDOWTrigger.WeeksOfMonth = whichWeeksOfTheMonth;

                            DaysOfTheWeek daysOfTheWeek = new DaysOfTheWeek();    //Weekly Time Day Select
                            StringBuilder twb = new StringBuilder();
                            if (MonthlyDowDaysListBox.SelectedIndices.Count==0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("No day chosen!", "OK");
                                return;
                            }
                            // The item texts must match DaysOfTheWeek member names, as in the
                            // weekly case.
                            foreach (int monthlyDayRow in MonthlyDowDaysListBox.SelectedIndices)
                            {
                                if (twb.Length > 0)
                                { twb.Append(","); }
                                twb.Append(MonthlyDowDaysListBox.Items[monthlyDayRow].ToString());
                            }
                            daysOfTheWeek |= (DaysOfTheWeek)Enum.Parse(typeof(DaysOfTheWeek), twb.ToString());
                            monthlyDOWTrigger.DaysOfWeek = daysOfTheWeek;

                            newtask.Triggers.Add(monthlyDOWTrigger);
                        }

                    }


                    // The arguments are lastOutput, the wrapped path and the minutes, separated by
                    // spaces. A null lastOutput concatenates as empty and leaves a leading space.
                    // No working directory is given.
                    newtask.Actions.Add(new ExecAction(aePath, lastOutput + " " + programText + " " + minsText, null));

                    newtask.Settings.DisallowStartIfOnBatteries = false;
                    newtask.Settings.StopIfGoingOnBatteries = true;
                    newtask.Settings.RunOnlyIfNetworkAvailable = true;
                    newtask.Settings.DisallowStartOnRemoteAppSession = true;
                    // The run is allowed one minute beyond the duration; for example, 60 minutes
                    // gives a 61-minute limit.
                    newtask.Settings.ExecutionTimeLimit = new TimeSpan(0, minsInt + 1, 0);


                    // The task is registered in the root folder under the reused or newly numbered
                    // name.
                    taskService.RootFolder.RegisterTaskDefinition(taskIndName, newtask);


                }
            }

            this.Cursor = Cursors.Default;
            MessageBox.Show("Schedule saved.", "OK");
            // Pages added here are appended at the end, so the final tab order depends on which
            // pages were missing.
            if (!MainTabs.TabPages.Contains(CommonTabPage))
                MainTabs.TabPages.Add(CommonTabPage);
            if (MainTabs.TabPages.Contains(ScheduleTabPage))
                MainTabs.TabPages.Remove(ScheduleTabPage);
            if (!MainTabs.TabPages.Contains(ReviewTabPage))
                MainTabs.TabPages.Add(ReviewTabPage);
            if (!MainTabs.TabPages.Contains(FinishTabPage))
                MainTabs.TabPages.Add(FinishTabPage);
            // Under Mono, removing the selected page leaves the page that takes its place hidden;
            // clearing the selection first lets the selection below show its page.
            MainTabs.SelectedIndex = -1;
            MainTabs.SelectedTab = CommonTabPage;
        }
       
    }
}
