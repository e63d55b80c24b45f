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
        private void OnFormLoad(object sender, EventArgs e)
        {
            PopulateTaskGrid();
            if (queuedPaths.Count > 0)
                LoadTaskSchedules(queuedPaths);
            else
                HandleBackClick(sender, e);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// Opens the schedule page for the queued paths.
        /// </summary>
        private void OnOpenScheduleClick(object sender, EventArgs e)
        {
            LoadTaskSchedules(queuedPaths);
        }

        /// <summary>
        /// Calls the action for each of the wizard's tasks whose description is a queued path.
        /// </summary>
        private void ForEachQueuedTask(Action<TaskFolder, Task> action)
        {
            using (TaskService taskService = new TaskService())
                foreach (Task task in taskService.RootFolder.Tasks)
                    if (task.Name.StartsWith(WIZARD_AESCHED_STRING) && queuedPaths.Exists(path =>
                        DescriptionMarker + path + DescriptionMarker == task.Definition.RegistrationInfo.Description))
                        action(taskService.RootFolder, task);
        }

        /// <summary>
        /// After Yes, deletes the task of every queued path; the refresh then empties the queue.
        /// </summary>
        private void OnRemoveAllClick(object sender, EventArgs e)
        {
            if (ShowMessage(string.Join(Environment.NewLine, queuedPaths), RemoveAllButton.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ForEachQueuedTask((folder, task) => DeleteTaskByName(folder, task.Name, true));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Runs the queued paths' tasks now, each until it ends or reaches its run limit.
        /// </summary>
        private void OnRunNowClick(object sender, EventArgs e)
        {
            ForEachQueuedTask((folder, task) => RunTask(task, new string[0]));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Switches each queued path's task between enabled and disabled.
        /// </summary>
        private void OnEnableToggleClick(object sender, EventArgs e)
        {
            ForEachQueuedTask((folder, task) => SetTaskEnabled(task, !IsTaskEnabled(task)));
            HandleRefreshClick(sender, e);
        }

        /// <summary>
        /// Shows the lines of the output file; the box stays empty while the file is missing.
        /// </summary>
        private void ReloadOutput(object sender, EventArgs e)
        {
            OutputTextBox.Lines = FileExists(outputFile) ? (string[])ReadFileLines(outputFile) : new string[0];
        }

        private void OnTabChanged(object sender, EventArgs e)
        {
            if (GetSelectedTab(MainTabs) == ReviewTabPage)
                ReloadOutput(sender, e);
        }

        private void OnOutputRadioChanged(object sender, EventArgs e)
        {
            if (IsRadioChecked(sender))
                ReloadOutput(sender, e);
        }

        private void OnEmptyOutputClick(object sender, EventArgs e)
        {
            TruncateFile(outputFile);
            ReloadOutput(sender, e);
        }

        /// <summary>
        /// Lists the wizard's tasks as records: shown while enabled, the task's path, its run limit
        /// in seconds, its name and its description.
        /// </summary>
        private void ListTaskRecords(object sender, EventArgs e)
        {
            RecordGrid.Rows.Clear();
            using (TaskService taskService = new TaskService())
                foreach (Task task in taskService.RootFolder.Tasks)
                    if (task.Name.StartsWith(WIZARD_AESCHED_STRING))
                    {
                        ScheduleRecord record = new ScheduleRecord(task.Path, task.Name, task.Definition.Settings.ExecutionTimeLimit.TotalSeconds.ToString(),
                            task.Definition.RegistrationInfo.Description, task.Enabled.ToString());
                        RecordGrid.Rows.Add(bool.Parse(record.Priority), record.Location, record.Period, record.Label, record.Category);
                    }
        }

        /// <summary>
        /// Opens the schedule page for the project of the selected row, its description without the
        /// markers.
        /// </summary>
        private void OnEditClick(object sender, EventArgs e)
        {
            if (RecordGrid.CurrentRow == null)
                return;
            string description = Convert.ToString(RecordGrid.CurrentRow.Cells[4].Value);
            LoadTaskSchedules(new List<string> { description.Trim(DescriptionMarker[0]) });
        }

        /// <summary>
        /// Puts the rows that hold a selected cell on the clipboard, a line a row, their cells
        /// separated by tabs.
        /// </summary>
        private void OnCopyClick(object sender, EventArgs e)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataGridViewRow row in RecordGrid.Rows)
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
        private void OnChooseFilesClick(object sender, EventArgs e)
        {
            SetDialogInitialDirectory(ProjectFileDialog, GetSpecialFolderPath(Environment.SpecialFolder.MyDocuments));
            if (ShowCommonDialog(ProjectFileDialog) == DialogResult.OK)
                LoadTaskSchedules(new List<string>((string[])GetDialogFileNames(ProjectFileDialog)));
        }
    }
}
