/*
 * A three-step wizard dialog that builds a new catalog from a name, a description and a tree of
 * folders. On load it creates the three step controls, adds them to one panel and shows one at a
 * time; IdentifySteps tracks the current step, and Next and Back move between steps. Entering step
 * three seeds the tree with a root named after the catalog. Finish creates the catalog, then walks
 * the tree recursively to add each folder. On success the dialog returns OK and closes; on any
 * error it reports the error and goes back to step two.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace CDOrg
{
	/// <summary>
	/// Summary description for Form_New_Catalog_Wizard.
	/// </summary>
	public class Frm_NewCatalogWizard : Form
	{
        #region Create and Eliminate MyControl
        /// <summary>
        /// The step controls are created in the Load handler, not the constructor, so they stay
        /// null until the form has loaded.
        /// </summary>
        public UC_Catalog_Wizard_1 newCatWiz1;
        public UC_Catalog_Wizard_2 newCatWiz2;
        public UC_Catalog_Wizard_3 newCatWiz3;
        #endregion

        #region Declare Window Form Catalog Data
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_BACK;
        private System.Windows.Forms.Button BTN_NEXT;
        private System.Windows.Forms.Panel PANE_MAIN;
		private System.Windows.Forms.Button BTN_FINISH;
        private System.Windows.Forms.Button BTN_HELP;
        private System.Windows.Forms.Panel PANE_TOP;
        private System.Windows.Forms.PictureBox PB_CATALOG;
        private System.Windows.Forms.Label LAB_WELCOME;
		/// <summary>
		/// Current step, kept in the range 1 to 3 by the Next and Back handlers; it starts at 1 to
		/// match the step that Load shows.
		/// </summary>
		private int IdentifySteps = 1;
        #endregion

        #region Declare Class Form Catalog Data
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Constructor. 
        /// </summary>
        public Frm_NewCatalogWizard()
		{
			InitializeComponent();
        }
        #region Create Catalog and Methods
        /// <summary>
        /// Create a catalog and its related folders.
        /// </summary>
        private void CreateCatalogData()
        {          
            try
            {
                // Create a catlog data file
                Catalog catalog = new Catalog();
                XmlDocument xmlCatalog = catalog.CreateNewCatalog(this.newCatWiz2.tbx_CatalogName.Text, this.newCatWiz2.tbx_Desc.Text);

	            // Create related folders catalog
                Catalog newCatalog = new Catalog(Configuration.PathToCurCat + "\\catalog.xml");
                // Folders start from the children of the tree's only root, the catalog node added
                // in step three. Those children become top-level folders under the new document's
                // root element, and the tree root itself is not added as a folder.
                GenerateCatFolders(xmlCatalog.DocumentElement, this.newCatWiz3.TV_Create_Catalog.Nodes[0], newCatalog);                

                this.DialogResult = DialogResult.OK;            
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot create specific Catalog!\n" + ex.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Going back to step two lets the user change the name and description;
                // IdentifySteps is reset to 2 so that Next and Back continue from that step.
                this.CreateStepTwo();
                this.IdentifySteps = 2;
            }            
        }
        
        /// <summary>
        /// Generate related folders catalog.
        /// </summary>
        /// <param name="parXmlNode"></param>
        /// <param name="tvNode"></param>
        /// <param name="catalog"></param>
        private void GenerateCatFolders(XmlElement parXmlNode, TreeNode tvNode, Catalog catalog)
        {
            try
            {
                for (int i = 0; i < tvNode.Nodes.Count; i++)
                {               
                    // Each child tree node becomes a Folder node whose parent is the XML parent's
                    // "id" attribute; the node's Text and its Tag string are passed along. For a
                    // tree Root > A > B, A is created under the document element, then B is
                    // created under the element returned for A.
                    XmlElement root = catalog.CreateCatalogNode(parXmlNode.Attributes["id"].Value, TypeItem.Folder, tvNode.Nodes[i].Text, tvNode.Nodes[i].Tag.ToString(), null);
                    // Depth-first: the whole subtree of a child is written before its next
                    // sibling.
                    GenerateCatFolders(root, tvNode.Nodes[i], catalog);
                }
            }
            catch (Exception ex)
            {
                // A failed folder stops the whole catalog: the error goes up to CreateCatalogData,
                // which reports it and keeps the wizard open instead of finishing.
                throw new Exception("Cannot create a specific Folder!\n" + ex.Message, ex);
            }
        }
        #endregion
                             
		#region Create Steps Wizard
		private void CreateStepOne()
		{
			// No earlier step exists, so Back is disabled; Next and Finish keep their current
			// state.
			this.BTN_BACK.Enabled = false;
			this.newCatWiz1.Visible = true;
			this.newCatWiz2.Visible = false;
			this.newCatWiz3.Visible = false;
		}

		private void CreateStepTwo()
		{
			this.BTN_BACK.Enabled = true;
			this.BTN_NEXT.Enabled = true;
			// Finish is only enabled in step three, so leaving step three through Back disables it
			// again.
			this.BTN_FINISH.Enabled = false;
			this.newCatWiz1.Visible = false;
			this.newCatWiz2.Visible = true;
			this.newCatWiz3.Visible = false;
			this.newCatWiz2.tbx_CatalogName.Focus();
		}

		private void CreateStepThree()
		{
            this.BTN_NEXT.Enabled = false;
            this.BTN_FINISH.Enabled  = true;
			this.newCatWiz1.Visible = false;
			this.newCatWiz2.Visible = false;
			this.newCatWiz3.Visible = true;

			// The tree is rebuilt each time step three is entered, so going Back and then Next
			// again discards any folders added before.
			this.newCatWiz3.TV_Create_Catalog.Nodes.Clear();
            // The root shows the catalog name with image index 1, and its Tag carries the
            // description typed in step two.
            TreeNode root = new TreeNode(this.newCatWiz2.tbx_CatalogName.Text, 1, 1);
            root.Tag = this.newCatWiz2.tbx_Desc.Text;
			this.newCatWiz3.TV_Create_Catalog.Nodes.Add(root);
            this.newCatWiz3.TV_Create_Catalog.SelectedNode = this.newCatWiz3.TV_Create_Catalog.Nodes[0];
        }		
		#endregion		

        #region Actions of Buttons in New Wizard Form		
        private void BTN_CANCEL_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void BTN_NEXT_Click(object sender, System.EventArgs e)
		{
			// Next does nothing on step 3; for example, on step 2 it raises the count to 3 and
			// calls CreateStepThree.
			if (this.IdentifySteps < 3)
			{
				this.IdentifySteps = this.IdentifySteps + 1;
				if (this.IdentifySteps == 2)
					this.CreateStepTwo();
				else if (this.IdentifySteps == 3)
					this.CreateStepThree();
			}
		}		

		private void BTN_BACK_Click(object sender, System.EventArgs e)
		{
			// Back does nothing on step 1; for example, on step 3 it lowers the count to 2 and
			// calls CreateStepTwo.
			if (this.IdentifySteps > 1)
			{
				this.IdentifySteps = this.IdentifySteps - 1;				
				if (this.IdentifySteps == 1)
					this.CreateStepOne();					
				else if (this.IdentifySteps == 2)
					this.CreateStepTwo();
			}			
		}

		private void Form_New_Catalog_Wizard_Load(object sender, System.EventArgs e)
		{	
            // Control and add each step into the wizard
            this.newCatWiz1 = new UC_Catalog_Wizard_1();
            this.newCatWiz2 = new UC_Catalog_Wizard_2();
            this.newCatWiz3 = new UC_Catalog_Wizard_3();
		    // All three steps share the panel at all times, and only their Visible flags decide
		    // which one is shown.
		    PANE_MAIN.Controls.AddRange(new System.Windows.Forms.Control[]{this.newCatWiz1, this.newCatWiz2, this.newCatWiz3});
            this.CreateStepOne();
        }

		private void BTN_FINISH_Click(object sender, System.EventArgs e)
		{
			// The form closes here only if creation succeeds; if it fails, the dialog stays open
			// at step two.
			this.CreateCatalogData();
		}		
		#endregion				

		#region Dispose and Initialize Component
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_NewCatalogWizard));
			this.BTN_BACK = new System.Windows.Forms.Button();
			this.BTN_NEXT = new System.Windows.Forms.Button();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.PANE_MAIN = new System.Windows.Forms.Panel();
			this.BTN_FINISH = new System.Windows.Forms.Button();
			this.BTN_HELP = new System.Windows.Forms.Button();
			this.PANE_TOP = new System.Windows.Forms.Panel();
			this.PB_CATALOG = new System.Windows.Forms.PictureBox();
			this.LAB_WELCOME = new System.Windows.Forms.Label();
			this.PANE_TOP.SuspendLayout();
			this.SuspendLayout();
			// 
			// BTN_BACK
			// 
			this.BTN_BACK.Enabled = false;
			this.BTN_BACK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_BACK.Location = new System.Drawing.Point(264, 336);
			this.BTN_BACK.Name = "BTN_BACK";
			this.BTN_BACK.TabIndex = 5;
			this.BTN_BACK.Text = "&Back";
			this.BTN_BACK.Click += new System.EventHandler(this.BTN_BACK_Click);
			// 
			// BTN_NEXT
			// 
			this.BTN_NEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_NEXT.Location = new System.Drawing.Point(352, 336);
			this.BTN_NEXT.Name = "BTN_NEXT";
			this.BTN_NEXT.TabIndex = 4;
			this.BTN_NEXT.Text = "&Next";
			this.BTN_NEXT.Click += new System.EventHandler(this.BTN_NEXT_Click);
			// 
			// BTN_CANCEL
			// 
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_CANCEL.Location = new System.Drawing.Point(104, 336);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.TabIndex = 6;
			this.BTN_CANCEL.Text = "&Cancel";
			this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
			// 
			// PANE_MAIN
			// 
			this.PANE_MAIN.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PANE_MAIN.Location = new System.Drawing.Point(0, 59);
			this.PANE_MAIN.Name = "PANE_MAIN";
			this.PANE_MAIN.Size = new System.Drawing.Size(536, 312);
			this.PANE_MAIN.TabIndex = 35;
			// 
			// BTN_FINISH
			// 
			this.BTN_FINISH.Enabled = false;
			this.BTN_FINISH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_FINISH.Location = new System.Drawing.Point(448, 336);
			this.BTN_FINISH.Name = "BTN_FINISH";
			this.BTN_FINISH.TabIndex = 7;
			this.BTN_FINISH.Text = "&Finish";
			this.BTN_FINISH.Click += new System.EventHandler(this.BTN_FINISH_Click);
			// 
			// BTN_HELP
			// 
			this.BTN_HELP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_HELP.Location = new System.Drawing.Point(16, 336);
			this.BTN_HELP.Name = "BTN_HELP";
			this.BTN_HELP.TabIndex = 36;
			this.BTN_HELP.Text = "&Help";
			// 
			// PANE_TOP
			// 
			this.PANE_TOP.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PANE_TOP.Controls.Add(this.PB_CATALOG);
			this.PANE_TOP.Controls.Add(this.LAB_WELCOME);
			this.PANE_TOP.Dock = System.Windows.Forms.DockStyle.Top;
			this.PANE_TOP.Location = new System.Drawing.Point(0, 0);
			this.PANE_TOP.Name = "PANE_TOP";
			this.PANE_TOP.Size = new System.Drawing.Size(536, 56);
			this.PANE_TOP.TabIndex = 37;
			// 
			// PB_CATALOG
			// 
			this.PB_CATALOG.Image = ((System.Drawing.Image)(resources.GetObject("PB_CATALOG.Image")));
			this.PB_CATALOG.Location = new System.Drawing.Point(488, 8);
			this.PB_CATALOG.Name = "PB_CATALOG";
			this.PB_CATALOG.Size = new System.Drawing.Size(42, 42);
			this.PB_CATALOG.TabIndex = 2;
			this.PB_CATALOG.TabStop = false;
			// 
			// LAB_WELCOME
			// 
			this.LAB_WELCOME.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.LAB_WELCOME.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LAB_WELCOME.Location = new System.Drawing.Point(8, 16);
			this.LAB_WELCOME.Name = "LAB_WELCOME";
			this.LAB_WELCOME.Size = new System.Drawing.Size(392, 32);
			this.LAB_WELCOME.TabIndex = 0;
			this.LAB_WELCOME.Text = "Welcome to the create Catalog Wizard";
			// 
			// Form_New_Catalog_Wizard
			// 
			this.AcceptButton = this.BTN_NEXT;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(536, 371);
			this.Controls.Add(this.PANE_TOP);
			this.Controls.Add(this.BTN_HELP);
			this.Controls.Add(this.BTN_FINISH);
			this.Controls.Add(this.BTN_CANCEL);
			this.Controls.Add(this.BTN_NEXT);
			this.Controls.Add(this.BTN_BACK);			
			this.Controls.Add(this.PANE_MAIN);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form_New_Catalog_Wizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Catalog Wizard";
			this.Load += new System.EventHandler(this.Form_New_Catalog_Wizard_Load);
			this.PANE_TOP.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
