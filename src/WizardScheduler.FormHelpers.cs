using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;



namespace qualaZo
{
    partial class WizardScheduler : Form
    {
        /// <summary>
        /// The target must be a Form, not just any Control, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object e, global::System.Windows.Forms.Padding o)
        {
            ((global::System.Windows.Forms.Form)e).Margin = o;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((global::System.Windows.Forms.Control)e).Name = (string)o;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, global::System.Windows.Forms.Padding o)
        {
            ((global::System.Windows.Forms.Control)e).Padding = o;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSizeGripStyle(object e, global::System.Windows.Forms.SizeGripStyle o)
        {
            ((global::System.Windows.Forms.Form)e).SizeGripStyle = o;
        }

        /// <summary>
        /// The handler must be an EventHandler, or the cast throws InvalidCastException. Shown is
        /// raised only the first time the form is displayed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object e, object o)
        {
            ((global::System.Windows.Forms.Form)e).Shown += (global::System.EventHandler)o;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((global::System.Windows.Forms.Control)e).ResumeLayout(o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((global::System.Windows.Forms.Control)e).PerformLayout();
        }

        /// <summary>
        /// Call this only after BeginInit on the same component, and only once initialization is
        /// complete.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((global::System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Behaves the same as ResumeControlLayout; true also forces a pending layout to run now.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayoutWithFlag(object e, bool o)
        {
            ((global::System.Windows.Forms.Control)e).ResumeLayout(o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentDomain()
        {
            return global::System.AppDomain.CurrentDomain;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBaseDirectory(object e)
        {
            // This is the directory the application was loaded from, which can differ from the
            // current working directory.
            return ((global::System.AppDomain)e).BaseDirectory;
        }

        /// <summary>
        /// Starts the program with the arguments and waits until it exits.
        /// </summary>
        internal void RunCommand(string program, string arguments)
        {
            using (Process process = Process.Start(program, arguments))
                process.WaitForExit();
        }

        /// <summary>
        /// Holds two strings and the owning form so that RunCommand can be called later through
        /// InvokeOwner with the same values.
        /// </summary>
        private sealed class DeferredCall
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InvokeOwner()
            {
                // Owner must be set before this runs, or it throws NullReferenceException; the
                // strings go to RunCommand in field order, FirstValue then SecondValue.
                Owner.RunCommand(FirstValue, SecondValue);
            }

            public string FirstValue;
            public string SecondValue;
            public WizardScheduler Owner;
        }

        /// <summary>
        /// These static sites start out null, so any caller must create a site before it invokes
        /// one.
        /// </summary>
        private static class CallSiteCache
        {
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, object, bool, object>> BoolSite;
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, object, object>> ObjectSite;
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, string, object, object>> StringArgSite;
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, object, string, object>> MemberNameSite;
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, object, string, object>> PropertyNameSite;
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, object, string>> StringResultSite;
            /// <summary>
            /// The site returns no result, so it is used only for side effects.
            /// </summary>
            public static global::System.Runtime.CompilerServices.CallSite<global::System.Action<global::System.Runtime.CompilerServices.CallSite, object>> VoidSite;
        }
    }
}
