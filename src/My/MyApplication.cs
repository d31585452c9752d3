/*
 * Starts the program by turning on visual styles before any control exists. It then runs frmMain's
 * message loop, which returns when that window closes.
 */
namespace ObvoRia.My
{
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

	[StandardModule, HideModuleName]
	internal sealed class MyApplication
	{
		// Methods
		[STAThread, DebuggerHidden]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
