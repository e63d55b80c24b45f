// Stand-in for Windows' Task Scheduler library (Microsoft.Win32.TaskScheduler), which needs
// Windows' COM service and throws under Mono. Only the members the wizard calls are here. Each
// registered task is one XML file in a folder: TASKSCHEDULER_DIR, else
// <LocalApplicationData>/TaskScheduler.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskService : IDisposable
    {
        public TaskService()
        {
            string folder = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
            if (string.IsNullOrEmpty(folder))
                folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");
            Directory.CreateDirectory(folder);
            RootFolder = new TaskFolder(folder);
        }

        public TaskFolder RootFolder { get; }

        public TaskDefinition NewTask() => new TaskDefinition();

        /// <summary>Returns null when no task has this name.</summary>
        public Task GetTask(string taskPath)
        {
            string file = RootFolder.FileOf(taskPath);
            return File.Exists(file) ? new Task(file) : null;
        }

        public void Dispose()
        {
        }
    }

    public sealed class TaskFolder
    {
        private readonly string folder;

        internal TaskFolder(string folder)
        {
            this.folder = folder;
        }

        internal string FileOf(string taskPath) => System.IO.Path.Combine(folder, taskPath.TrimStart('\\') + ".xml");

        /// <summary>A snapshot, ordered by name, so tasks may be deleted while it is walked.</summary>
        public TaskCollection Tasks => new TaskCollection(Directory.GetFiles(folder, "*.xml").OrderBy(file => file, StringComparer.Ordinal).Select(file => new Task(file)).ToList());

        /// <summary>Registering under a name in use replaces that task; the new one is enabled and has never run.</summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            string file = FileOf(path);
            Task.Save(file, definition, true, DateTime.MinValue, Task.NeverRun);
            return new Task(file);
        }

        public void DeleteTask(string name, bool exceptionOnNotExists = true)
        {
            string file = FileOf(name);
            if (File.Exists(file))
                File.Delete(file);
            else if (exceptionOnNotExists)
                throw new FileNotFoundException("No task of this name.", name);
        }
    }

    public sealed class TaskCollection : ReadOnlyCollection<Task>
    {
        internal TaskCollection(IList<Task> tasks) : base(tasks)
        {
        }
    }

    public class Task
    {
        internal const int NeverRun = 267011;
        internal const int Terminated = 267014;

        private readonly string file;
        private bool enabled;

        internal Task(string file)
        {
            this.file = file;
            XElement root = XElement.Load(file);
            Definition = TaskDefinition.FromXml(root);
            enabled = (bool)root.Attribute("Enabled");
            LastRunTime = (DateTime)root.Attribute("LastRunTime");
            LastTaskResult = (int)root.Attribute("LastTaskResult");
        }

        public string Name => System.IO.Path.GetFileNameWithoutExtension(file);

        public string Path => "\\" + Name;

        public TaskDefinition Definition { get; }

        public DateTime LastRunTime { get; private set; }

        public int LastTaskResult { get; private set; }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Save(file, Definition, enabled, LastRunTime, LastTaskResult);
            }
        }

        /// <summary>The first trigger's next time after now; DateTime.MinValue when disabled or when it will not fire again.</summary>
        public DateTime NextRunTime => enabled && Definition.Triggers.Count > 0 ? Definition.Triggers[0].NextRun(DateTime.Now) : DateTime.MinValue;

        /// <summary>
        /// Starts the first action's program and waits for it up to the execution time limit (none
        /// when zero). The result is its exit code, Terminated when it had to be killed, or the start
        /// error's code (2 for a missing program).
        /// </summary>
        public RunningTask Run(params string[] parameters)
        {
            ExecAction action = Definition.Actions.OfType<ExecAction>().First();
            LastRunTime = DateTime.Now;
            try
            {
                ProcessStartInfo start = new ProcessStartInfo(action.Path.Trim('"'), action.Arguments) { UseShellExecute = false };
                if (!string.IsNullOrEmpty(action.WorkingDirectory))
                    start.WorkingDirectory = action.WorkingDirectory;
                using (Process process = Process.Start(start))
                {
                    TimeSpan limit = Definition.Settings.ExecutionTimeLimit;
                    int wait = limit == TimeSpan.Zero ? -1 : (int)Math.Min(limit.TotalMilliseconds, int.MaxValue);
                    if (process.WaitForExit(wait))
                        LastTaskResult = process.ExitCode;
                    else
                    {
                        process.Kill();
                        LastTaskResult = Terminated;
                    }
                }
            }
            catch (Win32Exception error)
            {
                LastTaskResult = error.NativeErrorCode;
            }
            Save(file, Definition, enabled, LastRunTime, LastTaskResult);
            return new RunningTask(file);
        }

        internal static void Save(string file, TaskDefinition definition, bool enabled, DateTime lastRunTime, int lastTaskResult)
        {
            XElement root = definition.ToXml();
            root.SetAttributeValue("Enabled", enabled);
            root.SetAttributeValue("LastRunTime", lastRunTime);
            root.SetAttributeValue("LastTaskResult", lastTaskResult);
            root.Save(file);
        }
    }

    /// <summary>What Run returns: the task as it stands after the run.</summary>
    public sealed class RunningTask : Task
    {
        internal RunningTask(string file) : base(file)
        {
        }
    }
}
