/*
 * Lets the user choose a catalog and, for the list and browse paths, stores its folder in
 * Configuration.PathToCurCat before closing with OK. On load, each subfolder of the application's
 * data folder becomes one list item, and activating an item or pressing OK copies that item's
 * path. Browsing for a catalog.xml file stores the folder that holds it instead. The create link
 * hides this form and runs the new catalog wizard modally, and the wizard's result decides whether
 * this form closes. Callers read DialogResult after ShowDialog returns to learn whether a catalog
 * was chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace CDOrg
{
    /// <summary>
    /// Summary description for Form_Open_Catalog.
    /// </summary>
    public class Frm_OpenCatalog : Form
    {
        #region Declare Window Form Catalog Data
        private System.Windows.Forms.LinkLabel HL_CREATE_CAT;
        private System.Windows.Forms.LinkLabel HL_BROWSE_CAT;
        private System.Windows.Forms.GroupBox GB_NEW_CAT;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.PictureBox PB_OPEN_CAT;
        private System.Windows.Forms.PictureBox PB_NEW_CAT;
        private System.Windows.Forms.GroupBox GB_OPEN;
        /// <summary>
        /// Single-selection list sorted ascending, where each item's Tag holds a catalog folder
        /// path.
        /// </summary>
        private System.Windows.Forms.ListView LV_OPEN_CAT;
        private System.Windows.Forms.ImageList LV_IMAGE_LIST;
        private System.Windows.Forms.ColumnHeader COLH_CATALOG;
        private System.Windows.Forms.Button BTN_CANCEL;
        #endregion

        #region Declare Class Form Catalog Data
        /// <summary>
        /// Owns the image list, which is created with this container, so Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public Frm_OpenCatalog()
        {
            InitializeComponent();
        }

        #region Read Catalog Methods
        /// <summary>
        /// Read all catalogs from local computer.
        /// </summary>
        private void ReadAllCatalogs()
        {
            // Directory.GetDirectories throws when the data folder does not exist, and the catch
            // below reports that.
            try
            {
                // Each subfolder of the data folder is listed as one catalog. Its full path is
                // both the item's text and its Tag.
                string[] cats = Directory.GetDirectories(Configuration.AppPath + "\\data");            
                // GetLength(0) is the array length. With no subfolders the list stays empty, and
                // OK then closes the form with Cancel.
                for (int i = 0; i < cats.GetLength(0); i++)
                {           
                    // Image index 0 is the first icon in LV_IMAGE_LIST.
                    ListViewItem item = new ListViewItem(cats[i], 0);                
                    item.Tag = cats[i];
                    LV_OPEN_CAT.Items.Add(item);
                    // The first item added is selected, so OK works without a click. Because the
                    // list sorts ascending, it may not be the first row shown.
                    if (i == 0) 
                    {
                        item.Selected = true; 
                        item.Focused = true;
                    }
                }                                        
            }
            catch (Exception ex) 
            {
                // The form stays open after this message, keeping any items that were added before
                // the error.
                MessageBox.Show("Cannot read catalogs from local computer! \n" + ex.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Event Handlers of Form Controls
        private void HL_BROWSE_CAT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();

                // The filter only limits which files are shown; a typed name can still be
                // anything, so the name is checked again below.
                dlgOpen.Filter = "Catalog file (catalog.xml)|catalog.xml";
                dlgOpen.Multiselect = false;
                dlgOpen.Title = "Browse a Catalog";
                // The dialog's return value is not read. A cancelled dialog is detected by the
                // FileName test instead.
                dlgOpen.ShowDialog();

                // The file name must contain "catalog.xml" after at least one character. An empty
                // name, which is what a cancelled dialog leaves, is ignored.
                if (dlgOpen.FileName != String.Empty && dlgOpen.FileName.LastIndexOf("catalog.xml") > 0) 
                {                   
                    // Keeps the folder path without the trailing separator. For example,
                    // "C:\cats\a\catalog.xml" gives "C:\cats\a".
                    Configuration.PathToCurCat = dlgOpen.FileName.Substring(0, dlgOpen.FileName.LastIndexOf("catalog.xml") - 1);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }                                                
            }
            catch(Exception ex)
            {
                MessageBox.Show("Cannot browse a Catalog!   \n" + ex.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void HL_CREATE_CAT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // This form is hidden while the wizard is open and shown again only if the wizard ends
            // in Cancel.
            this.Visible = false;
            Frm_NewCatalogWizard dlgNewCat = new Frm_NewCatalogWizard();
            // Passing this form as owner makes the wizard modal to it, and ShowDialog blocks until
            // the wizard closes.
            dlgNewCat.ShowDialog(this);
            // Any result other than Cancel counts as success. That includes closing the wizard
            // through its window close box.
            if (dlgNewCat.DialogResult != DialogResult.Cancel) 
            {
                // Create a certain catlog successfully, close this form.
                this.DialogResult = DialogResult.OK;
                // Closing with OK tells the caller that a catalog was created.
                this.Close();
            }
            else
                this.Visible = true;                                        
        }

        private void Form_Open_Catalog_Load(object sender, System.EventArgs e)
        {
            ReadAllCatalogs();    
            // Gives the list keyboard focus, so arrow keys and Enter act on the preselected item
            // at once.
            LV_OPEN_CAT.Select();
        }

        /// <summary>
        /// Because the designer gives this button DialogResult OK, the form's result is already OK
        /// when this handler runs, and the handler's own assignment decides the final value.
        /// </summary>
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            // OK goes through the same path as double-clicking an item. With no selection, the
            // dialog closes with Cancel.
            this.LV_OPEN_CAT_ItemActivate(null, null);
        }

        /// <summary>
        /// Reached both from the list's ItemActivate event and from BTN_OK with null arguments. It
        /// uses neither argument and reads only the current selection.
        /// </summary>
        private void LV_OPEN_CAT_ItemActivate(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected.
            if (this.LV_OPEN_CAT.SelectedItems.Count > 0)
            {
                ListViewItem itemSelected = this.LV_OPEN_CAT.SelectedItems[0];
                // The Tag holds the folder path set in ReadAllCatalogs.
                Configuration.PathToCurCat = itemSelected.Tag.ToString();
                this.DialogResult = DialogResult.OK;
            }
            else
                this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_CANCEL_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult Cancel, so the form returns Cancel.
            this.Close();
        }
        #endregion

        #region Dispose and Initialize Component
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose call, and only then are managed
            // components released.
            if( disposing )
            {
                if (components != null) 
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_OpenCatalog));
            this.HL_CREATE_CAT = new System.Windows.Forms.LinkLabel();
            this.HL_BROWSE_CAT = new System.Windows.Forms.LinkLabel();
            this.PB_OPEN_CAT = new System.Windows.Forms.PictureBox();
            this.PB_NEW_CAT = new System.Windows.Forms.PictureBox();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.GB_NEW_CAT = new System.Windows.Forms.GroupBox();
            this.GB_OPEN = new System.Windows.Forms.GroupBox();
            this.LV_OPEN_CAT = new System.Windows.Forms.ListView();
            this.COLH_CATALOG = new System.Windows.Forms.ColumnHeader();
            this.LV_IMAGE_LIST = new System.Windows.Forms.ImageList(this.components);
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.GB_OPEN.SuspendLayout();
            this.SuspendLayout();
            // 
            // HL_CREATE_CAT
            // 
            this.HL_CREATE_CAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HL_CREATE_CAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.HL_CREATE_CAT.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.HL_CREATE_CAT.Location = new System.Drawing.Point(48, 248);
            this.HL_CREATE_CAT.Name = "HL_CREATE_CAT";
            this.HL_CREATE_CAT.Size = new System.Drawing.Size(120, 16);
            this.HL_CREATE_CAT.TabIndex = 4;
            this.HL_CREATE_CAT.TabStop = true;
            this.HL_CREATE_CAT.Text = "Create New Catalog";
            this.HL_CREATE_CAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HL_CREATE_CAT_LinkClicked);
            // 
            // HL_BROWSE_CAT
            // 
            this.HL_BROWSE_CAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.HL_BROWSE_CAT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HL_BROWSE_CAT.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.HL_BROWSE_CAT.Location = new System.Drawing.Point(40, 176);
            this.HL_BROWSE_CAT.Name = "HL_BROWSE_CAT";
            this.HL_BROWSE_CAT.Size = new System.Drawing.Size(112, 23);
            this.HL_BROWSE_CAT.TabIndex = 5;
            this.HL_BROWSE_CAT.TabStop = true;
            this.HL_BROWSE_CAT.Text = "Browse a Catalog";
            this.HL_BROWSE_CAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HL_BROWSE_CAT_LinkClicked);
            // 
            // PB_OPEN_CAT
            // 
            this.PB_OPEN_CAT.Image = ((System.Drawing.Image)(resources.GetObject("PB_OPEN_CAT.Image")));
            this.PB_OPEN_CAT.Location = new System.Drawing.Point(16, 176);
            this.PB_OPEN_CAT.Name = "PB_OPEN_CAT";
            this.PB_OPEN_CAT.Size = new System.Drawing.Size(16, 16);
            this.PB_OPEN_CAT.TabIndex = 6;
            this.PB_OPEN_CAT.TabStop = false;
            // 
            // PB_NEW_CAT
            // 
            this.PB_NEW_CAT.Image = ((System.Drawing.Image)(resources.GetObject("PB_NEW_CAT.Image")));
            this.PB_NEW_CAT.Location = new System.Drawing.Point(24, 248);
            this.PB_NEW_CAT.Name = "PB_NEW_CAT";
            this.PB_NEW_CAT.Size = new System.Drawing.Size(16, 16);
            this.PB_NEW_CAT.TabIndex = 7;
            this.PB_NEW_CAT.TabStop = false;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Location = new System.Drawing.Point(137, 280);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(96, 23);
            this.BTN_OK.TabIndex = 8;
            this.BTN_OK.Text = "&OK";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // GB_NEW_CAT
            // 
            this.GB_NEW_CAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GB_NEW_CAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.GB_NEW_CAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GB_NEW_CAT.Location = new System.Drawing.Point(9, 224);
            this.GB_NEW_CAT.Name = "GB_NEW_CAT";
            this.GB_NEW_CAT.Size = new System.Drawing.Size(464, 48);
            this.GB_NEW_CAT.TabIndex = 10;
            this.GB_NEW_CAT.TabStop = false;
            this.GB_NEW_CAT.Text = "New Catalog";
            // 
            // GB_OPEN
            // 
            this.GB_OPEN.Controls.Add(this.LV_OPEN_CAT);
            this.GB_OPEN.Controls.Add(this.PB_OPEN_CAT);
            this.GB_OPEN.Controls.Add(this.HL_BROWSE_CAT);
            this.GB_OPEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GB_OPEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.GB_OPEN.Location = new System.Drawing.Point(9, 8);
            this.GB_OPEN.Name = "GB_OPEN";
            this.GB_OPEN.Size = new System.Drawing.Size(464, 208);
            this.GB_OPEN.TabIndex = 11;
            this.GB_OPEN.TabStop = false;
            this.GB_OPEN.Text = "Open a Catalog";
            // 
            // LV_OPEN_CAT
            // 
            this.LV_OPEN_CAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LV_OPEN_CAT.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.COLH_CATALOG});
            this.LV_OPEN_CAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.LV_OPEN_CAT.FullRowSelect = true;
            this.LV_OPEN_CAT.HideSelection = false;
            this.LV_OPEN_CAT.Location = new System.Drawing.Point(16, 24);
            this.LV_OPEN_CAT.MultiSelect = false;
            this.LV_OPEN_CAT.Name = "LV_OPEN_CAT";
            this.LV_OPEN_CAT.Size = new System.Drawing.Size(432, 144);
            this.LV_OPEN_CAT.SmallImageList = this.LV_IMAGE_LIST;
            this.LV_OPEN_CAT.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LV_OPEN_CAT.TabIndex = 0;
            this.LV_OPEN_CAT.View = System.Windows.Forms.View.Details;
            this.LV_OPEN_CAT.ItemActivate += new System.EventHandler(this.LV_OPEN_CAT_ItemActivate);
            // 
            // COLH_CATALOG
            // 
            this.COLH_CATALOG.Text = "Catalog";
            this.COLH_CATALOG.Width = 415;
            // 
            // LV_IMAGE_LIST
            // 
            this.LV_IMAGE_LIST.ImageSize = new System.Drawing.Size(16, 16);
            this.LV_IMAGE_LIST.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LV_IMAGE_LIST.ImageStream")));
            this.LV_IMAGE_LIST.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CANCEL.Location = new System.Drawing.Point(249, 280);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(96, 23);
            this.BTN_CANCEL.TabIndex = 13;
            this.BTN_CANCEL.Text = "&Cancel";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // Form_Open_Catalog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(482, 317);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.PB_NEW_CAT);
            this.Controls.Add(this.HL_CREATE_CAT);
            this.Controls.Add(this.GB_NEW_CAT);
            this.Controls.Add(this.GB_OPEN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Open_Catalog";
            this.ShowInTaskbar = false;
            this.Text = "Open a Catalog";
            this.Load += new System.EventHandler(this.Form_Open_Catalog_Load);
            this.GB_OPEN.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
