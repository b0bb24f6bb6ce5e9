using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDOrg
{
	/// <summary>
	/// Step three of the New Catalog Wizard: the folder tree of the catalog. A node's Text is the
	/// folder name, its Tag the description as a string; the root stands for the catalog itself.
	/// </summary>
	public class UC_Catalog_Wizard_3 : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.TreeView TV_Create_Catalog;
		private System.Windows.Forms.Button BTN_NEW_FOLDER;

		public UC_Catalog_Wizard_3()
		{
			InitializeComponent();
			this.TV_Create_Catalog.ImageList = new UC_ImageList().IML_Icons;
		}

		//************************************************************************
		// Description: Add a folder, with its name and description, under the selected node
		//************************************************************************
		private void BTN_NEW_FOLDER_Click(object sender, System.EventArgs e)
		{
			if (TV_Create_Catalog.SelectedNode == null)
				return;

			Frm_CreateNewFolder nwfrmFld = new Frm_CreateNewFolder();
			nwfrmFld.ShowDialog();
			if (nwfrmFld.DialogResult == DialogResult.OK)
			{
				TreeNode trNode	= new TreeNode(nwfrmFld.TB_NAME.Text, 2, 2);
				trNode.Tag		= nwfrmFld.TB_DESC.Text;
				TV_Create_Catalog.SelectedNode.Nodes.Add(trNode);
				TV_Create_Catalog.SelectedNode.Expand();
			}
		}

		private void InitializeComponent()
		{
			this.TV_Create_Catalog = new System.Windows.Forms.TreeView();
			this.BTN_NEW_FOLDER = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.TV_Create_Catalog.HideSelection = false;
			this.TV_Create_Catalog.Location = new System.Drawing.Point(16, 8);
			this.TV_Create_Catalog.Name = "TV_Create_Catalog";
			this.TV_Create_Catalog.Size = new System.Drawing.Size(392, 256);
			this.TV_Create_Catalog.TabIndex = 0;
			this.BTN_NEW_FOLDER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_NEW_FOLDER.Location = new System.Drawing.Point(424, 8);
			this.BTN_NEW_FOLDER.Name = "BTN_NEW_FOLDER";
			this.BTN_NEW_FOLDER.Size = new System.Drawing.Size(96, 23);
			this.BTN_NEW_FOLDER.TabIndex = 1;
			this.BTN_NEW_FOLDER.Text = "New &Folder";
			this.BTN_NEW_FOLDER.Click += new System.EventHandler(this.BTN_NEW_FOLDER_Click);
			this.Controls.Add(this.BTN_NEW_FOLDER);
			this.Controls.Add(this.TV_Create_Catalog);
			this.Name = "UC_Catalog_Wizard_3";
			this.Size = new System.Drawing.Size(536, 270);
			this.ResumeLayout(false);
		}
	}
}
