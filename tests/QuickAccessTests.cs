/*
 * RunProgram queues a 300 ms timer, then blocks in the program's Main, so the test body runs on
 * the UI thread once frmMain is open. Any exception is carried out and rethrown after the loop
 * ends. Launch tests put a stubs directory on PATH and read the file the stubs write to. The Exit
 * tests run this assembly as a child whose Main returns 3, so a zero exit code shows the Exit path
 * ended the process itself.
 */
namespace ObvoRia.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;
	using Timer = System.Windows.Forms.Timer;

	// Each test runs the program through its own start, ObvoRia.My.MyApplication.Main, and works the
	// window that it opens from a timer inside the program's message loop.
	public class QuickAccessTests
	{
		private static readonly string Stubs = FindStubs();
		private static readonly List<Timer> Pending = new List<Timer>();

		private static string FindStubs()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
			{
				// Trimming first matters because BaseDirectory ends with a separator. Example:
				// "/x/bin/Debug/" becomes "/x/bin/Debug", whose parent is "/x/bin".
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			}
			return Path.Combine(dir, "stubs");
		}

		// Runs the program, calls work on its window once the loop runs, then closes the window.
		private static void RunProgram(Action<frmMain> work)
		{
			Exception failure = null;
			After(300, () =>
			{
				// Single requires exactly one frmMain to be open.
				frmMain form = Application.OpenForms.OfType<frmMain>().Single();
				try
				{
					work(form);
				}
				catch (Exception exception)
				{
					failure = exception;
				}
				// Closing the main form ends Application.Run, so Main below returns.
				form.Close();
			});
			ObvoRia.My.MyApplication.Main();
			// a timer that a failed test left waiting must not fire in the next test's window
			Pending.ForEach(timer => timer.Dispose());
			Pending.Clear();
			if (failure != null)
			{
				throw new Exception("failed inside the program's loop", failure);
			}
		}

		/// <summary>
		/// Ticks arrive on the UI thread. The timer is stopped and disposed before action runs,
		/// because action may block in a nested modal loop where a live timer would tick again.
		/// </summary>
		private static void After(int milliseconds, Action action)
		{
			Timer timer = new Timer { Interval = milliseconds };
			Pending.Add(timer);
			timer.Tick += (sender, e) =>
			{
				timer.Stop();
				timer.Dispose();
				Pending.Remove(timer);
				action();
			};
			timer.Start();
		}

		/// <summary>
		/// Pairs each launcher button with the command name its stub is expected to log.
		/// </summary>
		private static IEnumerable<KeyValuePair<Button, string>> Launchers(frmMain form)
		{
			yield return new KeyValuePair<Button, string>(form.btnAddPrograms, "appwiz.cpl");
			yield return new KeyValuePair<Button, string>(form.btnAddHardware, "hdwwiz.cpl");
			yield return new KeyValuePair<Button, string>(form.btnInternet, "inetcpl.cpl");
			yield return new KeyValuePair<Button, string>(form.btnNetwork, "ncpa.cpl");
			yield return new KeyValuePair<Button, string>(form.btnSystem, "sysdm.cpl");
			yield return new KeyValuePair<Button, string>(form.btnPower, "powercfg.cpl");
			yield return new KeyValuePair<Button, string>(form.btnIE, "iexplore.exe");
			yield return new KeyValuePair<Button, string>(form.btnOutlook, "outlook.exe");
			yield return new KeyValuePair<Button, string>(form.btnWord, "winword.exe");
		}

		[Fact]
		public void StartOpensTopMostWindowWithButtonsAndTrayMenu()
		{
			RunProgram(form =>
			{
				Assert.True(form.Visible);
				Assert.True(form.TopMost);
				Assert.Equal(new Point(900, 10), form.Location);
				Assert.Equal("Quick Access", form.Label1.Text);
				Assert.All(Launchers(form), pair => Assert.True(pair.Key.Visible && pair.Key.Image != null));
				Assert.True(form.btnExit.Visible);
				Assert.Equal("Exit", form.btnExit.Text);
				Assert.Equal("ObvoRia", form.NotifyIcon1.Text);
				Assert.NotNull(form.NotifyIcon1.Icon);
				Assert.Equal(new[] { "About", "Exit" }, form.NotifyIcon1.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
			});
		}

		[Fact]
		public void EachButtonStartsItsOwnProgram()
		{
			string log = Path.GetTempFileName();
			string path = Environment.GetEnvironmentVariable("PATH");
			// The colon is the Unix PATH separator, so the stubs are found before any real
			// program.
			Environment.SetEnvironmentVariable("PATH", Stubs + ":" + path);
			Environment.SetEnvironmentVariable("OBVORIA_STUB_LOG", log);
			try
			{
				RunProgram(form =>
				{
					int count = 0;
					foreach (KeyValuePair<Button, string> pair in Launchers(form))
					{
						pair.Key.PerformClick();
						count++;
						string[] lines = new string[0];
						// Launching is asynchronous, so this polls up to 100 times at 100 ms,
						// about 10 s per button, until the log holds one line per click.
						for (int wait = 0; (wait < 100) && (lines.Length < count); wait++)
						{
							Thread.Sleep(100);
							lines = File.ReadAllLines(log);
						}
						Assert.Equal(count, lines.Length);
						// The newest line belongs to the button just clicked.
						Assert.Equal(pair.Value, lines[count - 1].Trim());
					}
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				Environment.SetEnvironmentVariable("OBVORIA_STUB_LOG", null);
				File.Delete(log);
			}
		}

		[Fact]
		public void FailedLaunchShowsApplicationNotFoundAndWindowStays()
		{
			RunProgram(form =>
			{
				foreach (KeyValuePair<Button, string> pair in Launchers(form))
				{
					string message = null;
					// The timer is queued before the click because PerformClick blocks inside the
					// modal message box, and the timer fires within that nested loop.
					After(300, () =>
					{
						Form box = Application.OpenForms.Cast<Form>().Last();
						// Reads the message text from a non-public field named msgbox_text on the
						// box's type.
						message = (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
						box.Close();
					});
					pair.Key.PerformClick();
					Assert.Equal("Application not found", message);
					Assert.True(form.Visible && !form.IsDisposed);
				}
			});
		}

		[Fact]
		public void TrayMenuAboutOpensModalDialogWithNameAndVersion()
		{
			RunProgram(form =>
			{
				About about = null;
				bool modal = false;
				string product = null;
				After(300, () =>
				{
					about = Application.OpenForms.OfType<About>().Single();
					// Modal and Owner are read while the dialog is still open.
					modal = about.Modal && (about.Owner == form);
					product = about.lblProduct.Text;
					about.btnOK.PerformClick();
				});
				// This blocks until the timer presses OK and the dialog closes.
				form.AboutToolStripMenuItem.PerformClick();
				AssemblyName name = typeof(About).Assembly.GetName();
				Assert.True(modal);
				Assert.Equal("About", about.Text);
				Assert.Equal(name.Name + " " + name.Version, product);
				Assert.False(about.Visible);
				Assert.True(about.IsDisposed);
			});
		}

		[Theory]
		[InlineData("btnExit")]
		[InlineData("ExitToolStripMenuItem")]
		public void ExitDisposesTrayIconAndEndsProgram(string item)
		{
			// Runs this test assembly's own Main, passing the item to click as its only argument.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObvoRia.Tests.exe") + "\" " + item);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			using (Process child = Process.Start(info))
			{
				Assert.True(child.WaitForExit(30000));
				string output = child.StandardOutput.ReadToEnd();
				// The child's output is added to the failure message.
				Assert.True(child.ExitCode == 0, output + child.StandardError.ReadToEnd());
				Assert.Contains("tray icon disposed", output);
			}
		}

		// The child process of the Exit tests: clicks the named item in the running program.
		public static int Main(string[] args)
		{
			RunProgram(form =>
			{
				// Subscribed before the click so that disposal during Exit is printed for the
				// parent to find.
				form.NotifyIcon1.Disposed += (sender, e) => Console.WriteLine("tray icon disposed");
				if (args[0] == "btnExit")
				{
					form.btnExit.PerformClick();
				}
				else
				{
					form.ExitToolStripMenuItem.PerformClick();
				}
			});
			// Reaching this means Exit did not end the process, and the parent treats the nonzero
			// code as a failure.
			return 3;
		}
	}
}
