using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace qualaZo
{
    internal partial class WizardScheduler : Form
    {
        /// <summary>
        /// Fills the task list, then opens the schedule page for the project paths the program was
        /// started with, or the list layout when there are none.
        /// </summary>
        private void OnSortRequested(object sender, EventArgs e)
        {
            PopulateTaskGrid();
            if (Pages.Count > 0)
                LoadTaskSchedules(Pages);
            else
                HandleNextClick(sender, e);
        }

        private void OnLoadCompleted(object sender, EventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// Opens the schedule page for the queued paths.
        /// </summary>
        private void OnTabIndexValueClick(object sender, EventArgs e)
        {
            LoadTaskSchedules(Pages);
        }

        /// <summary>
        /// Calls the action for each of the wizard's tasks whose description is a queued path.
        /// </summary>
        private void ForEachQueuedTask(Action<TaskFolder, Task> action)
        {
            using (TaskService taskService = new TaskService())
                foreach (Task task in taskService.RootFolder.Tasks)
                    if (task.Name.StartsWith(WIZARD_AESCHED_STRING) && Pages.Exists(path =>
                        DescriptionMarker + path + DescriptionMarker == task.Definition.RegistrationInfo.Description))
                        action(taskService.RootFolder, task);
        }

        /// <summary>
        /// After Yes, deletes the task of every queued path; the refresh then empties the queue.
        /// </summary>
        private void OnDragOffsetClick(object sender, EventArgs e)
        {
            if (ShowMessage(string.Join(Environment.NewLine, Pages), dragOffset.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ForEachQueuedTask((folder, task) => DeleteTaskByName(folder, task.Name, true));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Runs the queued paths' tasks now, each until it ends or reaches its run limit.
        /// </summary>
        private void OnStateKeyClick(object sender, EventArgs e)
        {
            ForEachQueuedTask((folder, task) => RunTask(task, new string[0]));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Switches each queued path's task between enabled and disabled.
        /// </summary>
        private void OnMarkerValueClick(object sender, EventArgs e)
        {
            ForEachQueuedTask((folder, task) => SetTaskEnabled(task, !IsTaskEnabled(task)));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Shows the lines of the output file; the box stays empty while the file is missing.
        /// </summary>
        private void HandleSelectionChanged(object sender, EventArgs e)
        {
            eventKey.Lines = FileExists(noticeText) ? (string[])ReadFileLines(noticeText) : new string[0];
        }

        private void InitializeEntries(object sender, EventArgs e)
        {
            if (GetSelectedTab(MainTabs) == ReviewTabPage)
                HandleSelectionChanged(sender, e);
        }

        private void HandleInputChanged(object sender, EventArgs e)
        {
            if (IsRadioChecked(sender))
                HandleSelectionChanged(sender, e);
        }

        private void ApplyPageSettings(object sender, EventArgs e)
        {
            TruncateFile(noticeText);
            HandleSelectionChanged(sender, e);
        }

        /// <summary>
        /// Lists the wizard's tasks as records: shown while enabled, the task's path, its run limit
        /// in seconds, its name and its description.
        /// </summary>
        private void HandleClearClick(object sender, EventArgs e)
        {
            borderWidth.Rows.Clear();
            using (TaskService taskService = new TaskService())
                foreach (Task task in taskService.RootFolder.Tasks)
                    if (task.Name.StartsWith(WIZARD_AESCHED_STRING))
                    {
                        ScheduleRecord record = new ScheduleRecord(task.Path, task.Name, task.Definition.Settings.ExecutionTimeLimit.TotalSeconds.ToString(),
                            task.Definition.RegistrationInfo.Description, task.Enabled.ToString());
                        borderWidth.Rows.Add(bool.Parse(record.Priority), record.Location, record.Period, record.Label, record.Category);
                    }
        }

        /// <summary>
        /// Opens the schedule page for the project of the selected row, its description without the
        /// markers.
        /// </summary>
        private void HandleCancelClick(object sender, EventArgs e)
        {
            if (borderWidth.CurrentRow == null)
                return;
            string description = Convert.ToString(borderWidth.CurrentRow.Cells[4].Value);
            LoadTaskSchedules(new List<string> { description.Trim(DescriptionMarker[0]) });
        }

        /// <summary>
        /// Puts the rows that hold a selected cell on the clipboard, a line a row, their cells
        /// separated by tabs.
        /// </summary>
        private void HandleStartClick(object sender, EventArgs e)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataGridViewRow row in borderWidth.Rows)
            {
                IEnumerable<DataGridViewCell> cells = row.Cells.Cast<DataGridViewCell>();
                if (cells.Any(cell => cell.Selected))
                    text.AppendLine(string.Join("\t", cells.Select(cell => cell.Value)));
            }
            if (text.Length > 0)
                Clipboard.SetText(text.ToString());
        }

        /// <summary>
        /// Lets the user choose project files, starting in My Documents, and opens the schedule page
        /// for them.
        /// </summary>
        private void HandleLoad(object sender, EventArgs e)
        {
            SetDialogInitialDirectory(viewMode, GetSpecialFolderPath(Environment.SpecialFolder.MyDocuments));
            if (ShowCommonDialog(viewMode) == DialogResult.OK)
                LoadTaskSchedules(new List<string>((string[])GetDialogFileNames(viewMode)));
        }
    }
}
