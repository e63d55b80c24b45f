/*
 * Rebuilds the scheduler wizard's task grid from tasks in the root folder of the Windows Task
 * Scheduler. Each task whose name carries the wizard prefix becomes a ScheduleSettings entry with
 * program name and folder, schedule text, run times and a status. The status can come from lines
 * of the output file. Entries are filtered by the search box and the folder, schedule and status
 * combo boxes. The shared commonFolder prefix is then narrowed, each combo box is refilled with
 * the values still listed, and its earlier choice is selected again. The grid is then filled and
 * sorted, while isPopulating, scheduleEntries, commonFolder and lastOutput are fields shared with
 * the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace qualaZo
{
    internal partial class WizardScheduler : Form
    {
        /// <summary>
        /// Reads every wizard task again on each call rather than updating rows in place, so
        /// scheduleEntries and the grid always describe the same filtered set once a call has
        /// finished without error.
        /// </summary>
        private void PopulateTaskGrid()
        {
            // A pending cancel returns before isPopulating is set, so the flag is left as it was.
            if (cancelRequested)
                return;
            // isPopulating stays true for the whole rebuild and is reset only at the end, so
            // handlers that check it can ignore the list changes made here.
            isPopulating = true;
            // Any exception below is shown in a message box and not rethrown, so execution still
            // reaches the reset of isPopulating at the end.
            try
            {
                // The file is read once per rebuild, and the same lines are then searched for
                // every task whose last result is zero.
                string[] outputLines = null;
                // Output lines are read only while the output file exists; otherwise outputLines
                // stays null and status text is never taken from them.
                if (FileExists(outputFile))
                {
                    outputLines = (string[])ReadFileLines(outputFile);
                }
                // The grid stays disabled while rows and filters are rebuilt and is enabled again
                // only after a rebuild that finishes without an exception.
                TaskGrid.Enabled = false;
                // These three lists collect distinct display values from the entries that pass the
                // filters, so each combo box can only offer values that are listed.
                List<string> folders = new List<string>();
                List<string> schedules = new List<string>();
                List<string> statuses = new List<string>();
                // All filter values are captured before the combo boxes are cleared and refilled,
                // because they are needed afterwards to restore the selections.
                string searchText = SearchTextBox.Text;
                // A combo box with no selection gives an empty string, which turns that filter off
                // below.
                string folderFilter = (FolderFilterComboBox.SelectedItem ?? string.Empty).ToString();
                // Folder items are shown with the shared prefix replaced by LoadString(912), so
                // the prefix is put back here to compare against full folder paths. The prefix
                // used is the one left by the previous rebuild.
                if (commonFolder != null)
                    folderFilter = folderFilter.Replace(LoadString(912), commonFolder);
                string scheduleFilter = (ScheduleFilterComboBox.SelectedItem ?? string.Empty).ToString();
                string statusFilter = (StatusFilterComboBox.SelectedItem ?? string.Empty).ToString();
                TaskGrid.Rows.Clear();
                bool outputChecked = false;
                // A new list is created rather than cleared, so any earlier reference to the old
                // list keeps the old entries.
                scheduleEntries = new List<ScheduleSettings>();
                // Only RootFolder.Tasks is enumerated, so tasks kept in subfolders are never
                // listed.
                TaskService service = new TaskService();
                try
                {
                    // The finally block below disposes the service even when reading a task
                    // throws.
                    foreach (Task task in service.RootFolder.Tasks)
                    {
                        // Only tasks whose name starts with WIZARD_AESCHED_STRING are listed; all others
                        // are ignored before any parsing.
                        if (!task.Name.StartsWith(WIZARD_AESCHED_STRING))
                            continue;

                        // Only the first wizard task's XML is searched for the output text, and
                        // outputChecked stops the search for the tasks after it.
                        if (!outputChecked)
                        {
                            string xml = task.Definition.XmlText;
                            // The output text is cut from the XML between two occurrences of
                            // LoadString(440). The second search starts three characters past
                            // start, so it looks for a later occurrence.
                            int start = xml.IndexOf(LoadString(440), 2) + 2;
                            int end = xml.IndexOf(LoadString(440), start + 3) + 1;
                            if (start > -1 && end > 0)
                            {
                                string output = xml.Substring(start, end - start);
                                // lastOutput is only replaced when it already holds text and
                                // differs from the new value, so a null or empty lastOutput stays
                                // unchanged here.
                                if (output != lastOutput && !string.IsNullOrEmpty(lastOutput))
                                    lastOutput = output;
                                outputChecked = true;
                            }
                        }

                        ScheduleSettings entry = new ScheduleSettings();
                        // The action collection's text is parsed as one path, and surrounding
                        // LoadString(0) marks are stripped only when they appear at both ends.
                        string action = task.Definition.Actions.ToString();
                        if (action.StartsWith(LoadString(0)) && action.EndsWith(LoadString(0)))
                            action = action.Substring(1, action.Length - 2);
                        // The path is split at the last LoadString(328), so for "A<sep>B<sep>C"
                        // the folder is "A<sep>B" and the name starts one character after that
                        // separator, giving "C".
                        if (action.Contains(LoadString(328)))
                        {
                            entry.ProgramName = action.Substring(action.LastIndexOf(LoadString(328)) + 1);
                            entry.ProgramFolder = action.Substring(0, action.LastIndexOf(LoadString(328)));
                        }
                        else
                        {
                            // An action with no separator gets an empty folder, which makes the
                            // skip test below drop the entry.
                            entry.ProgramName = action;
                            entry.ProgramFolder = "";
                        }

                        // Only the first trigger sets the schedule text.
                        Trigger trigger = task.Definition.Triggers.Count > 0 ? task.Definition.Triggers[0] : null;
                        // This default text stays for a task with no triggers and for trigger types
                        // not handled below.
                        entry.Schedule = LoadString(922);
                        if (trigger?.GetType() == typeof(TimeTrigger))
                        {
                            entry.Schedule = LoadString(936);
                        }
                        else if (trigger?.GetType() == typeof(DailyTrigger))
                        {
                            // The day interval is added only when its text differs from
                            // LoadString(968). Otherwise the schedule is the plain daily text.
                            entry.Schedule = LoadString(954);
                            string interval = ((DailyTrigger)trigger).DaysInterval.ToString();
                            if (interval != LoadString(968))
                                entry.Schedule = entry.Schedule + LoadString(974) + interval;
                        }
                        else if (trigger?.GetType() == typeof(WeeklyTrigger))
                        {
                            // The weekly text is built by appending pieces in a fixed order: the
                            // interval (when not LoadString(968)), then either the all-days text
                            // or each day from Sunday to Saturday.
                            StringBuilder weekly = new StringBuilder(LoadString(980));
                            string interval = ((WeeklyTrigger)trigger).WeeksInterval.ToString();
                            if (interval != LoadString(968))
                                weekly.Append(LoadString(974) + interval);
                            DaysOfTheWeek days = ((WeeklyTrigger)trigger).DaysOfWeek;
                            // AllDays is itself a combination of every day flag, so when it is set
                            // the single days are cleared and only its text is appended.
                            if (days.HasFlag(DaysOfTheWeek.AllDays)) { weekly.Append(LoadString(996)); days = 0; }
                            if (days.HasFlag(DaysOfTheWeek.Sunday)) weekly.Append(LoadString(1008));
                            if (days.HasFlag(DaysOfTheWeek.Monday)) weekly.Append(LoadString(1020));
                            if (days.HasFlag(DaysOfTheWeek.Tuesday)) weekly.Append(LoadString(1032));
                            if (days.HasFlag(DaysOfTheWeek.Wednesday)) weekly.Append(LoadString(1044));
                            if (days.HasFlag(DaysOfTheWeek.Thursday)) weekly.Append(LoadString(1056));
                            if (days.HasFlag(DaysOfTheWeek.Friday)) weekly.Append(LoadString(1068));
                            if (days.HasFlag(DaysOfTheWeek.Saturday)) weekly.Append(LoadString(1080));
                            entry.Schedule = weekly.ToString();
                        }
                        else if (trigger?.GetType() == typeof(MonthlyDOWTrigger))
                        {
                            // Months are appended in calendar order, and after them come the weeks
                            // and then the days, so equal triggers always produce equal text for
                            // the schedule filter.
                            StringBuilder monthly = new StringBuilder(LoadString(1092));
                            MonthsOfTheYear months = ((MonthlyDOWTrigger)trigger).MonthsOfYear;
                            if (months.HasFlag(MonthsOfTheYear.January)) monthly.Append(LoadString(1110));
                            if (months.HasFlag(MonthsOfTheYear.February)) monthly.Append(LoadString(1122));
                            if (months.HasFlag(MonthsOfTheYear.March)) monthly.Append(LoadString(1134));
                            if (months.HasFlag(MonthsOfTheYear.April)) monthly.Append(LoadString(1146));
                            if (months.HasFlag(MonthsOfTheYear.May)) monthly.Append(LoadString(1158));
                            if (months.HasFlag(MonthsOfTheYear.June)) monthly.Append(LoadString(1170));
                            if (months.HasFlag(MonthsOfTheYear.July)) monthly.Append(LoadString(1182));
                            if (months.HasFlag(MonthsOfTheYear.August)) monthly.Append(LoadString(1194));
                            if (months.HasFlag(MonthsOfTheYear.September)) monthly.Append(LoadString(1206));
                            if (months.HasFlag(MonthsOfTheYear.October)) monthly.Append(LoadString(1218));
                            if (months.HasFlag(MonthsOfTheYear.November)) monthly.Append(LoadString(1230));
                            if (months.HasFlag(MonthsOfTheYear.December)) monthly.Append(LoadString(1242));
                            // When the text with its month names has a length of exactly 55, it is
                            // replaced by the single LoadString(1254) text, and the weeks and days
                            // are added to that.
                            if (monthly.Length == 55)
                                monthly = new StringBuilder(LoadString(1254));
                            WhichWeek weeks = ((MonthlyDOWTrigger)trigger).WeeksOfMonth;
                            // AllWeeks likewise includes each week flag, so the individual weeks
                            // are cleared as well.
                            if (weeks.HasFlag(WhichWeek.AllWeeks)) { monthly.Append(LoadString(1280)); weeks = 0; }
                            if (weeks.HasFlag(WhichWeek.FirstWeek)) monthly.Append(LoadString(1302));
                            if (weeks.HasFlag(WhichWeek.SecondWeek)) monthly.Append(LoadString(1322));
                            if (weeks.HasFlag(WhichWeek.ThirdWeek)) monthly.Append(LoadString(1342));
                            if (weeks.HasFlag(WhichWeek.FourthWeek)) monthly.Append(LoadString(1362));
                            if (weeks.HasFlag(WhichWeek.LastWeek)) monthly.Append(LoadString(1382));
                            // The all-days case here appends LoadString(1404) rather than the
                            // weekly LoadString(996), but the single day names are the same ones
                            // used for weekly triggers.
                            DaysOfTheWeek days = ((MonthlyDOWTrigger)trigger).DaysOfWeek;
                            if (days.HasFlag(DaysOfTheWeek.AllDays)) { monthly.Append(LoadString(1404)); days = 0; }
                            if (days.HasFlag(DaysOfTheWeek.Sunday)) monthly.Append(LoadString(1008));
                            if (days.HasFlag(DaysOfTheWeek.Monday)) monthly.Append(LoadString(1020));
                            if (days.HasFlag(DaysOfTheWeek.Tuesday)) monthly.Append(LoadString(1032));
                            if (days.HasFlag(DaysOfTheWeek.Wednesday)) monthly.Append(LoadString(1044));
                            if (days.HasFlag(DaysOfTheWeek.Thursday)) monthly.Append(LoadString(1056));
                            if (days.HasFlag(DaysOfTheWeek.Friday)) monthly.Append(LoadString(1068));
                            if (days.HasFlag(DaysOfTheWeek.Saturday)) monthly.Append(LoadString(1080));
                            entry.Schedule = monthly.ToString();
                        }
                        else if (trigger?.GetType() == typeof(MonthlyTrigger))
                        {
                            // Month handling for day-of-month triggers is the same as for the
                            // day-of-week form above, including the replacement at length 55.
                            StringBuilder monthly = new StringBuilder(LoadString(1092));
                            MonthsOfTheYear months = ((MonthlyTrigger)trigger).MonthsOfYear;
                            if (months.HasFlag(MonthsOfTheYear.January)) monthly.Append(LoadString(1110));
                            if (months.HasFlag(MonthsOfTheYear.February)) monthly.Append(LoadString(1122));
                            if (months.HasFlag(MonthsOfTheYear.March)) monthly.Append(LoadString(1134));
                            if (months.HasFlag(MonthsOfTheYear.April)) monthly.Append(LoadString(1146));
                            if (months.HasFlag(MonthsOfTheYear.May)) monthly.Append(LoadString(1158));
                            if (months.HasFlag(MonthsOfTheYear.June)) monthly.Append(LoadString(1170));
                            if (months.HasFlag(MonthsOfTheYear.July)) monthly.Append(LoadString(1182));
                            if (months.HasFlag(MonthsOfTheYear.August)) monthly.Append(LoadString(1194));
                            if (months.HasFlag(MonthsOfTheYear.September)) monthly.Append(LoadString(1206));
                            if (months.HasFlag(MonthsOfTheYear.October)) monthly.Append(LoadString(1218));
                            if (months.HasFlag(MonthsOfTheYear.November)) monthly.Append(LoadString(1230));
                            if (months.HasFlag(MonthsOfTheYear.December)) monthly.Append(LoadString(1242));
                            if (monthly.Length == 55)
                                monthly = new StringBuilder(LoadString(1254));
                            // Each day number is appended with the LoadString(974) separator, so
                            // days 1 and 15 add that separator plus "1" and then the separator
                            // plus "15".
                            int[] monthDays = ((MonthlyTrigger)trigger).DaysOfMonth;
                            for (int i = 0; i < monthDays.Length; i++)
                            {
                                monthly.Append(LoadString(974) + monthDays[i].ToString());
                            }
                            entry.Schedule = monthly.ToString();
                        }

                        // NextRunKey uses format LoadString(1424), which is separate from the
                        // display format LoadString(1444) used for LastRun and NextRun, and it
                        // fills its own grid column.
                        entry.NextRunKey = task.NextRunTime.ToString(LoadString(1424));
                        entry.LastRun = task.LastRunTime.ToString(LoadString(1444));
                        // A last run time whose formatted text equals LoadString(1480) is shown as
                        // LoadString(1516) instead.
                        if (entry.LastRun == LoadString(1480))
                            entry.LastRun = LoadString(1516);
                        entry.NextRun = task.NextRunTime.ToString(LoadString(1444));
                        int result = task.LastTaskResult;
                        // Status is chosen in priority order: disabled first, then a last run year
                        // before 2000, and only after those the last task result.
                        if (!task.Enabled)
                        {
                            entry.Status = LoadString(1552);
                        }
                        else if (task.LastRunTime.Year < 2000)
                        {
                            entry.Status = LoadString(1574);
                        }
                        else
                        {
                            switch (result)
                            {
                                // A zero result takes its status from the output file when a line
                                // names this task's full program path.
                                case 0:
                                    if (outputLines != null && outputLines.Length != 0)
                                    {
                                        foreach (string line in outputLines)
                                        {
                                            // A line matches when it contains the folder,
                                            // separator and name joined together, and a later
                                            // matching line overwrites the status found on an
                                            // earlier one.
                                            if (!line.Contains(entry.ProgramFolder + LoadString(328) + entry.ProgramName))
                                                continue;
                                            // The status is the text between the first two
                                            // LoadString(692) marks, so marks at index 10 and 15
                                            // give the four characters from 11 to 14. A line with
                                            // fewer than two marks leaves the status unchanged.
                                            int first = line.IndexOf(LoadString(692));
                                            int second = line.IndexOf(LoadString(692), first + 1);
                                            if (second > first)
                                                entry.Status = line.Substring(first + 1, second - first - 1);
                                        }
                                    }
                                    // If no output line gave a status, a zero result falls back to
                                    // LoadString(1592).
                                    if (string.IsNullOrEmpty(entry.Status))
                                        entry.Status = LoadString(1592);
                                    break;
                                // Each listed result code maps to its own fixed text, and the
                                // codes are matched exactly.
                                case -2147023651:
                                    entry.Status = LoadString(1600);
                                    break;
                                case 267009:
                                    entry.Status = LoadString(1632);
                                    break;
                                case 267014:
                                    entry.Status = LoadString(1652);
                                    break;
                                case 1:
                                    entry.Status = LoadString(1698);
                                    break;
                                case 2:
                                    entry.Status = LoadString(1758);
                                    break;
                                case 3:
                                    entry.Status = LoadString(1818);
                                    break;
                                case 4:
                                    entry.Status = LoadString(1866);
                                    break;
                                case 5:
                                    entry.Status = LoadString(1914);
                                    break;
                                case 6:
                                    entry.Status = LoadString(1958);
                                    break;
                                case 9:
                                    entry.Status = LoadString(2004);
                                    break;
                                case 10:
                                    entry.Status = LoadString(2052);
                                    break;
                                case 11:
                                    entry.Status = LoadString(2104);
                                    break;
                                case 12:
                                    entry.Status = LoadString(2152);
                                    break;
                                case 13:
                                    entry.Status = LoadString(2192);
                                    break;
                                // Any other code shows LoadString(2212) followed by the number, so
                                // a result of 7 gives that prefix followed by "7".
                                default:
                                    entry.Status = LoadString(2212) + result.ToString();
                                    break;
                            }
                        }

                        // Each test can only set skip, so an entry is listed only when it passes
                        // every test.
                        bool skip = false;
                        if (string.IsNullOrEmpty(entry.ProgramFolder))
                            skip = true;
                        // The search is a case-insensitive substring match on the program name
                        // only. The folder, schedule and status are not searched.
                        if (!string.IsNullOrEmpty(searchText) && !entry.ProgramName.ToLower().Contains(searchText.ToLower()))
                            skip = true;
                        // The first item added to each combo box, LoadString(2230), turns its
                        // filter off. Any other value must match the entry's full folder, schedule
                        // or status text exactly.
                        if (!string.IsNullOrEmpty(folderFilter) && folderFilter != LoadString(2230) && entry.ProgramFolder != folderFilter)
                            skip = true;
                        if (!string.IsNullOrEmpty(scheduleFilter) && scheduleFilter != LoadString(2230) && entry.Schedule != scheduleFilter)
                            skip = true;
                        if (!string.IsNullOrEmpty(statusFilter) && statusFilter != LoadString(2230) && entry.Status != statusFilter)
                            skip = true;
                        if (skip)
                            continue;

                        // Schedules and statuses are added in the order tasks are enumerated, with
                        // duplicates removed, and these lists become the combo box items.
                        if (entry.Schedule != null && !schedules.Contains(entry.Schedule))
                            schedules.Add(entry.Schedule);
                        if (entry.Status != null && !statuses.Contains(entry.Status))
                            statuses.Add(entry.Status);
                        scheduleEntries.Add(entry);
                    }
                }
                finally
                {
                    if (service != null) service.Dispose();
                }

                // commonFolder becomes the longest common leading text of the parent folders of all
                // listed entries. Example: "C:\A\x" and "C:\B\y" give parents "C:\A" and "C:\B",
                // leaving "C:\".
                foreach (ScheduleSettings entry in scheduleEntries)
                {
                    // The parent of the program folder, cut at its last separator, is what gets
                    // compared, so the shared prefix never includes the deepest folder name
                    // itself.
                    string folder = null;
                    if (entry.ProgramFolder.Contains(LoadString(328)))
                        folder = entry.ProgramFolder.Substring(0, entry.ProgramFolder.LastIndexOf(LoadString(328)));
                    else
                        folder = entry.ProgramFolder;
                    // commonFolder is a field and is only narrowed here, never reset, so it carries
                    // over between rebuilds; the first parent seen starts it.
                    if (commonFolder == null)
                    {
                        commonFolder = folder;
                        continue;
                    }
                    // A parent that already contains the current prefix leaves it unchanged.
                    if (folder.Contains(commonFolder))
                        continue;
                    StringBuilder common = new StringBuilder();
                    // Characters are copied while both strings agree. Past the end of commonFolder
                    // nothing more is appended, so the prefix can only get shorter.
                    for (int i = 0; i < folder.Length; i++)
                    {
                        if (i >= commonFolder.Length)
                            continue;
                        if (commonFolder[i] != folder[i])
                            break;
                        common.Append(folder[i]);
                    }
                    commonFolder = common.ToString();
                }

                // Folder items are built after the prefix is final, so every listed folder has the
                // same prefix replaced by LoadString(912).
                foreach (ScheduleSettings entry in scheduleEntries)
                {
                    string folder = entry.ProgramFolder;
                    if (!string.IsNullOrEmpty(commonFolder))
                        folder = folder.Replace(commonFolder, LoadString(912));
                    if (!folders.Contains(folder))
                        folders.Add(folder);
                }

                // Clearing and refilling each combo box drops its old selection, and the loops
                // below select again the item whose text matches the captured filter.
                FolderFilterComboBox.Items.Clear();
                FolderFilterComboBox.Items.Add(LoadString(2230));
                FolderFilterComboBox.Items.AddRange(folders.ToArray());
                for (int i = 0; i < FolderFilterComboBox.Items.Count; i++)
                {
                    // The captured folder filter holds the full path, so it is converted back to
                    // its display form using the new prefix before it is compared with the items.
                    string selected = folderFilter;
                    if (!string.IsNullOrEmpty(commonFolder))
                        selected = selected.Replace(commonFolder, LoadString(912));
                    if (FolderFilterComboBox.Items[i].ToString() == selected)
                        FolderFilterComboBox.SelectedIndex = i;
                }

                // The schedule and status filters are compared as captured, since their item texts
                // are not rewritten.
                ScheduleFilterComboBox.Items.Clear();
                ScheduleFilterComboBox.Items.Add(LoadString(2230));
                ScheduleFilterComboBox.Items.AddRange(schedules.ToArray());
                for (int i = 0; i < ScheduleFilterComboBox.Items.Count; i++)
                {
                    if (ScheduleFilterComboBox.Items[i].ToString() == scheduleFilter)
                        ScheduleFilterComboBox.SelectedIndex = i;
                }

                StatusFilterComboBox.Items.Clear();
                StatusFilterComboBox.Items.Add(LoadString(2230));
                StatusFilterComboBox.Items.AddRange(statuses.ToArray());
                for (int i = 0; i < StatusFilterComboBox.Items.Count; i++)
                {
                    if (StatusFilterComboBox.Items[i].ToString() == statusFilter)
                        StatusFilterComboBox.SelectedIndex = i;
                }

                // Rows follow the order of scheduleEntries, and the sorts below then reorder the
                // grid.
                foreach (ScheduleSettings entry in scheduleEntries)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(TaskGrid);
                    // Cell 1 gets the fixed LoadString(2240) text on every row, and cell 0 is not
                    // set.
                    row.Cells[1].Value = LoadString(2240);
                    row.Cells[2].Value = entry.ProgramName;
                    string folder = entry.ProgramFolder;
                    if (!string.IsNullOrEmpty(commonFolder))
                        folder = folder.Replace(commonFolder, LoadString(912));
                    // The folder column shows the same shortened form used in the folder combo
                    // box, so a row's folder text matches a filter item.
                    row.Cells[3].Value = folder;
                    row.Cells[4].Value = entry.Schedule;
                    row.Cells[5].Value = entry.NextRunKey;
                    row.Cells[6].Value = entry.LastRun;
                    row.Cells[7].Value = entry.Status;
                    row.Cells[8].Value = entry.NextRun;
                    TaskGrid.Rows.Add(row);
                }

                // The last-run column is sorted first, descending. The status column is sorted
                // second, ascending, and this second sort sets the final order.
                if (TaskGrid.Rows.Count > 0)
                {
                    TaskGrid.Sort(TaskGrid.Columns[6], System.ComponentModel.ListSortDirection.Descending);
                    TaskGrid.Sort(TaskGrid.Columns[7], System.ComponentModel.ListSortDirection.Ascending);
                }
                TaskGrid.Enabled = true;
                // Clearing the selection means no row is selected once a rebuild has finished.
                TaskGrid.ClearSelection();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.ToString()); }
            // Reached after success and after a caught exception, so handlers stop ignoring list
            // changes in both cases.
            isPopulating = false;
        }
    }
}
