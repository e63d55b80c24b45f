using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace qualaZo
{
	internal partial class WizardScheduler : Form
	{
		/// <summary>
		/// Dispatches by column: column 0 ticks rows into the queue, column 1 deletes the matching
		/// scheduled task, and column 2 opens the file in the program held in lastOutput.
		/// </summary>
		void HandleCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (isPopulating)
			{
				return;
			}

			if (e.ColumnIndex == 0)
			{
				DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();

				if (e.RowIndex > -1)
				{
					chk = (DataGridViewCheckBoxCell)TaskGrid.Rows[e.RowIndex].Cells[0];

					string path = "";
					object fileName = TaskGrid.Rows[e.RowIndex].Cells[2].Value;
					object folder = TaskGrid.Rows[e.RowIndex].Cells[3].Value;

					if (fileName != null && folder != null)
					{
						// The path is folder, a backslash, then the file name. It stays empty when
						// either cell is null, and an empty path is never queued.
						path = string.Concat(folder.ToString(), "\\", fileName.ToString());
					}

					if (commonFolder != null)
					{
						path = path.Replace("/", commonFolder);
					}

					// Toggle the row and keep the selection list in step
					if (chk.Value == null || chk.Value.ToString() == "False")
					{
						chk.Value = true;

						if (!string.IsNullOrEmpty(path) && !queuedPaths.Contains(path))
						{
							queuedPaths.Add(path);
						}
					}
					else
					{
						chk.Value = false;

						if (!string.IsNullOrEmpty(path) && queuedPaths.Contains(path))
						{
							queuedPaths.Remove(path);
						}
					}
				}
				else if (TaskGrid.Rows.Count > 0)
				{
					// Header click selects or clears every row
					bool isChecked = true;

					// The header acts as a toggle. If every row is already queued it clears them
					// all, otherwise it ticks them all. The count comparison relies on queuedPaths
					// holding no duplicates, which the Contains checks ensure.
					if (queuedPaths.Count == TaskGrid.Rows.Count)
					{
						isChecked = false;
					}

					queuedPaths = new List<string>();

					for (int i = 0; i < TaskGrid.Rows.Count; i++)
					{
						chk = (DataGridViewCheckBoxCell)TaskGrid.Rows[i].Cells[0];
						chk.Value = isChecked;

						if (!isChecked)
						{
							continue;
						}

						string path = "";
						object fileName = TaskGrid.Rows[i].Cells[2].Value;
						object folder = TaskGrid.Rows[i].Cells[3].Value;

						if (fileName != null && folder != null)
						{
							path = string.Concat(folder.ToString(), "\\", fileName.ToString());
						}

						if (commonFolder != null)
						{
							path = path.Replace("/", commonFolder);
						}

						if (!string.IsNullOrEmpty(path) && !queuedPaths.Contains(path))
						{
							queuedPaths.Add(path);
						}
					}
				}

				// Apply and OpenScheduleButton stay enabled only while at least one path is queued.
				if (queuedPaths.Count > 0)
				{
					PresetComboBox.Enabled = true;
					OpenScheduleButton.Enabled = true;
				}
				else
				{
					PresetComboBox.Enabled = false;
					OpenScheduleButton.Enabled = false;
				}

				return;
			}

			if (e.ColumnIndex == 1)
			{
				if (e.RowIndex < 0)
				{
					return;
				}

				string tn = string.Empty;
				object fileName = TaskGrid.Rows[e.RowIndex].Cells[2].Value;
				object folder = TaskGrid.Rows[e.RowIndex].Cells[3].Value;

				if (fileName == null || folder == null)
				{
					return;
				}

				tn = string.Concat(folder.ToString(), "\\", fileName.ToString());

				if (commonFolder != null)
				{
					tn = tn.Replace("/", commonFolder);
				}

				// A path that still exists on disk only shows a message. Only a missing file goes
				// on to the confirmation and deletion.
				if (!string.IsNullOrEmpty(tn) && File.Exists(tn))
				{
					ShowMessage(tn);
					return;
				}

				if (MessageBox.Show(string.Concat("You are about to schedule remote processes.", Environment.NewLine, tn), "Schedule Tasks", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}

				using (Microsoft.Win32.TaskScheduler.TaskService TS = new Microsoft.Win32.TaskScheduler.TaskService())
				{
					string taskName = null;

					foreach (Microsoft.Win32.TaskScheduler.Task T in TS.RootFolder.Tasks)
					{
						string description = T.Definition.RegistrationInfo.Description;
						string name = T.Name;

						// Only tasks whose path contains a backslash are considered; all others are
						// skipped.
						if (!T.Path.Contains("\\"))
						{
							continue;
						}

						// Look for the task that refers to this file.
						if (string.Concat(DescriptionMarker, tn, DescriptionMarker) == description)
						{
							taskName = name;
						}
					}

					if (!string.IsNullOrEmpty(taskName))
					{
						TS.RootFolder.DeleteTask(taskName, true);
					}
				}

				// Rebuilding the grid loses every tick, so the queue is dropped with it.
				queuedPaths = new List<string>();
				PopulateTaskGrid();
				return;
			}

			if (e.ColumnIndex == 2)
			{
				if (e.RowIndex < 0)
				{
					return;
				}

				try
				{
					queuedPaths = new List<string>();

					string file = string.Empty;
					object fileName = TaskGrid.Rows[e.RowIndex].Cells[2].Value;
					object folder = TaskGrid.Rows[e.RowIndex].Cells[3].Value;

					if (fileName == null || folder == null)
					{
						return;
					}

					file = string.Concat(folder.ToString(), "\\", fileName.ToString());

					if (commonFolder != null)
					{
						file = file.Replace("/", commonFolder);
					}

					if (string.IsNullOrEmpty(file) || !File.Exists(file))
					{
						return;
					}

					ProcessStartInfo info = new ProcessStartInfo();
					// The path is wrapped in the same marker used in task descriptions, so the
					// launched program gets it in that form.
					info.Arguments = string.Concat(DescriptionMarker, file, DescriptionMarker);
					info.FileName = lastOutput;
					Process.Start(info);
				}
				catch (Exception ex)
				{
					ShowMessage(ex.Message);
				}
			}
		}

		void HandleCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (isPopulating || e == null)
			{
				return;
			}

			if (e.ColumnIndex == 7 && e.Value != null)
			{
				// The cast assumes column 7 only ever holds strings.
				string lead = (string)e.Value;

				if (lead == "Run Ready !")
				{
					e.CellStyle.BackColor = Color.White;
				}
				else if (lead == "Ready for Run")
				{
					e.CellStyle.BackColor = Color.LightYellow;
				}
				else if (lead != null)
				{
					e.CellStyle.BackColor = Color.LightPink;
				}
			}

			if (e.ColumnIndex == 6 && e.Value != null)
			{
				string LastRun = (string)e.Value;
				// This uses a 12-hour hour without a leading zero, so the cell turns green only if
				// its text contains the current time to the second in this exact layout.
				string date = DateTime.Now.ToString("yyyy:MM:dd h:mm:ss");

				if (LastRun.Contains(date))
				{
					e.CellStyle.BackColor = Color.FromArgb(192, 255, 192);
				}
				else
				{
					e.CellStyle.BackColor = Color.White;
				}
			}

			if (e.ColumnIndex == 3 && e.RowIndex > -1)
			{
				DataGridViewCell cell = this.TaskGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];

				if (cell != null && cell.Value != null)
				{
					// This rewrites the stored cell value, not just the displayed text, so later
					// path building reads the replaced commonFolder.
					cell.Value = cell.Value.ToString().Replace("/", commonFolder);
				}
			}
		}
		
		void ResetSelection(object sender, EventArgs e)
		{
			// Restore the list
			queuedPaths = new List<string>();
			
			PopulateTaskGrid();
		}

		void OnFolderFilterChanged(object sender, EventArgs e)
		{		
			if (isPopulating)
			{
				return;
			}

			// Reloading the grid loses every tick, so the queue is cleared to match.
			queuedPaths = new List<string>();
						
			PopulateTaskGrid();

			return;
		}

		void HandleRefreshClick(object sender, EventArgs e)
		{
			// Update the client listing.
			if (isPopulating) {
				return;
			}

			queuedPaths = new List<string>();
			PopulateTaskGrid();
		}

		void OnStatusFilterChanged(object sender, EventArgs e)
		{	
			if (isPopulating)
			{
				return;
			}

			queuedPaths = new List<string>();
			PopulateTaskGrid();
			return;
		}		

		void HandleNoOp(object sender, EventArgs e)
		{
		}
	}
}
