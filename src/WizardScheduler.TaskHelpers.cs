using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32.TaskScheduler;

namespace qualaZo
{
    partial class WizardScheduler : Form
    {
        /// <summary>
        /// Every helper in this class carries NoInlining, so each one stays its own stack frame and
        /// is never folded into its caller. Every object argument is cast to the concrete type. A
        /// wrong type throws InvalidCastException, and null gets through the cast and then fails on
        /// member access.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static WizardScheduler()
        {
            // The bootstrap call comes first, ahead of every resource lookup below; keep it first
            // so the string lookups only run after it has finished.
            RunBootstrap();
            // basePath is assigned before outputFile and defaultFilter because both are built from
            // it. Reordering these lines would pass null into CombinePaths, and Path.Combine
            // throws ArgumentNullException on a null part.
            basePath = GetBaseDirectory(GetCurrentDomain());
            // Path.Combine returns the second part unchanged when it is rooted, so an absolute
            // resource string ignores basePath completely.
            outputFile = CombinePaths(basePath, GetResourceString(204));
            defaultFilter = CombinePaths(basePath, GetResourceString(246));
            maxRetries2 = 20;
            maxRetries = 190;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunBootstrap()
        {
            Bootstrapper.ComponentLoader.Initialize();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceString(int id)
        {
            return StringTable.Strings.GetString(id);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LoadString(int id)
        {
            return StringTable.Strings.ol99ukmDA(id);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRunningProcesses()
        {
            // Each returned Process holds its own handle. The list is a snapshot, so any entry may
            // already have exited by the time it is read.
            return Process.GetProcesses();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProcessName(object process)
        {
            return ((Process)process).ProcessName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object left, object right)
        {
            // This is an ordinal, case-sensitive comparison. Two nulls compare equal, and a null
            // never equals an empty string.
            return (string)left == (string)right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMainModule(object process)
        {
            // MainModule throws Win32Exception when the process cannot be inspected, such as a
            // protected process or a 64-bit process read from a 32-bit one. It throws
            // InvalidOperationException once the process has exited. Callers walking
            // GetRunningProcesses must expect both.
            return ((Process)process).MainModule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModuleFileName(object module)
        {
            return ((ProcessModule)module).FileName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            // As with ConcatStrings, null parts are joined as empty strings.
            return String.Concat((string)first, (string)second, (string)third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetComTypeByProgId(object progId)
        {
            // An unregistered ProgID returns null here instead of throwing. Passing that null on
            // to CreateComInstance makes Activator.CreateInstance throw ArgumentNullException.
            return Type.GetTypeFromProgID((string)progId);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateComInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type ResolveTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateBinderArgument(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags flags, object name)
        {
            return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(flags, (string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConvertWithBinder(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags flags, Type type, Type context)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.Convert(flags, type, context);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAssemblyName(object assembly)
        {
            return ((Assembly)assembly).GetName();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAssemblyVersion(object assemblyName)
        {
            return ((AssemblyName)assemblyName).Version;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            // String.Concat treats a null argument as an empty string, so this helper never
            // returns null.
            return String.Concat((string)first, (string)second);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            // Contains is ordinal and case-sensitive, and a null value throws
            // ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWatcherSynchronizingObject(object watcher, object target)
        {
            ((FileSystemWatcher)watcher).SynchronizingObject = (System.ComponentModel.ISynchronizeInvoke)target;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWatcherPath(object watcher, object path)
        {
            ((FileSystemWatcher)watcher).Path = (string)path;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWatcherFilter(object watcher, object filter)
        {
            ((FileSystemWatcher)watcher).Filter = (string)filter;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddWatcherChangedHandler(object watcher, object handler)
        {
            ((FileSystemWatcher)watcher).Changed += (FileSystemEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWatcherEnabled(object watcher, bool enabled)
        {
            ((FileSystemWatcher)watcher).EnableRaisingEvents = enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            // When the grid lets users add rows, RowCount also counts the empty new-row
            // placeholder. A grid showing 3 records then reports 4.
            return ((DataGridView)grid).RowCount;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortGrid(object grid, object column, System.ComponentModel.ListSortDirection direction)
        {
            ((DataGridView)grid).Sort((DataGridViewColumn)column, direction);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ContainsControl(object controls, object control)
        {
            // Only direct children are checked, and a control nested deeper reports false.
            return ((Control.ControlCollection)controls).Contains((Control)control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Remove((Control)control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectTab(object tabControl, object tabPage)
        {
            ((TabControl)tabControl).SelectedTab = (TabPage)tabPage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object list)
        {
            // The argument must really be a List<ScheduleRecord>; a list of any other element type
            // fails the cast.
            return ((List<ScheduleRecord>)list).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PauseThread(int milliseconds)
        {
            // On the UI thread this freezes the form for the whole wait. Repeated calls multiply
            // the delay, so 20 calls of 500 ms block for 10 seconds.
            System.Threading.Thread.Sleep(milliseconds);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ProcessPendingEvents()
        {
            // DoEvents runs queued handlers before returning, including clicks and a close of this
            // form. Code after a call must not assume the form is still open or its state
            // unchanged.
            Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombinePaths(object first, object second)
        {
            return Path.Combine((string)first, (string)second);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRootFolder(object service)
        {
            return ((TaskService)service).RootFolder;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFolderTasks(object folder)
        {
            return ((TaskFolder)folder).Tasks;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskDefinition(object task)
        {
            return ((Task)task).Definition;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRegistrationInfo(object definition)
        {
            return ((TaskDefinition)definition).RegistrationInfo;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRegistrationDescription(object info)
        {
            return ((TaskRegistrationInfo)info).Description;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskName(object task)
        {
            return ((Task)task).Name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringStartsWith(object text, object prefix)
        {
            // StartsWith(string) compares with the current culture, so the result can differ from
            // an ordinal check for some characters.
            return ((string)text).StartsWith((string)prefix);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskActions(object definition)
        {
            return ((TaskDefinition)definition).Actions;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfInString(object text, object value, int startIndex)
        {
            // This overload compares with the current culture and returns -1 when the value is not
            // found. A startIndex past the end of text throws ArgumentOutOfRangeException.
            return ((string)text).IndexOf((string)value, startIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object text, int startIndex, int length)
        {
            // A -1 from IndexOfInString must be checked before it reaches here. A negative start,
            // or startIndex + length greater than the text length, throws
            // ArgumentOutOfRangeException. For example, "abc" with start 1 and length 3 needs 4
            // characters but has only 3.
            return ((string)text).Substring(startIndex, length);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object text)
        {
            return String.IsNullOrEmpty((string)text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator)
        {
            // A false result means the enumerator has gone past the last item, and Current must
            // not be read after that.
            return ((IEnumerator)enumerator).MoveNext();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteTaskByName(object folder, object name, bool exceptionOnNotExists)
        {
            ((TaskFolder)folder).DeleteTask((string)name, exceptionOnNotExists);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateNewTask(object service)
        {
            // The new definition only exists in memory. Nothing appears in the scheduler until it
            // is passed to RegisterTask.
            return ((TaskService)service).NewTask();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRegistrationDescription(object info, object description)
        {
            ((TaskRegistrationInfo)info).Description = (string)description;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskPrincipal(object definition)
        {
            return ((TaskDefinition)definition).Principal;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPrincipalLogonType(object principal, TaskLogonType logonType)
        {
            ((TaskPrincipal)principal).LogonType = logonType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetPickerValue(object picker)
        {
            return ((DateTimePicker)picker).Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TimeSpan MinutesToTimeSpan(double minutes)
        {
            // The value is rounded to the nearest millisecond, and 90 minutes gives 1 hour 30
            // minutes.
            return TimeSpan.FromMinutes(minutes);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object radioButton)
        {
            return ((RadioButton)radioButton).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTriggerStartBoundary(object trigger, DateTime start)
        {
            ((Trigger)trigger).StartBoundary = start;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskTriggers(object definition)
        {
            return ((TaskDefinition)definition).Triggers;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddTrigger(object triggers, object trigger)
        {
            // Add returns the trigger that was added to the collection.
            return ((TriggerCollection)triggers).Add((Trigger)trigger);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption)
        {
            // The message box is modal and blocks until the user dismisses it.
            return MessageBox.Show((string)text, (string)caption);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDailyDaysInterval(object trigger, short interval)
        {
            ((DailyTrigger)trigger).DaysInterval = interval;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyWeeksInterval(object trigger, short interval)
        {
            ((WeeklyTrigger)trigger).WeeksInterval = interval;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedIndices(object listBox)
        {
            return ((ListBox)listBox).SelectedIndices;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndexCount(object indices)
        {
            return ((ListBox.SelectedIndexCollection)indices).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedIndexEnumerator(object indices)
        {
            // The enumerator walks the live selection, so changing the selection during the loop
            // makes the next MoveNext throw.
            return ((ListBox.SelectedIndexCollection)indices).GetEnumerator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator)
        {
            // Current is only valid after MoveNextItem has returned true.
            return ((IEnumerator)enumerator).Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetBuilderLength(object builder)
        {
            return ((StringBuilder)builder).Length;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendText(object builder, object text)
        {
            return ((StringBuilder)builder).Append((string)text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItems(object listBox)
        {
            return ((ListBox)listBox).Items;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItemAt(object items, int index)
        {
            return ((ListBox.ObjectCollection)items)[index];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ParseEnum(Type enumType, object value)
        {
            // Enum.Parse is case-sensitive here. It accepts comma-separated names that combine
            // into a flags value, such as "Monday, Friday", and it also accepts numeric text. An
            // unknown name throws ArgumentException.
            return Enum.Parse(enumType, (string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyDaysOfWeek(object trigger, DaysOfTheWeek days)
        {
            ((WeeklyTrigger)trigger).DaysOfWeek = days;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyDowMonths(object trigger, MonthsOfTheYear months)
        {
            ((MonthlyDOWTrigger)trigger).MonthsOfYear = months;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyDowWeeks(object trigger, WhichWeek weeks)
        {
            ((MonthlyDOWTrigger)trigger).WeeksOfMonth = weeks;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyDowDays(object trigger, DaysOfTheWeek days)
        {
            ((MonthlyDOWTrigger)trigger).DaysOfWeek = days;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMonths(object trigger, MonthsOfTheYear months)
        {
            ((MonthlyTrigger)trigger).MonthsOfYear = months;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToIntArray(object list)
        {
            return ((List<int>)list).ToArray();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyDaysOfMonth(object trigger, object days)
        {
            ((MonthlyTrigger)trigger).DaysOfMonth = (int[])days;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStringArray(object values)
        {
            // Null elements are treated as empty strings, but a null array throws
            // ArgumentNullException.
            return String.Concat((string[])values);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddTaskAction(object actions, object action)
        {
            // Add returns the action that was added to the collection.
            return ((ActionCollection)actions).Add((Microsoft.Win32.TaskScheduler.Action)action);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTaskSettings(object definition)
        {
            return ((TaskDefinition)definition).Settings;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisallowStartOnBattery(object settings, bool value)
        {
            ((TaskSettings)settings).DisallowStartIfOnBatteries = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWakeToRun(object settings, bool value)
        {
            ((TaskSettings)settings).WakeToRun = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRunOnlyIfNetwork(object settings, bool value)
        {
            ((TaskSettings)settings).RunOnlyIfNetworkAvailable = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartWhenAvailable(object settings, bool value)
        {
            ((TaskSettings)settings).StartWhenAvailable = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExecutionTimeLimit(object settings, TimeSpan limit)
        {
            ((TaskSettings)settings).ExecutionTimeLimit = limit;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RegisterTask(object folder, object path, object definition)
        {
            // The returned registered task is separate from the definition object that was passed
            // in.
            return ((TaskFolder)folder).RegisterTaskDefinition((string)path, (TaskDefinition)definition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringListCount(object list)
        {
            return ((List<string>)list).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHoneydewColor()
        {
            return System.Drawing.Color.Honeydew;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, System.Drawing.Color color)
        {
            ((Control)control).BackColor = color;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            // False is returned for a missing file, for a path without access, and for a null or
            // invalid path, instead of throwing.
            return File.Exists((string)path);
        }
    }
}
