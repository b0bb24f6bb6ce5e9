/*
 * Holds the new catalog's name and description in two text boxes, capped at 100 and 300
 * characters; both boxes are public and are filled through the wizard's newCatWiz2 field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDOrg
{
	/// <summary>
	/// Step two of the New Catalog Wizard: name and description of the catalog.
	/// </summary>
	public class UC_Catalog_Wizard_2 : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.TextBox tbx_CatalogName;
		public System.Windows.Forms.TextBox tbx_Desc;
		private System.Windows.Forms.Label LAB_NAME;
		private System.Windows.Forms.Label LAB_DESC;

		public UC_Catalog_Wizard_2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.LAB_NAME = new System.Windows.Forms.Label();
			this.tbx_CatalogName = new System.Windows.Forms.TextBox();
			this.LAB_DESC = new System.Windows.Forms.Label();
			this.tbx_Desc = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.LAB_NAME.Location = new System.Drawing.Point(16, 24);
			this.LAB_NAME.Name = "LAB_NAME";
			this.LAB_NAME.Size = new System.Drawing.Size(96, 20);
			this.LAB_NAME.TabIndex = 0;
			this.LAB_NAME.Text = "Catalog name:";
			this.tbx_CatalogName.Location = new System.Drawing.Point(120, 24);
			this.tbx_CatalogName.MaxLength = 100;
			this.tbx_CatalogName.Name = "tbx_CatalogName";
			this.tbx_CatalogName.Size = new System.Drawing.Size(392, 20);
			this.tbx_CatalogName.TabIndex = 1;
			this.LAB_DESC.Location = new System.Drawing.Point(16, 56);
			this.LAB_DESC.Name = "LAB_DESC";
			this.LAB_DESC.Size = new System.Drawing.Size(96, 20);
			this.LAB_DESC.TabIndex = 2;
			this.LAB_DESC.Text = "Description:";
			this.tbx_Desc.Location = new System.Drawing.Point(120, 56);
			this.tbx_Desc.MaxLength = 300;
			this.tbx_Desc.Name = "tbx_Desc";
			this.tbx_Desc.Size = new System.Drawing.Size(392, 20);
			this.tbx_Desc.TabIndex = 3;
			this.Controls.Add(this.tbx_Desc);
			this.Controls.Add(this.LAB_DESC);
			this.Controls.Add(this.tbx_CatalogName);
			this.Controls.Add(this.LAB_NAME);
			this.Name = "UC_Catalog_Wizard_2";
			this.Size = new System.Drawing.Size(536, 270);
			this.ResumeLayout(false);
		}
	}
}
