/*
 * Asks for a new folder's name and description in a modal dialog and leaves the typed text in
 * public text boxes for the caller. OK and Cancel both only close the form. The DialogResult each
 * button carries tells the caller which one was chosen, and Enter and Esc reach them through
 * AcceptButton and CancelButton. On Load the name box takes focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace CDOrg
{
	/// <summary>
	/// Summary description for Form_Create_New_Folder.
	/// </summary>
	public class Frm_CreateNewFolder : System.Windows.Forms.Form
	{
		/// <summary>
		/// These fields are public so code outside the form can read the typed name and description
		/// after ShowDialog returns.
		/// </summary>
		public System.Windows.Forms.Button BTN_OK;
		public System.Windows.Forms.Button BTN_CANCEL;
		/// <summary>
		/// Created with the components container, so disposing the form also releases this image
		/// list.
		/// </summary>
		public System.Windows.Forms.ImageList IMGL_ICONS;
		public System.Windows.Forms.TextBox TB_DESC;
		public System.Windows.Forms.TextBox TB_NAME;
		public System.Windows.Forms.Label LAB_Desc;
		public System.Windows.Forms.Label LAB_Name;
		public System.Windows.Forms.GroupBox GB_Name;
		private System.ComponentModel.IContainer components;

		public Frm_CreateNewFolder()
		{
			InitializeComponent();
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Esc also lands here through CancelButton, and the dialog returns DialogResult.Cancel.
		/// </summary>
		private void BTN_CANCEL_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closing returns DialogResult.OK because BTN_OK sets it. MaxLength caps typed input at
		/// 100 and 300 characters.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Form_Create_New_Folder_Load(object sender, System.EventArgs e)
		{
			// Focus can fail before the form is shown. Select makes the name box the active
			// control anyway.
			this.TB_NAME.Focus();
			this.TB_NAME.Select();
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// LAB_Name sits inside GB_Name, so its location is relative to the group box. Both text
		/// boxes are added to the form directly and only overlap the group box's area.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_CreateNewFolder));
			this.BTN_OK = new System.Windows.Forms.Button();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.IMGL_ICONS = new System.Windows.Forms.ImageList(this.components);
			this.TB_DESC = new System.Windows.Forms.TextBox();
			this.LAB_Desc = new System.Windows.Forms.Label();
			this.TB_NAME = new System.Windows.Forms.TextBox();
			this.LAB_Name = new System.Windows.Forms.Label();
			this.GB_Name = new System.Windows.Forms.GroupBox();
			this.GB_Name.SuspendLayout();
			this.SuspendLayout();
			this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_OK.Location = new System.Drawing.Point(176, 104);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.TabIndex = 3;
			this.BTN_OK.Text = "&OK";
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_CANCEL.Location = new System.Drawing.Point(288, 104);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.TabIndex = 4;
			this.BTN_CANCEL.Text = "&Cancel";
			this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
			this.IMGL_ICONS.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.IMGL_ICONS.ImageSize = new System.Drawing.Size(48, 48);
			this.IMGL_ICONS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IMGL_ICONS.ImageStream")));
			this.IMGL_ICONS.TransparentColor = System.Drawing.Color.Transparent;
			this.TB_DESC.Location = new System.Drawing.Point(96, 56);
			this.TB_DESC.MaxLength = 300;
			this.TB_DESC.Name = "TB_DESC";
			this.TB_DESC.Size = new System.Drawing.Size(416, 20);
			this.TB_DESC.TabIndex = 2;
			this.TB_DESC.Text = "";
			this.LAB_Desc.Location = new System.Drawing.Point(24, 56);
			this.LAB_Desc.Name = "LAB_Desc";
			this.LAB_Desc.Size = new System.Drawing.Size(64, 24);
			this.LAB_Desc.TabIndex = 8;
			this.LAB_Desc.Text = "Description:";
			this.LAB_Desc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TB_NAME.Location = new System.Drawing.Point(96, 32);
			this.TB_NAME.MaxLength = 100;
			this.TB_NAME.Name = "TB_NAME";
			this.TB_NAME.Size = new System.Drawing.Size(416, 20);
			this.TB_NAME.TabIndex = 0;
			this.TB_NAME.Text = "";
			this.LAB_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LAB_Name.Location = new System.Drawing.Point(16, 24);
			this.LAB_Name.Name = "LAB_Name";
			this.LAB_Name.Size = new System.Drawing.Size(64, 24);
			this.LAB_Name.TabIndex = 10;
			this.LAB_Name.Text = "Name:";
			this.LAB_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.GB_Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                              this.LAB_Name});
			this.GB_Name.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GB_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.GB_Name.Location = new System.Drawing.Point(9, 8);
			this.GB_Name.Name = "GB_Name";
			this.GB_Name.Size = new System.Drawing.Size(512, 83);
			this.GB_Name.TabIndex = 11;
			this.GB_Name.TabStop = false;
			this.GB_Name.Text = "New Folder";
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.BTN_CANCEL;
			this.ClientSize = new System.Drawing.Size(530, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                     this.BTN_CANCEL,
                                                                     this.BTN_OK,
                                                                     this.LAB_Desc,
                                                                     this.TB_DESC,
                                                                     this.TB_NAME,
                                                                     this.GB_Name});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Create_New_Folder";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create New Folder";
			this.Load += new System.EventHandler(this.Form_Create_New_Folder_Load);
			this.GB_Name.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion		
	}
}
