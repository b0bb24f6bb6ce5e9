/*
 * Options dialog with General, Fonts and Color tabs, where only the General tab holds a control, a
 * drive list. The constructor builds the controls, then loads the stored drive position from
 * Configuration into the list. OK and Apply write the selected position back, and OK and Cancel
 * close the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.Compatibility;

namespace CDOrg
{
	/// <summary>
	/// Summary description for Frm_Options.
	/// </summary>
	public class Frm_Options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabc_options;
		private System.Windows.Forms.TabPage tabp_General;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Label lab_drive;
		private System.Windows.Forms.TabPage tabp_fonts;
		private System.Windows.Forms.TabPage tabp_Color;
		private Microsoft.VisualBasic.Compatibility.VB6.DriveListBox drls_drive;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Apply;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Frm_Options()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because drls_drive is only created there.
			InicializeSettings();
		}




		private void InicializeSettings()
		{
			// The drive is kept as a position in the drive list, so it reads back whatever drive
			// sits at that position. A position past the end of the list, after drives were
			// removed, selects no drive.
			int curDrive = Configuration.CurrentDrive;
			if (curDrive < this.drls_drive.Items.Count)
				this.drls_drive.SelectedIndex = curDrive;
		}



		private void SaveSettings()
		{
			// The list position, not the drive itself, is stored, matching how InicializeSettings
			// reads it back.
			Configuration.CurrentDrive = this.drls_drive.SelectedIndex;
		}


		//Calcel
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Closing without saving discards changes since the last Apply; anything already
			// applied stays in Configuration.
			Close();
		}


		/// <summary>
		/// Despite its name, this handler is wired to btn_OK; saving comes before closing.
		/// </summary>
		private void btn_Save_Click(object sender, System.EventArgs e)
		{
			SaveSettings();
			Close();
		}

		private void btn_Apply_Click(object sender, System.EventArgs e)
		{
			SaveSettings();
		}



	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabc_options = new System.Windows.Forms.TabControl();
			this.tabp_General = new System.Windows.Forms.TabPage();
			this.drls_drive = new Microsoft.VisualBasic.Compatibility.VB6.DriveListBox();
			this.lab_drive = new System.Windows.Forms.Label();
			this.tabp_fonts = new System.Windows.Forms.TabPage();
			this.tabp_Color = new System.Windows.Forms.TabPage();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Apply = new System.Windows.Forms.Button();
			this.tabc_options.SuspendLayout();
			this.tabp_General.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabc_options
			// 
			this.tabc_options.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.tabp_General,
																					   this.tabp_fonts,
																					   this.tabp_Color});
			this.tabc_options.Location = new System.Drawing.Point(8, 8);
			this.tabc_options.Name = "tabc_options";
			this.tabc_options.SelectedIndex = 0;
			this.tabc_options.Size = new System.Drawing.Size(400, 352);
			this.tabc_options.TabIndex = 0;
			// 
			// tabp_General
			// 
			this.tabp_General.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.drls_drive,
																					   this.lab_drive});
			this.tabp_General.Location = new System.Drawing.Point(4, 22);
			this.tabp_General.Name = "tabp_General";
			this.tabp_General.Size = new System.Drawing.Size(392, 326);
			this.tabp_General.TabIndex = 0;
			this.tabp_General.Text = "General";
			// 
			// drls_drive
			// 
			this.drls_drive.Location = new System.Drawing.Point(88, 16);
			this.drls_drive.Name = "drls_drive";
			this.drls_drive.Size = new System.Drawing.Size(192, 21);
			this.drls_drive.TabIndex = 1;
			// 
			// lab_drive
			// 
			this.lab_drive.Location = new System.Drawing.Point(8, 16);
			this.lab_drive.Name = "lab_drive";
			this.lab_drive.Size = new System.Drawing.Size(80, 23);
			this.lab_drive.TabIndex = 0;
			this.lab_drive.Text = "Current drive:";
			// 
			// tabp_fonts
			// 
			this.tabp_fonts.Location = new System.Drawing.Point(4, 22);
			this.tabp_fonts.Name = "tabp_fonts";
			this.tabp_fonts.Size = new System.Drawing.Size(392, 326);
			this.tabp_fonts.TabIndex = 1;
			this.tabp_fonts.Text = "Fonts";
			// 
			// tabp_Color
			// 
			this.tabp_Color.Location = new System.Drawing.Point(4, 22);
			this.tabp_Color.Name = "tabp_Color";
			this.tabp_Color.Size = new System.Drawing.Size(392, 326);
			this.tabp_Color.TabIndex = 2;
			this.tabp_Color.Text = "Color";
			// 
			// btn_OK
			// 
			this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_OK.Location = new System.Drawing.Point(160, 368);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.TabIndex = 1;
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Cancel.Location = new System.Drawing.Point(248, 368);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Apply
			// 
			this.btn_Apply.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Apply.Location = new System.Drawing.Point(334, 368);
			this.btn_Apply.Name = "btn_Apply";
			this.btn_Apply.TabIndex = 3;
			this.btn_Apply.Text = "Apply";
			this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
			// 
			// Frm_Options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(418, 399);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btn_Apply,
																		  this.btn_Cancel,
																		  this.btn_OK,
																		  this.tabc_options});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.tabc_options.ResumeLayout(false);
			this.tabp_General.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	//class
	}
//namespace
}
