/*
 * Builds a narrow, always-on-top toolbar of icon buttons, each of which launches a Windows control
 * panel applet or a desktop program by name through the shell, plus a tray icon whose menu offers
 * About and Exit. The constructor calls InitializeComponent, which creates every control and
 * assigns it through a property; each property setter detaches its Click handler from the old
 * control and attaches it to the new one, so all wiring happens at that moment. Every launch
 * handler shares one pattern: try Process.Start, and on any exception show the same "Application
 * not found" box. Both exit paths dispose the tray icon before ending the process.
 */
namespace ObvoRia
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

	[DesignerGenerated]
	public class frmMain : Form
	{
		// Fields
		private IContainer components;
		[AccessedThroughProperty("btnAddPrograms")]
		private Button _btnAddPrograms;
		[AccessedThroughProperty("btnAddHardware")]
		private Button _btnAddHardware;
		[AccessedThroughProperty("btnInternet")]
		private Button _btnInternet;
		[AccessedThroughProperty("btnNetwork")]
		private Button _btnNetwork;
		[AccessedThroughProperty("btnSystem")]
		private Button _btnSystem;
		[AccessedThroughProperty("btnPower")]
		private Button _btnPower;
		[AccessedThroughProperty("btnIE")]
		private Button _btnIE;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("btnExit")]
		private Button _btnExit;
		[AccessedThroughProperty("btnOutlook")]
		private Button _btnOutlook;
		[AccessedThroughProperty("btnWord")]
		private Button _btnWord;
		[AccessedThroughProperty("NotifyIcon1")]
		private NotifyIcon _NotifyIcon1;
		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _ContextMenuStrip1;
		[AccessedThroughProperty("ExitToolStripMenuItem")]
		private ToolStripMenuItem _ExitToolStripMenuItem;
		[AccessedThroughProperty("AboutToolStripMenuItem")]
		private ToolStripMenuItem _AboutToolStripMenuItem;
		/// <summary>
		/// Holds a weak reference to every frmMain created, so the list itself never keeps a closed
		/// form alive; within this class it is only ever added to.
		/// </summary>
		private static ArrayList __ENCList;

		// Methods
		static frmMain()
		{
			// The static constructor runs before any instance constructor, so the list always
			// exists when the instance constructor adds to it.
			frmMain.__ENCList = new ArrayList();
		}

		[DebuggerNonUserCode]
		public frmMain()
		{
			// The Load handler is attached before InitializeComponent runs; the form is not shown
			// yet, so the order does not change when it fires.
			this.Load += new EventHandler(this.frmMain_Load);
			frmMain.__ENCList.Add(new WeakReference(this));
			// Must run after the list entry and before the form is shown; it is the only place the
			// controls are created and, through the property setters, given their Click handlers.
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// components owns the NotifyIcon and ContextMenuStrip, so disposing it also disposes
			// the tray icon; the null check covers a form disposed before InitializeComponent
			// created the container.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the image buttons in one column at x = 20 (Outlook, Word and Exit at x = 22),
		/// with y climbing from 0x23 = 35 through 81, 126, 174, 223, 272, 331, 383 and 429 to Exit
		/// at 492, inside a 78 x 541 client area placed at screen point (900, 10). Layout is
		/// suspended while properties are set and resumed at the end. With BackColor and
		/// TransparencyKey both white, the form's background is drawn transparent, so only the
		/// buttons and label show.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager manager = new ComponentResourceManager(typeof(frmMain));
			this.btnAddPrograms = new Button();
			this.btnAddHardware = new Button();
			this.btnInternet = new Button();
			this.btnNetwork = new Button();
			this.btnSystem = new Button();
			this.btnPower = new Button();
			this.btnIE = new Button();
			this.Label1 = new Label();
			this.btnExit = new Button();
			this.btnOutlook = new Button();
			this.btnWord = new Button();
			this.NotifyIcon1 = new NotifyIcon(this.components);
			this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
			this.AboutToolStripMenuItem = new ToolStripMenuItem();
			this.ExitToolStripMenuItem = new ToolStripMenuItem();
			this.ContextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.btnAddPrograms.Cursor = Cursors.Hand;
			this.btnAddPrograms.FlatAppearance.BorderSize = 0;
			this.btnAddPrograms.FlatStyle = FlatStyle.Flat;
			this.btnAddPrograms.Image = (Image) manager.GetObject("btnAddPrograms.Image");
			this.btnAddPrograms.Location = new Point(20, 0x23);
			this.btnAddPrograms.Name = "btnAddPrograms";
			this.btnAddPrograms.Size = new Size(0x24, 40);
			this.btnAddPrograms.TabIndex = 0;
			this.btnAddPrograms.UseVisualStyleBackColor = true;
			this.btnAddHardware.Cursor = Cursors.Hand;
			this.btnAddHardware.FlatAppearance.BorderSize = 0;
			this.btnAddHardware.FlatStyle = FlatStyle.Flat;
			this.btnAddHardware.Image = (Image) manager.GetObject("btnAddHardware.Image");
			this.btnAddHardware.Location = new Point(20, 0x51);
			this.btnAddHardware.Name = "btnAddHardware";
			this.btnAddHardware.Size = new Size(0x24, 0x27);
			this.btnAddHardware.TabIndex = 1;
			this.btnAddHardware.UseVisualStyleBackColor = true;
			this.btnInternet.Cursor = Cursors.Hand;
			this.btnInternet.FlatAppearance.BorderSize = 0;
			this.btnInternet.FlatStyle = FlatStyle.Flat;
			this.btnInternet.Image = (Image) manager.GetObject("btnInternet.Image");
			this.btnInternet.Location = new Point(20, 0x7e);
			this.btnInternet.Name = "btnInternet";
			this.btnInternet.Size = new Size(0x24, 0x21);
			this.btnInternet.TabIndex = 3;
			this.btnInternet.UseVisualStyleBackColor = true;
			this.btnNetwork.Cursor = Cursors.Hand;
			this.btnNetwork.FlatAppearance.BorderSize = 0;
			this.btnNetwork.FlatStyle = FlatStyle.Flat;
			this.btnNetwork.Image = (Image) manager.GetObject("btnNetwork.Image");
			this.btnNetwork.Location = new Point(20, 0xae);
			this.btnNetwork.Name = "btnNetwork";
			this.btnNetwork.Size = new Size(0x24, 0x27);
			this.btnNetwork.TabIndex = 4;
			this.btnNetwork.UseVisualStyleBackColor = true;
			this.btnSystem.Cursor = Cursors.Hand;
			this.btnSystem.FlatAppearance.BorderSize = 0;
			this.btnSystem.FlatStyle = FlatStyle.Flat;
			this.btnSystem.Image = (Image) manager.GetObject("btnSystem.Image");
			this.btnSystem.Location = new Point(20, 0xdf);
			this.btnSystem.Name = "btnSystem";
			this.btnSystem.Size = new Size(0x24, 0x2d);
			this.btnSystem.TabIndex = 5;
			this.btnSystem.UseVisualStyleBackColor = true;
			this.btnPower.Cursor = Cursors.Hand;
			this.btnPower.FlatAppearance.BorderSize = 0;
			this.btnPower.FlatStyle = FlatStyle.Flat;
			this.btnPower.Image = (Image) manager.GetObject("btnPower.Image");
			this.btnPower.Location = new Point(20, 0x110);
			this.btnPower.Name = "btnPower";
			this.btnPower.Size = new Size(0x24, 0x2d);
			this.btnPower.TabIndex = 6;
			this.btnPower.UseVisualStyleBackColor = true;
			this.btnIE.Cursor = Cursors.Hand;
			this.btnIE.FlatAppearance.BorderSize = 0;
			this.btnIE.FlatStyle = FlatStyle.Flat;
			this.btnIE.Image = (Image) manager.GetObject("btnIE.Image");
			this.btnIE.Location = new Point(20, 0x14b);
			this.btnIE.Name = "btnIE";
			this.btnIE.Size = new Size(0x24, 0x2a);
			this.btnIE.TabIndex = 7;
			this.btnIE.UseVisualStyleBackColor = true;
			this.Label1.AutoSize = true;
			this.Label1.BackColor = Color.Red;
			this.Label1.Location = new Point(6, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(0x49, 13);
			this.Label1.TabIndex = 8;
			this.Label1.Text = "Quick Access";
			this.btnExit.BackColor = Color.ForestGreen;
			this.btnExit.Cursor = Cursors.Hand;
			this.btnExit.FlatStyle = FlatStyle.Flat;
			this.btnExit.Location = new Point(0x16, 0x1ec);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(0x24, 0x17);
			this.btnExit.TabIndex = 9;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnOutlook.Cursor = Cursors.Hand;
			this.btnOutlook.FlatAppearance.BorderSize = 0;
			this.btnOutlook.FlatStyle = FlatStyle.Flat;
			this.btnOutlook.Image = (Image) manager.GetObject("btnOutlook.Image");
			this.btnOutlook.Location = new Point(0x16, 0x17f);
			this.btnOutlook.Name = "btnOutlook";
			this.btnOutlook.Size = new Size(0x22, 0x23);
			this.btnOutlook.TabIndex = 10;
			this.btnOutlook.UseVisualStyleBackColor = true;
			this.btnWord.Cursor = Cursors.Hand;
			this.btnWord.FlatAppearance.BorderSize = 0;
			this.btnWord.FlatStyle = FlatStyle.Flat;
			this.btnWord.Image = (Image) manager.GetObject("btnWord.Image");
			this.btnWord.Location = new Point(0x16, 0x1ad);
			this.btnWord.Name = "btnWord";
			this.btnWord.Size = new Size(0x22, 0x23);
			this.btnWord.TabIndex = 11;
			this.btnWord.UseVisualStyleBackColor = true;
			this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
			this.NotifyIcon1.Icon = (Icon) manager.GetObject("NotifyIcon1.Icon");
			this.NotifyIcon1.Text = "ObvoRia";
			this.NotifyIcon1.Visible = true;
			this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.AboutToolStripMenuItem, this.ExitToolStripMenuItem });
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new Size(0x68, 0x30);
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new Size(0x67, 0x16);
			this.AboutToolStripMenuItem.Text = "About";
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new Size(0x67, 0x16);
			this.ExitToolStripMenuItem.Text = "Exit";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(0x4e, 0x21d);
			base.Controls.Add(this.btnWord);
			base.Controls.Add(this.btnOutlook);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.btnIE);
			base.Controls.Add(this.btnPower);
			base.Controls.Add(this.btnSystem);
			base.Controls.Add(this.btnNetwork);
			base.Controls.Add(this.btnInternet);
			base.Controls.Add(this.btnAddHardware);
			base.Controls.Add(this.btnAddPrograms);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon) manager.GetObject("$this.Icon");
			base.Location = new Point(0x384, 10);
			base.MaximizeBox = false;
			base.Name = "frmMain";
			base.StartPosition = FormStartPosition.Manual;
			base.TopMost = true;
			this.TransparencyKey = Color.White;
			this.ContextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		// Properties
		internal virtual Button btnAddPrograms
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnAddPrograms;
			}
			// Synchronized locks the form instance for the duration of the setter, so two threads
			// cannot interleave the detach and attach steps on the same form.
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking from the previous button keeps a replaced control from still calling
				// this handler; the field is null on the first assignment from
				// InitializeComponent, so nothing is removed then.
				if (this._btnAddPrograms != null)
				{
					this._btnAddPrograms.Click -= new EventHandler(this.btnAddPrograms_Click);
				}
				this._btnAddPrograms = value;
				// Assigning null leaves the form with no button and no subscription; only a
				// non-null button gets the handler.
				if (this._btnAddPrograms != null)
				{
					this._btnAddPrograms.Click += new EventHandler(this.btnAddPrograms_Click);
				}
			}
		}

		internal virtual Button btnAddHardware
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnAddHardware;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				if (this._btnAddHardware != null)
				{
					this._btnAddHardware.Click -= new EventHandler(this.btnAddHardware_Click);
				}
				this._btnAddHardware = value;
				if (this._btnAddHardware != null)
				{
					this._btnAddHardware.Click += new EventHandler(this.btnAddHardware_Click);
				}
			}
		}

		internal virtual Button btnInternet
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnInternet;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnInternet != null)
				{
					this._btnInternet.Click -= new EventHandler(this.btnInternet_Click);
				}
				this._btnInternet = value;
				if (this._btnInternet != null)
				{
					this._btnInternet.Click += new EventHandler(this.btnInternet_Click);
				}
			}
		}

		internal virtual Button btnNetwork
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnNetwork;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnNetwork != null)
				{
					this._btnNetwork.Click -= new EventHandler(this.btnNetwork_Click);
				}
				this._btnNetwork = value;
				if (this._btnNetwork != null)
				{
					this._btnNetwork.Click += new EventHandler(this.btnNetwork_Click);
				}
			}
		}

		internal virtual Button btnSystem
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnSystem;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnSystem != null)
				{
					this._btnSystem.Click -= new EventHandler(this.btnSystem_Click);
				}
				this._btnSystem = value;
				if (this._btnSystem != null)
				{
					this._btnSystem.Click += new EventHandler(this.btnSystem_Click);
				}
			}
		}

		internal virtual Button btnPower
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnPower;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnPower != null)
				{
					this._btnPower.Click -= new EventHandler(this.btnPower_Click);
				}
				this._btnPower = value;
				if (this._btnPower != null)
				{
					this._btnPower.Click += new EventHandler(this.btnPower_Click);
				}
			}
		}

		internal virtual Button btnIE
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnIE;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnIE != null)
				{
					this._btnIE.Click -= new EventHandler(this.btnIE_Click);
				}
				this._btnIE = value;
				if (this._btnIE != null)
				{
					this._btnIE.Click += new EventHandler(this.btnIE_Click);
				}
			}
		}

		/// <summary>
		/// The label raises no events the form handles, so its setter only stores the reference.
		/// </summary>
		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._Label1;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual Button btnExit
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnExit;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnExit != null)
				{
					this._btnExit.Click -= new EventHandler(this.btnExit_Click);
				}
				this._btnExit = value;
				if (this._btnExit != null)
				{
					this._btnExit.Click += new EventHandler(this.btnExit_Click);
				}
			}
		}

		internal virtual Button btnOutlook
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnOutlook;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnOutlook != null)
				{
					this._btnOutlook.Click -= new EventHandler(this.btnOutlook_Click);
				}
				this._btnOutlook = value;
				if (this._btnOutlook != null)
				{
					this._btnOutlook.Click += new EventHandler(this.btnOutlook_Click);
				}
			}
		}

		internal virtual Button btnWord
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnWord;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnWord != null)
				{
					this._btnWord.Click -= new EventHandler(this.btnWord_Click);
				}
				this._btnWord = value;
				if (this._btnWord != null)
				{
					this._btnWord.Click += new EventHandler(this.btnWord_Click);
				}
			}
		}

		/// <summary>
		/// No handler is attached to the tray icon itself; its only interaction is the context menu
		/// assigned in InitializeComponent.
		/// </summary>
		internal virtual NotifyIcon NotifyIcon1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._NotifyIcon1;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._NotifyIcon1 = value;
			}
		}

		internal virtual ContextMenuStrip ContextMenuStrip1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ContextMenuStrip1;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ContextMenuStrip1 = value;
			}
		}

		/// <summary>
		/// Shares its behaviour with btnExit: both handlers dispose the tray icon and then end the
		/// application.
		/// </summary>
		internal virtual ToolStripMenuItem ExitToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ExitToolStripMenuItem;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._ExitToolStripMenuItem != null)
				{
					this._ExitToolStripMenuItem.Click -= new EventHandler(this.ExitToolStripMenuItem_Click);
				}
				this._ExitToolStripMenuItem = value;
				if (this._ExitToolStripMenuItem != null)
				{
					this._ExitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
				}
			}
		}

		internal virtual ToolStripMenuItem AboutToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return this._AboutToolStripMenuItem;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._AboutToolStripMenuItem != null)
				{
					this._AboutToolStripMenuItem.Click -= new EventHandler(this.AboutToolStripMenuItem_Click);
				}
				this._AboutToolStripMenuItem = value;
				if (this._AboutToolStripMenuItem != null)
				{
					this._AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
				}
			}
		}

		// Events
		private void btnAddPrograms_Click(object sender, EventArgs e)
		{
			// Process.Start with just a file name goes through the shell, which opens the applet
			// or program registered for that name; it throws if the name cannot be resolved.
			try
			{
				Process.Start("appwiz.cpl");
			}
			catch (Exception exception)
			{
				// SetProjectError records the exception in the Visual Basic Err object so the
				// message box runs with the error state set; ClearProjectError resets it
				// afterwards, keeping later error checks from seeing a stale error.
				ProjectData.SetProjectError(exception);
				// Every failure, whether the file is missing or the launch is refused, ends up
				// with this same text, so the message does not tell which case happened.
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnAddHardware_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("hdwwiz.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Follows the same launch-and-report pattern for timedate.cpl; no property setter in this
		/// class attaches it to a control's Click event.
		/// </summary>
		private void btnDate_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("timedate.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnInternet_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("inetcpl.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnNetwork_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("ncpa.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnSystem_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("sysdm.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnPower_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("powercfg.cpl");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnIE_Click(object sender, EventArgs e)
		{
			try
			{
				// The program is named without a path, so whether it starts depends on the shell
				// finding it on this machine; if not, the catch block below reports it.
				Process.Start("iexplore.exe");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Disposing the NotifyIcon removes it from the notification area at once; without
			// this, ending the process can leave the icon visible until the mouse passes over it.
			this.NotifyIcon1.Dispose();
			// EndApp ends the whole application right away, so nothing after this line runs and
			// form closing events are not raised.
			ProjectData.EndApp();
		}

		private void btnOutlook_Click(object sender, EventArgs e)
		{
			try
			{
				// As with the other program buttons, failure to locate the program is shown by the
				// shared message rather than passed to the caller.
				Process.Start("outlook.exe");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Handles the Load event attached in the constructor; its body is empty, so loading does
		/// nothing beyond what InitializeComponent already set up.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
		}

		private void btnWord_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("winword.exe");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Interaction.MsgBox("Application not found", MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Reached from the tray icon's context menu, so the application can be closed even while
		/// the toolbar is not being used.
		/// </summary>
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.NotifyIcon1.Dispose();
			ProjectData.EndApp();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog as soon as ShowDialog returns, so a fresh dialog
			// is built every time About is chosen.
			using (About about = new About())
			{
				// Passing this as owner makes the dialog modal to the toolbar and keeps it centred
				// on and above that always-on-top form.
				about.ShowDialog(this);
			}
		}
	}
}
