/*
 * A port settings panel built on PortSIOControl hides the base class's station label and field,
 * moves the extension-mode group up into their place, shrinks itself by the same distance and pins
 * the default button to its bottom-right corner. The checksum and terminator check boxes are
 * exchanged under the keys "[sio],checksum" and "[sio],terminator", after the base class exchanges
 * its own fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using System.Text;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LANNOVEX_LSIO
{
	///
	/// Summary description for PortControl.
	///
	public class PortControl : PortSIOControl
	{
		private System.Windows.Forms.GroupBox gpExtentionMode;
		private System.Windows.Forms.CheckBox ckExtSum;
		private System.Windows.Forms.CheckBox ckTerm;
		///
		/// Required designer variable.
		///
		private System.ComponentModel.IContainer components = null;

		public PortControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.ControlShow("lbStation", false);
			this.ControlShow("udStation", false);

			{
				Point p, p1;
				Control ctrl;

				// The layout shift must run after InitializeComponent, because it reads the
				// locations the designer set.
				ctrl = (Control)this.ControlGet("lbStation");
				p = ctrl.Location;
				ctrl = (Control)this.ControlGet("gpExtentionMode");
				p1 = ctrl.Location;
				// p1 becomes the group's offset from the station label. With the label at (8,40)
				// and the group at (8,100), p1.Y is 60, so the group moves up to Y 40.
				p1.X -= p.X;
				p1.Y -= p.Y;

				string[] strControlNames = {"gpExtentionMode", null};
				Size size;
				Button btn;

				// The loop stops at the null sentinel, so names added before it are shifted as
				// well.
				for (int i = 0; strControlNames[i] != null; i++)
				{
					ctrl = (Control)this.ControlGet(strControlNames[i]);
					ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - p1.Y);
				}
						
				// The panel loses the same 60 pixels, so no empty band is left where the station
				// fields were.
				size = new Size(this.Size.Width, this.Size.Height - p1.Y);
				this.Size = size;

				btn = (Button)this.ControlGet("bnDefault");
				btn.Click += new System.EventHandler(this.bnDefault_Click);
				// This runs after the resize, so the button lands in the new bottom-right corner.
				p = new Point(this.Size.Width - btn.Size.Width, this.Size.Height - btn.Size.Height);
				btn.Location = p;
			}
		}

		///
		/// Clean up any resources being used.
		///
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		///
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortControl));
			this.gpExtentionMode = new System.Windows.Forms.GroupBox();
			this.ckExtSum = new System.Windows.Forms.CheckBox();
			this.ckTerm = new System.Windows.Forms.CheckBox();
			this.gpExtentionMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpExtentionMode
			// 
			this.gpExtentionMode.AccessibleDescription = resources.GetString("gpExtentionMode.AccessibleDescription");
			this.gpExtentionMode.AccessibleName = resources.GetString("gpExtentionMode.AccessibleName");
			this.gpExtentionMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpExtentionMode.Anchor")));
			this.gpExtentionMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpExtentionMode.BackgroundImage")));
			this.gpExtentionMode.Controls.Add(this.ckExtSum);
			this.gpExtentionMode.Controls.Add(this.ckTerm);
			this.gpExtentionMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpExtentionMode.Dock")));
			this.gpExtentionMode.Enabled = ((bool)(resources.GetObject("gpExtentionMode.Enabled")));
			this.gpExtentionMode.Font = ((System.Drawing.Font)(resources.GetObject("gpExtentionMode.Font")));
			this.gpExtentionMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpExtentionMode.ImeMode")));
			this.gpExtentionMode.Location = ((System.Drawing.Point)(resources.GetObject("gpExtentionMode.Location")));
			this.gpExtentionMode.Name = "gpExtentionMode";
			this.gpExtentionMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpExtentionMode.RightToLeft")));
			this.gpExtentionMode.Size = ((System.Drawing.Size)(resources.GetObject("gpExtentionMode.Size")));
			this.gpExtentionMode.TabIndex = ((int)(resources.GetObject("gpExtentionMode.TabIndex")));
			this.gpExtentionMode.TabStop = false;
			this.gpExtentionMode.Text = resources.GetString("gpExtentionMode.Text");
			this.gpExtentionMode.Visible = ((bool)(resources.GetObject("gpExtentionMode.Visible")));
			// 
			// ckExtSum
			// 
			this.ckExtSum.AccessibleDescription = resources.GetString("ckExtSum.AccessibleDescription");
			this.ckExtSum.AccessibleName = resources.GetString("ckExtSum.AccessibleName");
			this.ckExtSum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ckExtSum.Anchor")));
			this.ckExtSum.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("ckExtSum.Appearance")));
			this.ckExtSum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ckExtSum.BackgroundImage")));
			this.ckExtSum.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckExtSum.CheckAlign")));
			this.ckExtSum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ckExtSum.Dock")));
			this.ckExtSum.Enabled = ((bool)(resources.GetObject("ckExtSum.Enabled")));
			this.ckExtSum.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ckExtSum.FlatStyle")));
			this.ckExtSum.Font = ((System.Drawing.Font)(resources.GetObject("ckExtSum.Font")));
			this.ckExtSum.Image = ((System.Drawing.Image)(resources.GetObject("ckExtSum.Image")));
			this.ckExtSum.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckExtSum.ImageAlign")));
			this.ckExtSum.ImageIndex = ((int)(resources.GetObject("ckExtSum.ImageIndex")));
			this.ckExtSum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ckExtSum.ImeMode")));
			this.ckExtSum.Location = ((System.Drawing.Point)(resources.GetObject("ckExtSum.Location")));
			this.ckExtSum.Name = "ckExtSum";
			this.ckExtSum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ckExtSum.RightToLeft")));
			this.ckExtSum.Size = ((System.Drawing.Size)(resources.GetObject("ckExtSum.Size")));
			this.ckExtSum.TabIndex = ((int)(resources.GetObject("ckExtSum.TabIndex")));
			this.ckExtSum.Text = resources.GetString("ckExtSum.Text");
			this.ckExtSum.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckExtSum.TextAlign")));
			this.ckExtSum.Visible = ((bool)(resources.GetObject("ckExtSum.Visible")));
			// 
			// ckTerm
			// 
			this.ckTerm.AccessibleDescription = resources.GetString("ckTerm.AccessibleDescription");
			this.ckTerm.AccessibleName = resources.GetString("ckTerm.AccessibleName");
			this.ckTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ckTerm.Anchor")));
			this.ckTerm.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("ckTerm.Appearance")));
			this.ckTerm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ckTerm.BackgroundImage")));
			this.ckTerm.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckTerm.CheckAlign")));
			this.ckTerm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ckTerm.Dock")));
			this.ckTerm.Enabled = ((bool)(resources.GetObject("ckTerm.Enabled")));
			this.ckTerm.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ckTerm.FlatStyle")));
			this.ckTerm.Font = ((System.Drawing.Font)(resources.GetObject("ckTerm.Font")));
			this.ckTerm.Image = ((System.Drawing.Image)(resources.GetObject("ckTerm.Image")));
			this.ckTerm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckTerm.ImageAlign")));
			this.ckTerm.ImageIndex = ((int)(resources.GetObject("ckTerm.ImageIndex")));
			this.ckTerm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ckTerm.ImeMode")));
			this.ckTerm.Location = ((System.Drawing.Point)(resources.GetObject("ckTerm.Location")));
			this.ckTerm.Name = "ckTerm";
			this.ckTerm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ckTerm.RightToLeft")));
			this.ckTerm.Size = ((System.Drawing.Size)(resources.GetObject("ckTerm.Size")));
			this.ckTerm.TabIndex = ((int)(resources.GetObject("ckTerm.TabIndex")));
			this.ckTerm.Text = resources.GetString("ckTerm.Text");
			this.ckTerm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckTerm.TextAlign")));
			this.ckTerm.Visible = ((bool)(resources.GetObject("ckTerm.Visible")));
			// 
			// PortControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.gpExtentionMode);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.gpExtentionMode, 0);
			this.gpExtentionMode.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void gpExtentionMode_Enter(object sender, System.EventArgs e)
		{
		
		}

		public override uint DoDataExchange(bool bSave)
		{
			base.DoDataExchange(bSave);
			DDX_Check(bSave, this.ckExtSum, string.Format("[sio],{0}", "checksum"));
			DDX_Check(bSave, this.ckTerm, string.Format("[sio],{0}", "terminator"));
			return 0;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue(true);
		}

		
	}
}
