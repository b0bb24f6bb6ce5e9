/*
 * Shows a fixed-size modal about dialog with the program's name, version, license and contact
 * links, centered on its parent and kept off the taskbar. InitializeComponent builds the controls
 * and wires the two link handlers and the Load handler. Load then overwrites the version label,
 * and OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;

namespace CDOrg
{
	/// <summary>
	/// Modal about box. It has no state of its own. OK is both the accept button and the source of
	/// DialogResult.OK.
	/// </summary>
	public class Frm_AboutApp: Form
	{
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.Label LAB_CDORG;
		private System.Windows.Forms.Label LAB_VER;
		private System.Windows.Forms.Label LAB_COPY;
		private System.Windows.Forms.Label LAB_LICENSE;
		private System.Windows.Forms.Label LAB_AUTOR;
		private System.Windows.Forms.Label LAB_EMAIL;
		private System.Windows.Forms.LinkLabel LL_EMAIL;
		private System.Windows.Forms.Label LAB_PRODUCT;
		private System.Windows.Forms.LinkLabel LL_WEB;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Stays null because InitializeComponent never creates a container, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Frm_AboutApp()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{	if (disposing)
	   	{	if (components != null)
		   	{	components.Dispose();	}
	   	}
	   	base.Dispose(disposing);
		}
		/// <summary>
		/// The picture and window icon come from the form's embedded resources under the keys
		/// pictureBox1.Image and $this.Icon. Layout is suspended while the controls are set up and
		/// resumed without forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_AboutApp));
			this.BTN_OK = new System.Windows.Forms.Button();
			this.LAB_CDORG = new System.Windows.Forms.Label();
			this.LAB_VER = new System.Windows.Forms.Label();
			this.LAB_COPY = new System.Windows.Forms.Label();
			this.LAB_LICENSE = new System.Windows.Forms.Label();
			this.LAB_AUTOR = new System.Windows.Forms.Label();
			this.LAB_EMAIL = new System.Windows.Forms.Label();
			this.LL_EMAIL = new System.Windows.Forms.LinkLabel();
			this.LAB_PRODUCT = new System.Windows.Forms.Label();
			this.LL_WEB = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_OK.Location = new System.Drawing.Point(105, 168);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(96, 23);
			this.BTN_OK.TabIndex = 0;
			this.BTN_OK.Text = "&OK";
			this.LAB_CDORG.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LAB_CDORG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LAB_CDORG.Location = new System.Drawing.Point(73, 8);
			this.LAB_CDORG.Name = "LAB_CDORG";
			this.LAB_CDORG.Size = new System.Drawing.Size(200, 23);
			this.LAB_CDORG.TabIndex = 1;
			this.LAB_CDORG.Text = "CDOrg - The best CD Organizer";
			this.LAB_VER.Location = new System.Drawing.Point(72, 24);
			this.LAB_VER.Name = "LAB_VER";
			this.LAB_VER.Size = new System.Drawing.Size(184, 23);
			this.LAB_VER.TabIndex = 2;
			this.LAB_VER.Text = "Version 1.0";
			this.LAB_COPY.Location = new System.Drawing.Point(72, 40);
			this.LAB_COPY.Name = "LAB_COPY";
			this.LAB_COPY.Size = new System.Drawing.Size(184, 23);
			this.LAB_COPY.TabIndex = 3;
			this.LAB_COPY.Text = "Copyright © 2003 All right reserved";
			this.LAB_LICENSE.Location = new System.Drawing.Point(72, 56);
			this.LAB_LICENSE.Name = "LAB_LICENSE";
			this.LAB_LICENSE.Size = new System.Drawing.Size(176, 23);
			this.LAB_LICENSE.TabIndex = 4;
			this.LAB_LICENSE.Text = "License: Free software";
			this.LAB_AUTOR.Location = new System.Drawing.Point(72, 88);
			this.LAB_AUTOR.Name = "LAB_AUTOR";
			this.LAB_AUTOR.Size = new System.Drawing.Size(144, 23);
			this.LAB_AUTOR.TabIndex = 5;
			this.LAB_AUTOR.Text = "Author: Jan Kowal";
			this.LAB_EMAIL.Location = new System.Drawing.Point(72, 104);
			this.LAB_EMAIL.Name = "LAB_EMAIL";
			this.LAB_EMAIL.Size = new System.Drawing.Size(40, 23);
			this.LAB_EMAIL.TabIndex = 6;
			this.LAB_EMAIL.Text = "Email:";
			this.LL_EMAIL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LL_EMAIL.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LL_EMAIL.Location = new System.Drawing.Point(112, 104);
			this.LL_EMAIL.Name = "LL_EMAIL";
			this.LL_EMAIL.Size = new System.Drawing.Size(152, 23);
			this.LL_EMAIL.TabIndex = 7;
			this.LL_EMAIL.TabStop = true;
			this.LL_EMAIL.Text = "jan.kowal@mail.example";
			this.LL_EMAIL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_EMAIL_LinkClicked);
			this.LAB_PRODUCT.Location = new System.Drawing.Point(72, 120);
			this.LAB_PRODUCT.Name = "LAB_PRODUCT";
			this.LAB_PRODUCT.Size = new System.Drawing.Size(96, 23);
			this.LAB_PRODUCT.TabIndex = 8;
			this.LAB_PRODUCT.Text = "Product web site:";
			this.LL_WEB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LL_WEB.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LL_WEB.Location = new System.Drawing.Point(160, 120);
			this.LL_WEB.Name = "LL_WEB";
			this.LL_WEB.Size = new System.Drawing.Size(136, 23);
			this.LL_WEB.TabIndex = 9;
			this.LL_WEB.TabStop = true;
			this.LL_WEB.Text = "www.cdorg.example";
			this.LL_WEB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_WEB_LinkClicked);
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(298, 213);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.LL_WEB);
			this.Controls.Add(this.LAB_PRODUCT);
			this.Controls.Add(this.LL_EMAIL);
			this.Controls.Add(this.LAB_EMAIL);
			this.Controls.Add(this.LAB_AUTOR);
			this.Controls.Add(this.LAB_LICENSE);
			this.Controls.Add(this.LAB_COPY);
			this.Controls.Add(this.LAB_VER);
			this.Controls.Add(this.LAB_CDORG);
			this.Controls.Add(this.BTN_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_About_App";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About CDOrg";
			this.Load += new System.EventHandler(this.Frm_About_App_Load);
			this.ResumeLayout(false);
		}
		private void LL_WEB_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the URL to the shell, so it opens in the user's default browser.
			System.Diagnostics.Process.Start("http://www.cdorg.example");
		}

		private void LL_EMAIL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The mailto URI carries a preset subject, so the default mail client opens a
			// pre-addressed message.
			System.Diagnostics.Process.Start("mailto:jan.kowal@mail.example?subject=CDOrg");
		}

		private void Frm_About_App_Load(object sender, System.EventArgs e)
		{
			// Runs on Load, after InitializeComponent, so this text replaces the designer's
			// version string.
			LAB_VER.Text=Configuration.AppVer;
		}
	}
}
