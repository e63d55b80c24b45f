// Stand-in for Windows' Task Scheduler library (see TaskService.cs): a task's definition, and how
// it is written to and read from the task's file.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskDefinition
    {
        public TaskRegistrationInfo RegistrationInfo { get; private set; } = new TaskRegistrationInfo();

        public TaskPrincipal Principal { get; private set; } = new TaskPrincipal();

        public TaskSettings Settings { get; private set; } = new TaskSettings();

        public TriggerCollection Triggers { get; } = new TriggerCollection();

        public ActionCollection Actions { get; } = new ActionCollection();

        /// <summary>
        /// This stub's text is its own form, one element per class with one attribute per property,
        /// not the Task Scheduler XML the library gives, and unlike the library's XmlText it cannot
        /// be set.
        /// </summary>
        public string XmlText => ToXml().ToString();

        internal XElement ToXml() => new XElement("Task", Write(RegistrationInfo), Write(Principal), Write(Settings),
            new XElement("Triggers", Triggers.Select(Write)), new XElement("Actions", Actions.Select(Write)));

        internal static TaskDefinition FromXml(XElement task)
        {
            TaskDefinition definition = new TaskDefinition
            {
                RegistrationInfo = (TaskRegistrationInfo)Read(task.Element(nameof(TaskRegistrationInfo))),
                Principal = (TaskPrincipal)Read(task.Element(nameof(TaskPrincipal))),
                Settings = (TaskSettings)Read(task.Element(nameof(TaskSettings))),
            };
            foreach (XElement trigger in task.Element("Triggers").Elements())
                definition.Triggers.Add((Trigger)Read(trigger));
            foreach (XElement action in task.Element("Actions").Elements())
                definition.Actions.Add((Action)Read(action));
            return definition;
        }

        /// <summary>One element named after the part's class, an attribute for each settable property that is not null.</summary>
        private static XElement Write(object part)
        {
            XElement element = new XElement(part.GetType().Name);
            foreach (PropertyInfo property in part.GetType().GetProperties().Where(property => property.CanWrite))
            {
                object value = property.GetValue(part);
                if (value is int[] numbers)
                    value = string.Join(",", numbers);
                else if (value is TimeSpan span)
                    value = span.ToString("c");
                element.SetAttributeValue(property.Name, value);
            }
            return element;
        }

        private static object Read(XElement element)
        {
            Type type = typeof(TaskDefinition).Assembly.GetType(typeof(TaskDefinition).Namespace + "." + element.Name.LocalName, true);
            object part = FormatterServices.GetUninitializedObject(type);
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = type.GetProperty(attribute.Name.LocalName);
                Type valueType = property.PropertyType;
                string text = attribute.Value;
                object value;
                if (valueType == typeof(int[]))
                    value = text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                else if (valueType.IsEnum)
                    value = Enum.Parse(valueType, text);
                else if (valueType == typeof(TimeSpan))
                    value = TimeSpan.ParseExact(text, "c", CultureInfo.InvariantCulture);
                else if (valueType == typeof(DateTime))
                    value = (DateTime)attribute;
                else
                    value = Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
                property.SetValue(part, value);
            }
            return part;
        }
    }

    public sealed class TaskRegistrationInfo
    {
        public string Description { get; set; }
    }

    public enum TaskLogonType
    {
        InteractiveToken = 3,
    }

    public sealed class TaskPrincipal
    {
        public TaskLogonType LogonType { get; set; } = TaskLogonType.InteractiveToken;
    }

    public sealed class TaskSettings
    {
        /// <summary>
        /// This starts false here. A new definition from the library starts with this and
        /// StopIfGoingOnBatteries true.
        /// </summary>
        public bool DisallowStartIfOnBatteries { get; set; }

        public bool StopIfGoingOnBatteries { get; set; }

        public bool RunOnlyIfNetworkAvailable { get; set; }

        public bool DisallowStartOnRemoteAppSession { get; set; }

        public bool WakeToRun { get; set; }

        public bool StartWhenAvailable { get; set; }

        /// <summary>How long a run may take before it is stopped; zero is no limit.</summary>
        public TimeSpan ExecutionTimeLimit { get; set; } = TimeSpan.FromHours(72);
    }

    public sealed class TriggerCollection : Collection<Trigger>
    {
        public new Trigger Add(Trigger trigger)
        {
            base.Add(trigger);
            return trigger;
        }
    }

    public sealed class ActionCollection : Collection<Action>
    {
        public new Action Add(Action action)
        {
            base.Add(action);
            return action;
        }

        /// <summary>Each action's command line, one a line.</summary>
        public override string ToString() => string.Join(Environment.NewLine, this);
    }

    public abstract class Action
    {
    }

    public sealed class ExecAction : Action
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }

        public override string ToString() => Path + " " + Arguments;
    }
}
