/*
 * Thin static helpers that take untyped object arguments, cast each one to a single concrete type
 * and make one call or property access on it. The types include strings, WinForms controls, grid
 * rows and cells, scheduler tasks and triggers, ScheduleSettings, ScheduleRecord, processes and
 * file dialogs; results come back boxed as object where they are references. A wrong argument type
 * fails with InvalidCastException at the cast inside the helper, not at the caller. Only
 * RemoveMatchingLines and AppendTextWithRetry hold logic of their own, both doing file I/O, and
 * AppendTextWithRetry is the only one that reads anything of the class beyond its arguments:
 * maxRetries2 and PauseThread. The NoInlining attribute keeps every helper a separate call rather
 * than merged into its caller.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32.TaskScheduler;
using System.Drawing;

namespace qualaZo
{
    internal partial class WizardScheduler : Form
    {
        /// <summary>
        /// Returns the string[] from File.ReadAllLines boxed as object; each line has its \r, \n or
        /// \r\n terminator stripped, an empty file yields an empty array, and a missing file throws
        /// FileNotFoundException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadFileLines(object path)
        {
            return File.ReadAllLines((String)path);
        }
        /// <summary>
        /// A control set visible still stays off screen while any of its parents is hidden, because
        /// Visible reads false in that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object comboBox)
        {
            // SelectedItem is null when nothing is selected, so the result needs a null check
            // before it is cast.
            return ((ComboBox)comboBox).SelectedItem;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Returns a new string with every occurrence replaced and leaves the input unchanged;
            // an empty oldValue throws ArgumentException and a null newValue removes the matches,
            // e.g. ReplaceText("a-b-c", "-", null) gives "abc".
            return ((String)text).Replace((String)oldValue, (String)newValue);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            // Returns the live row collection, so later changes to the grid show through the same
            // object passed on to ClearGridRows, AddGridRow or GetGridRowAt.
            return ((DataGridView)grid).Rows;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsStringDifferent(object left, object right)
        {
            // The string != operator compares by value, ordinally, and accepts nulls: two nulls
            // count as equal, while null and "" count as different.
            return (String)left != (String)right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEndsWith(object text, object suffix)
        {
            // EndsWith(string) without a comparison argument uses the current culture; a null text
            // throws NullReferenceException, and an empty suffix always returns true.
            return ((String)text).EndsWith((String)suffix);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // adds 2.
            return ((String)text).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LastIndexOfText(object text, object value)
        {
            // Returns the start of the last match or -1 when absent, using a culture-sensitive
            // search; for "C:\tools\run.exe" and "\" it gives 8, and SubstringFrom(text, 9) then
            // yields "run.exe".
            return ((String)text).LastIndexOf((String)value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object text, int startIndex)
        {
            // A startIndex equal to the length returns an empty string; a larger or negative one
            // throws ArgumentOutOfRangeException, so a raw -1 from a failed search must not be
            // passed in, though -1 + 1 = 0 returns the whole text.
            return ((String)text).Substring(startIndex);
        }
        /// <summary>
        /// The numbered settings accessors map as follows: First is ProgramName, Second is
        /// ProgramFolder, Third is Schedule, Fourth is NextRunKey, Fifth is LastRun, Sixth is Status
        /// and Seventh is NextRun.
        /// Keep each getter and setter pair on the same property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFirstText(object settings, object value)
        {
            ((ScheduleSettings)settings).ProgramName = (String)value;
        }
        /// <summary>
        /// As in every settings setter, value is cast to String, so a non-string argument throws
        /// InvalidCastException while null is stored as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSecondText(object settings, object value)
        {
            ((ScheduleSettings)settings).ProgramFolder = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTriggerAt(object triggers, int index)
        {
            // Picks a trigger by position; the result is typed as the base Trigger, so its
            // concrete class must be matched, for example with AreTypesEqual on GetType(), before
            // any of the interval or day getters below cast it.
            return ((TriggerCollection)triggers)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThirdText(object settings, object value)
        {
            ((ScheduleSettings)settings).Schedule = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreTypesEqual(Type left, Type right)
        {
            // Compares exact Type identity, so a class derived from DailyTrigger does not equal
            // typeof(DailyTrigger), whereas an is-check would accept it.
            return left == right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static short GetDailyInterval(object trigger)
        {
            // The cast throws InvalidCastException unless the trigger really is a DailyTrigger;
            // each trigger getter below has the same precondition for its own trigger class.
            return ((DailyTrigger)trigger).DaysInterval;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetThirdText(object settings)
        {
            return ((ScheduleSettings)settings).Schedule;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static short GetWeeklyInterval(object trigger)
        {
            return ((WeeklyTrigger)trigger).WeeksInterval;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DaysOfTheWeek GetWeeklyDays(object trigger)
        {
            // DaysOfTheWeek is a flags value, so one trigger can hold several days, e.g. Monday |
            // Friday; single days are tested with HasFlag or a bitwise AND rather than ==.
            return ((WeeklyTrigger)trigger).DaysOfWeek;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MonthsOfTheYear GetDowTriggerMonths(object trigger)
        {
            // MonthsOfTheYear is also a flags value and may combine several months in one result.
            return ((MonthlyDOWTrigger)trigger).MonthsOfYear;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static WhichWeek GetDowTriggerWeeks(object trigger)
        {
            // WhichWeek is a flags value too, so more than one week of the month can be set on the
            // same trigger.
            return ((MonthlyDOWTrigger)trigger).WeeksOfMonth;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DaysOfTheWeek GetDowTriggerDays(object trigger)
        {
            return ((MonthlyDOWTrigger)trigger).DaysOfWeek;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MonthsOfTheYear GetMonthlyMonths(object trigger)
        {
            return ((MonthlyTrigger)trigger).MonthsOfYear;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthlyDays(object trigger)
        {
            // DaysOfMonth is an int[] of day numbers, returned boxed as object, so it must be cast
            // back before its entries are read.
            return ((MonthlyTrigger)trigger).DaysOfMonth;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNextRunTime(object task)
        {
            return ((Microsoft.Win32.TaskScheduler.Task)task).NextRunTime;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFourthText(object settings, object value)
        {
            ((ScheduleSettings)settings).NextRunKey = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetLastRunTime(object task)
        {
            return ((Microsoft.Win32.TaskScheduler.Task)task).LastRunTime;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFifthText(object settings, object value)
        {
            ((ScheduleSettings)settings).LastRun = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFifthText(object settings)
        {
            return ((ScheduleSettings)settings).LastRun;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSixthText(object settings, object value)
        {
            ((ScheduleSettings)settings).Status = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLastTaskResult(object task)
        {
            return ((Microsoft.Win32.TaskScheduler.Task)task).LastTaskResult;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsTaskEnabled(object task)
        {
            // Reads the same Enabled property that SetTaskEnabled writes.
            return ((Microsoft.Win32.TaskScheduler.Task)task).Enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSeventhText(object settings, object value)
        {
            ((ScheduleSettings)settings).NextRun = (String)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSecondText(object settings)
        {
            return ((ScheduleSettings)settings).ProgramFolder;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFirstText(object settings)
        {
            return ((ScheduleSettings)settings).ProgramName;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfText(object text, object value)
        {
            // Culture-sensitive search returning the first match or -1; an empty value matches at
            // 0, so IndexOfText(x, "") is 0 for any non-null x.
            return ((String)text).IndexOf((String)value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSeventhText(object settings)
        {
            return ((ScheduleSettings)settings).NextRun;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLowerText(object text)
        {
            // ToLower() follows the current culture, so the same input can lower differently
            // between cultures, as with the Turkish dotted and dotless I; compare results only
            // with text lowered the same way.
            return ((String)text).ToLower();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsTextEqual(object text, object other)
        {
            // Instance Equals is ordinal and case-sensitive; it throws NullReferenceException when
            // text is null but returns false when only other is null.
            return ((String)text).Equals((String)other);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object text, int index)
        {
            // The index must run from 0 to length minus 1, otherwise IndexOutOfRangeException is
            // thrown.
            return ((String)text)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendChar(object builder, char value)
        {
            // Append returns the same StringBuilder it was given, so the result can be chained or
            // ignored.
            return ((StringBuilder)builder).Append(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBox)comboBox).Items;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            // Add returns the index the item landed at; with Sorted on, that is its sorted place
            // rather than Count minus 1.
            return ((ComboBox.ObjectCollection)items).Add(item);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ListToArray(object list)
        {
            // Copies the list into a new String[], so later changes to the list do not reach the
            // array.
            return ((List<String>)list).ToArray();
        }
        /// <summary>
        /// The cast to Object[] accepts a String[] such as the one ListToArray returns, through
        /// array covariance, so no per-element copy is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((Object[])values);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItemAt(object items, int index)
        {
            // Valid indexes run from 0 to GetComboItemCount minus 1; any other throws
            // ArgumentOutOfRangeException.
            return ((ComboBox.ObjectCollection)items)[index];
        }
        /// <summary>
        /// Setting -1 clears the selection, any other value outside the item range throws
        /// ArgumentOutOfRangeException, and a change raises SelectedIndexChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }
        /// <summary>
        /// Gives a new row one cell per grid column, each of its column's cell type; this has to
        /// come before GetRowCells, GetRowCellAt and SetCellValue, since a bare row has no cells,
        /// and before AddGridRow puts the row into the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateRowCells(object row, object grid)
        {
            ((DataGridViewRow)row).CreateCells((DataGridView)grid);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellAt(object cells, int index)
        {
            // Cells are indexed by column position, the order CreateRowCells built them in.
            return ((DataGridViewCellCollection)cells)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFourthText(object settings)
        {
            return ((ScheduleSettings)settings).NextRunKey;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSixthText(object settings)
        {
            return ((ScheduleSettings)settings).Status;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object rows, object row)
        {
            // Adds a row built off the grid and returns its new index; a row that already belongs
            // to a grid throws InvalidOperationException.
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }
        /// <summary>
        /// Refresh invalidates the control and its children and repaints them at once, while
        /// ForceRepaint only paints regions already marked invalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ForceControlRedraw(object control)
        {
            ((Control)control).Refresh();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object args)
        {
            // ColumnIndex is -1 when the event comes from the row header, so it must be checked
            // before use as an index.
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCellRowIndex(object args)
        {
            // RowIndex is -1 for a column-header click, and passing that to GetGridRowAt would
            // throw.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount2(object rows)
        {
            // The count includes the blank new-row placeholder when the grid lets users add rows,
            // so the last index may not hold real data.
            return ((DataGridViewRowCollection)rows).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewLine()
        {
            // On Windows this is "\r\n".
            return Environment.NewLine;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            // Blocks until the user closes the box and returns the button pressed, e.g.
            // DialogResult.Yes or DialogResult.No for MessageBoxButtons.YesNo.
            return MessageBox.Show((String)text, (String)caption, buttons);
        }
        /// <summary>
        /// Arguments and FileName must be set on the ProcessStartInfo before StartProcess reads it;
        /// later changes do not affect a process already started.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProcessArguments(object startInfo, object arguments)
        {
            ((ProcessStartInfo)startInfo).Arguments = (String)arguments;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProcessFileName(object startInfo, object fileName)
        {
            ((ProcessStartInfo)startInfo).FileName = (String)fileName;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcess(object startInfo)
        {
            // Process.Start can return null when no new process is created, so the result needs a
            // null check before WaitProcessExit or GetProcessExitCode.
            return Process.Start((ProcessStartInfo)startInfo);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetFormatColumnIndex(object args)
        {
            return ((DataGridViewCellFormattingEventArgs)args).ColumnIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConvertValue(object args)
        {
            return ((ConvertEventArgs)args).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFormatCellStyle(object args)
        {
            // Changes to this style affect only how the cell being formatted is drawn, not the
            // defaults of its column or row.
            return ((DataGridViewCellFormattingEventArgs)args).CellStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }
        /// <summary>
        /// The named colors returned here and below are fully opaque, except Transparent, whose
        /// alpha is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetLightGoldenrodColor()
        {
            return Color.LightGoldenrodYellow;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetMistyRoseColor()
        {
            return Color.MistyRose;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetToday()
        {
            // Today is midnight of the local date, while GetNow keeps the time of day; a run at
            // 14:00 today is later than Today but earlier than Now at 15:00.
            return DateTime.Today;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color MakeColorFromArgb(int red, int green, int blue)
        {
            // The three-argument Color.FromArgb sets alpha to 255; each component must lie from 0
            // to 255 or ArgumentException is thrown, so MakeColorFromArgb(255, 255, 255) is opaque
            // white.
            return Color.FromArgb(red, green, blue);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetFormatRowIndex(object args)
        {
            return ((DataGridViewCellFormattingEventArgs)args).RowIndex;
        }
        /// <summary>
        /// The tooltip shows only while the grid's ShowCellToolTips is on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellToolTip(object cell, object text)
        {
            ((DataGridViewCell)cell).ToolTipText = (String)text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunTask(object task, object parameters)
        {
            // The parameters argument must be a String[], and the running-task object Run returns
            // is passed back boxed as object.
            return ((Microsoft.Win32.TaskScheduler.Task)task).Run((String[])parameters);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTaskEnabled(object task, bool enabled)
        {
            ((Microsoft.Win32.TaskScheduler.Task)task).Enabled = enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSpecialFolderPath(Environment.SpecialFolder folder)
        {
            // Environment.GetFolderPath returns an empty string when the folder does not exist on
            // the system, so a path built from it needs checking.
            return Environment.GetFolderPath(folder);
        }
        /// <summary>
        /// InitialDirectory and FileName have to be set before ShowCommonDialog for them to apply
        /// to that showing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogInitialDirectory(object dialog, object directory)
        {
            ((FileDialog)dialog).InitialDirectory = (String)directory;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogFileName(object dialog, object fileName)
        {
            ((FileDialog)dialog).FileName = (String)fileName;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            // Modal call that blocks until the dialog closes; the file names are meaningful only
            // when it returns DialogResult.OK.
            return ((CommonDialog)dialog).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDialogFileNames(object dialog)
        {
            // Returns every selected path as a string[], which holds a single entry when
            // multi-select is off.
            return ((FileDialog)dialog).FileNames;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcessByPath(object path)
        {
            // As with StartProcess, the returned Process can be null when no new process is
            // created.
            return Process.Start((String)path);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearRecordList(object records)
        {
            ((List<ScheduleRecord>)records).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RemoveMatchingLines(object path, object text)
        {
            // Writes the file back without the lines equal to text, and says whether any went.
            string[] lines = File.ReadAllLines((String)path);
            // Whole lines are matched exactly with ordinal !=, so extra spaces or a case
            // difference keep a line; for lines a, b, a and text a, only b is kept.
            string[] kept = Array.FindAll(lines, line => line != (String)text);
            // The file is rewritten even when nothing matched, and afterwards every line,
            // including the last, ends in Environment.NewLine.
            File.WriteAllLines((String)path, kept);
            // Comparing lengths tells whether anything was removed without a second scan: 1 < 3
            // gives true in the example above, while text c keeps all three lines and gives false.
            return kept.Length < lines.Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TestValuesMatch(object first, object second)
        {
            // Forwards both arguments unchanged, so first must be a file path, and the call
            // rewrites that file without the lines equal to second; the bool reports whether any
            // line went.
            return RemoveMatchingLines(first, second);
        }
        /// <summary>
        /// The record getters A to E read Location, Priority, Period, Category and Label in that
        /// order, each boxed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordFieldA(object record)
        {
            return ((ScheduleRecord)record).Location;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordFieldB(object record)
        {
            return ((ScheduleRecord)record).Priority;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordFieldC(object record)
        {
            return ((ScheduleRecord)record).Period;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordFieldD(object record)
        {
            return ((ScheduleRecord)record).Category;
        }
        /// <summary>
        /// Update paints only regions already invalidated and marks nothing dirty itself, so
        /// without an earlier invalidation it draws nothing new.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ForceRepaint(object control)
        {
            ((Control)control).Update();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSplitPanelOne(object splitContainer)
        {
            // Panel1 is the top or left panel, depending on the container's orientation.
            return ((SplitContainer)splitContainer).Panel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordFieldE(object record)
        {
            return ((ScheduleRecord)record).Label;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            // Convert.ToInt32 returns 0 for a null string rather than throwing, throws
            // FormatException for text such as "12a" and OverflowException beyond the int range,
            // e.g. "3000000000".
            return Convert.ToInt32((String)text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandDefaultStyle(object band)
        {
            // DataGridViewBand is the base of both rows and columns, so either can be passed; a
            // color set on this style becomes the default for cells in that band that have no
            // style of their own.
            return ((DataGridViewBand)band).DefaultCellStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetLightYellowColor()
        {
            return Color.LightYellow;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskFactory()
        {
            // Returns the shared default factory, which StartNewTask then uses to queue an action.
            return System.Threading.Tasks.Task.Factory;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartNewTask(object factory, object action)
        {
            // The action must be a System.Action, since any other delegate type fails the cast;
            // the returned task is already started.
            return ((TaskFactory)factory).StartNew((System.Action)action);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WaitTaskTimeSpan(object task, TimeSpan timeout)
        {
            // Returns false if the timeout passes first while the task keeps running; if the task
            // faulted, Wait throws AggregateException instead.
            return ((System.Threading.Tasks.Task)task).Wait(timeout);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetPaleGreenColor()
        {
            return Color.PaleGreen;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTaskListCount(object tasks)
        {
            return ((List<System.Threading.Tasks.Task>)tasks).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AppendTextWithRetry(object path, object text)
        {
            // Appends text as a line. A file another program holds is tried again after a pause,
            // maxRetries2 times in all; false when every try failed.
            for (int i = 0; i < maxRetries2; i++)
            {
                // Only IOException, which covers a file held open elsewhere, leads to another try;
                // other exceptions such as UnauthorizedAccessException leave the method at once.
                try
                {
                    // AppendAllText creates the file when it is missing and closes it after each
                    // call, so no handle stays open between tries.
                    File.AppendAllText((String)path, (String)text + Environment.NewLine);
                    return true;
                }
                catch (IOException)
                {
                    // The pause also follows the last failed try: with maxRetries2 = 3 and the
                    // file locked throughout, three pauses pass before false, while locked twice
                    // and then free, the third try returns true after two pauses.
                    PauseThread(500);
                }
            }
            // Also reached at once when maxRetries2 is zero or negative, in which case the file is
            // never touched.
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CompareTaskValues(object first, object second)
        {
            // Forwards to AppendTextWithRetry, so first is the file path and second the line
            // appended; true means the write went through.
            return AppendTextWithRetry(first, second);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetLightBlueColor()
        {
            return Color.LightBlue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WaitTaskMillis(object task, int milliseconds)
        {
            // Returns false if the task has not finished within the given milliseconds; -1 waits
            // without limit and 0 only checks whether it has finished.
            return ((System.Threading.Tasks.Task)task).Wait(milliseconds);
        }
        /// <summary>
        /// Removing shifts later tasks down by one: in a list of three, after RemoveTaskAt(tasks,
        /// 0) the former index 1 sits at 0 and GetTaskListCount gives 2, so a loop removing by
        /// index must not step past the shifted item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveTaskAt(object tasks, int index)
        {
            ((List<System.Threading.Tasks.Task>)tasks).RemoveAt(index);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            // String.Concat treats a null argument as an empty string, so ConcatFourStrings("a",
            // null, "b", "c") gives "abc".
            return String.Concat((String)first, (String)second, (String)third, (String)fourth);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WaitProcessExit(object process, int milliseconds)
        {
            // Returns false if the process is still running after the given milliseconds; -1 waits
            // without limit.
            return ((Process)process).WaitForExit(milliseconds);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetProcessExitCode(object process)
        {
            // ExitCode throws InvalidOperationException while the process is still running, so it
            // is read only after WaitProcessExit returns true.
            return ((Process)process).ExitCode;
        }
    }
}
