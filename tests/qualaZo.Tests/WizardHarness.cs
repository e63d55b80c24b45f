/*
 * Drives the wizard form in tests over a temporary scheduler folder and answers every window it
 * opens. The constructor sets the process-wide TASKSCHEDULER_DIR variable to that folder before
 * building the form. It then starts a Windows Forms timer whose ticks run on the UI thread, so
 * they still fire inside a message box's modal loop and can close it. Tests change the form's
 * private state by reflection, drive it with Click and Select, and read back the registered tasks.
 * The variable and Application.OpenForms are shared by the whole process, so the assembly turns
 * off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using qualaZo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace qualaZo.Tests
{
    /// <summary>
    /// The wizard as Main builds it, over a scheduler folder of its own, with every message box it
    /// raises answered from a timer and recorded.
    /// </summary>
    internal sealed class WizardHarness : IDisposable
    {
        public readonly string Folder;
        private readonly bool ownsFolder;
        public readonly WizardScheduler Form;
        /// <summary>
        /// Each entry is a message box's text and caption joined by "|".
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The button a message box is closed with: "Yes", "No" or "OK".</summary>
        public string Answer = "Yes";
        /// <summary>What is done with a window that is neither a message box nor a wizard, such as a file dialog.</summary>
        public Action<Form> Dialog = dialog => dialog.Close();
        /// <summary>
        /// Every 100 ms, a tick runs CloseMessageBoxes over the windows open at that moment.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 100 };

        public WizardHarness(params string[] args) : this(null, args)
        {
        }

        private WizardHarness(string folder, string[] args)
        {
            // Only a harness that made its folder deletes it; one made by Restart shares its
            // parent's folder and leaves it in place.
            ownsFolder = folder == null;
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Set before the form is constructed, so its constructor already runs with this
            // folder.
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Folder);
            Form = new WizardScheduler(args);
            closer.Tick += (sender, e) => CloseMessageBoxes();
            closer.Start();
        }

        /// <summary>A second start of the program over this one's scheduler folder.</summary>
        public WizardHarness Restart(params string[] args) => new WizardHarness(Folder, args);

        public WizardHarness Show()
        {
            Form.Show();
            // Lets the shown form handle its pending messages before the test goes on.
            Application.DoEvents();
            return this;
        }

        /// <summary>
        /// Searches nested controls too; Single throws unless exactly one control has the name.
        /// </summary>
        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        /// <summary>
        /// Field also finds static fields, while SetField finds only instance ones.
        /// </summary>
        public object Field(string name) => typeof(WizardScheduler).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(Form);

        public void SetField(string name, object value) => typeof(WizardScheduler).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);

        public object Call(string name, params object[] args) => typeof(WizardScheduler).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);

        public List<string> QueuedPaths => (List<string>)Field("queuedPaths");

        public string[] TabNames => Get<TabControl>("MainTabs").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();

        public static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        public void Select(string listBox, params string[] items)
        {
            ListBox list = Get<ListBox>(listBox);
            // Earlier selections are kept; an item missing from the list gives index -1, which
            // SetSelected rejects.
            foreach (string item in items)
                list.SetSelected(list.Items.IndexOf(item), true);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public List<Task> Tasks()
        {
            // The tasks are copied into a list before the service is disposed.
            using (TaskService service = new TaskService())
                return service.RootFolder.Tasks.ToList();
        }

        /// <summary>Registers a wizard task for the project that has neither trigger nor action.</summary>
        public void RegisterBareTask(string project)
        {
            using (TaskService service = new TaskService())
            {
                TaskDefinition bare = service.NewTask();
                bare.RegistrationInfo.Description = "\"" + project + "\"";
                service.RootFolder.RegisterTaskDefinition("[344]9", bare);
            }
        }

        private void CloseMessageBoxes()
        {
            // The ToList snapshot is needed because clicking or closing a box changes OpenForms
            // during the loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => !(open is WizardScheduler)).ToList())
            {
                // Mono's message box paints its text, which it keeps in a field.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text == null)
                {
                    Dialog(box);
                    continue;
                }
                Messages.Add(text.GetValue(box) + "|" + box.Text);
                // Accelerator ampersands are dropped, so "&Yes" matches an Answer of "Yes"; with
                // no match the first button is pressed.
                Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer)
                    ?? box.Controls.OfType<Button>().FirstOrDefault();
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
            }
        }

        public void Dispose()
        {
            // The timer is disposed first, so no tick runs while the form is being disposed.
            closer.Dispose();
            Form.Dispose();
            if (ownsFolder)
            {
                Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", null);
                Directory.Delete(Folder, true);
            }
        }
    }
}
