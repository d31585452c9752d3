/*
 * Shows a fixed-size dialog whose label, filled on Load, reads the assembly's name and version,
 * and whose OK button closes it. InitializeComponent builds the two controls, and assigning btnOK
 * through its property is what attaches btnOK_Click. AcceptButton lets Enter press OK as well.
 */
namespace ObvoRia
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;

	[DesignerGenerated]
	public class About : Form
	{
		// Fields
		private IContainer components;
		[AccessedThroughProperty("lblProduct")]
		private Label _lblProduct;
		[AccessedThroughProperty("btnOK")]
		private Button _btnOK;
		private static ArrayList __ENCList;

		// Methods
		static About()
		{
			About.__ENCList = new ArrayList();
		}

		[DebuggerNonUserCode]
		public About()
		{
			this.Load += new EventHandler(this.About_Load);
			About.__ENCList.Add(new WeakReference(this));
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.lblProduct = new Label();
			this.btnOK = new Button();
			base.SuspendLayout();
			this.lblProduct.AutoSize = true;
			this.lblProduct.Location = new Point(12, 15);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.TabIndex = 0;
			this.btnOK.Location = new Point(0x57, 0x2d);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(0x4b, 0x17);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			base.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0xfa, 0x51);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.lblProduct);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "About";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		// Properties
		internal virtual Label lblProduct
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lblProduct;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblProduct = value;
			}
		}

		internal virtual Button btnOK
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnOK;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old button before the swap keeps a replaced button from still
				// closing this form. The null checks let the property be cleared or set for the
				// first time.
				if (this._btnOK != null)
				{
					this._btnOK.Click -= new EventHandler(this.btnOK_Click);
				}
				this._btnOK = value;
				if (this._btnOK != null)
				{
					this._btnOK.Click += new EventHandler(this.btnOK_Click);
				}
			}
		}

		// Events
		private void About_Load(object sender, EventArgs e)
		{
			AssemblyName name = typeof(About).Assembly.GetName();
			this.lblProduct.Text = name.Name + " " + name.Version.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// When the form was shown with ShowDialog, closing it ends that call in the owner.
			this.Close();
		}
	}
}
