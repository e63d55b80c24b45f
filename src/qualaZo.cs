using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace qualaZo {
	internal static class qualaZo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			// This must run before any window is created, or Windows Forms throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new WizardScheduler(args));
		}
	}
}
