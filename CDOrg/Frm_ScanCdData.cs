/*
 * A dialog that scans a chosen drive and files the result as a CD entry in the catalogue. On
 * opening, it fills the label box from the disc in the selected drive, selects the drive stored in
 * the configuration, and takes the target folder from the main tree. The Scan button then runs a
 * fixed chain: show the progress form, scan through DataProcess, build a file name, create the
 * catalogue XML element under the folder's id, add a matching node to the main tree, and save the
 * scanned document. oScan carries the scan result from StartScanProcess to SaveDoc, and
 * lab_fol.Tag carries the target folder to the catalogue and tree steps. If the scan or the
 * catalogue step fails, it shows a message box and returns null, and the steps after it are
 * skipped.
 */
namespace CDOrg
{
	using System;
	using System.Resources;
	using CDRomDevice;
	using Microsoft.VisualBasic.Compatibility.VB6;
	using CdData;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Xml;

	/// <summary>
	/// Summary description for Frm_ScanCdData.
	/// </summary>
	public class Frm_ScanCdData : System.Windows.Forms.Form
	{
		/// <summary>
		/// SaveDoc in BTN_SCAN_Click writes the document held by this instance, so it must be the
		/// same object that StartScanProcess filled.
		/// </summary>
		private CdData.DataProcess oScan;
		private System.Windows.Forms.Button BTN_SCAN;
		private System.Windows.Forms.Button BTN_CANCEL;
		private System.Windows.Forms.Button BTN_HELP;
		private System.Windows.Forms.TabPage tabPage_General;
		private System.Windows.Forms.TabPage tabPage_Advanced;
		private System.Windows.Forms.GroupBox GB_FOLDER;
		private System.Windows.Forms.GroupBox GB_DRIVE;
		private System.Windows.Forms.Button BTN_FOLDER;
		private System.Windows.Forms.Label LAB_DESCRIPTION;
		private System.Windows.Forms.Label LAB_LABEL;
		private System.Windows.Forms.Label LAB_DRIVE;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton RB_WHOLE_CD;
		private System.Windows.Forms.RadioButton RB_SCAN_LEVEL;
		private System.Windows.Forms.NumericUpDown UD_SCAN_LEVEL;
		private System.Windows.Forms.Label LAB_LEVEL;
		private System.Windows.Forms.GroupBox GB_LEVEL;
		private System.Windows.Forms.GroupBox GB_CD;
		private System.Windows.Forms.TabControl TABC_SCAN;
		private DriveListBox drlbx_scandr;
		private System.Windows.Forms.TextBox tb_label;
		private System.Windows.Forms.TextBox tb_desc;
		/// <summary>
		/// The Tag holds the target folder's tree tag, which is cast to TagInfoItem for its IdNode
		/// both when the catalogue entry is made and when the tree node is added.
		/// </summary>
		private Label lab_fol;
		private Label lab_folMark;

		/// <summary>
		/// The main window's tree, passed in rather than copied, so the new CD node shows up there
		/// at once.
		/// </summary>
		private TreeView tvMain;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// A new progress form is made on each Scan click, and its progress bar is handed to the
		/// scan.
		/// </summary>
		private Frm_ScanProcess frm_process;

		public Frm_ScanCdData(TreeView tv)
		{
			//
			// Required for Windows Form Designer support
			//
			this.tvMain = tv;
			// Controls must exist before InicializeAppComponent fills them, and tvMain must
			// already be set because GetSelFolder reads it.
			InitializeComponent();
			InicializeAppComponent();
		}

		private string SelectedDrive 
		{
			get
			{
				try
				{
					string strDrv = drlbx_scandr.Drive;	
					// Keeps the drive's whole name, the entry's text before " [", so "d: [data]"
					// gives "d:" and "/media/DISC [DISC]" gives "/media/DISC". If reading or
					// cutting the entry throws, drive "C:" is used instead.
					return strDrv.Substring(0,strDrv.IndexOf(" ["));
				}
				catch
				{
					return "C:";
				}
			}
			
		}

		private string DriveName
		{
			get
			{
				CdromDevice cdrDev = new CdromDevice();
				// A new device object is made and the label is read again every time this property
				// is read.
				return cdrDev.GetCdLabel(SelectedDrive);
					
			}

		}

		private void InicializeAppComponent()
		{
			
			tb_label.Text = DriveName;
			// Setting SelectedIndex may raise SelectedIndexChanged, which reloads tb_label for the
			// newly chosen drive. A position past the end of the list selects no drive.
			int curDrive = Configuration.CurrentDrive;
			if (curDrive < drlbx_scandr.Items.Count)
				drlbx_scandr.SelectedIndex = curDrive;

			TreeNode trNodeSel=GetSelFolder(tvMain);
			// With no folder, the scan reports that it cannot create the catalogue node.
			if (trNodeSel==null) return;
			lab_fol.Text = trNodeSel.Text;
			lab_fol.Tag = trNodeSel.Tag;

		}

		/// <summary>
		/// With no selection this returns the first root node. A CD node cannot hold children, so
		/// its parent folder is returned instead. Returns null if any step throws, for example when
		/// a Tag is not a TagInfoItem.
		/// </summary>
		private TreeNode GetSelFolder(TreeView trView)
		{
			try
			{
				// On an empty tree, Nodes[0] throws, and the catch turns that into null.
				if(tvMain.SelectedNode==null) return trView.Nodes[0];
				if(((TagInfoItem)trView.SelectedNode.Tag).typeItem==TypeItem.CD)
					return trView.SelectedNode.Parent;
				return trView.SelectedNode;
			}
			catch
			{
				return null;
			}
			
		}

		private string StartScanProcess()
		{
			try
			{
				oScan = new DataProcess();
				// frm_process must already be created, because its progress bar is passed to the
				// scan.
				oScan.StartScanDisk(SelectedDrive,null, frm_process.progbar_data);
				// The name is built from the label read again from the drive, not from tb_label,
				// so an edited label changes the catalogue entry but not the file name.
				return oScan.GenFileName(Configuration.PathToCurCat, DriveName);
			}
			catch(Exception exc)
			{
				MessageBox.Show("Could not scaning current drive!\n"+exc.Message,
					Configuration.AppVer,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		private XmlElement CreateCatCdNode(string fName)
		{
			try
			{
				// The catalogue is the file catalog.xml in the current catalogue folder.
				Catalog cat = new Catalog(Configuration.PathToCurCat+"\\catalog.xml");
				string idNode= ((TagInfoItem)lab_fol.Tag).IdNode;
				// A missing id is thrown so that it reaches the same message box as any other
				// catalogue error.
				if (idNode==null) throw new Exception();
				// The entry takes its name and description from the text boxes as the user left
				// them, and fName links it to the saved contents file.
				return cat.CreateCatalogNode(idNode,TypeItem.CD,
					tb_label.Text,tb_desc.Text,fName);
			}
			catch(Exception exc)
			{
				MessageBox.Show("Could not create catalog node!\n"+exc.Message,
					Configuration.AppVer,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}

		}

		private TreeNode AddChildTvCd(XmlElement elNew)
		{
			try
			{
				// Returns null and adds nothing when the main tree is empty.
				if (tvMain.Nodes.Count > 0)
				{
					// Image index 3 is used for both the normal and the selected image.
					TreeNode trChildNode = new TreeNode(elNew.Attributes["name"].Value,3,3);
					TagInfoItem trTag = new TagInfoItem();
					// The attributes are read back from the new element. A missing attribute gives
					// null, and .Value then throws into the catch below.
					trTag.IdNode = elNew.Attributes["id"].Value;
					trTag.ItemDesc = elNew.Attributes["desc"].Value;
					trTag.PathToCd = elNew.Attributes["file"].Value;
					trTag.typeItem=TypeItem.CD;
					trChildNode.Tag = trTag;
					// The parent is found by the id stored in lab_fol.Tag, so the node goes under
					// the folder chosen in this dialog, not under the tree's current selection.
					TreeNode trParentNode = (new Catalog()).SearchTreeNode(tvMain.Nodes[0],
						((TagInfoItem)lab_fol.Tag).IdNode);
					// If the search finds no node and returns null, this line throws and the catch
					// reports it.
					trParentNode.Nodes.Add(trChildNode);
					trParentNode.Expand();
					return trChildNode;
				}
				else return null;
			}
			catch(Exception exc)
			{
				MessageBox.Show("Could not create TreeView node!\n"+exc.Message,
					Configuration.AppVer,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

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

		private void BTN_SCAN_Click(object sender, System.EventArgs e)
		{
			// Show is modeless, so this method goes on running while the progress form is visible.
			frm_process = new Frm_ScanProcess();
			frm_process.Show();
			// Update paints the progress form now, because the scan below runs on the UI thread
			// and blocks painting until it ends.
			frm_process.Update();
			string fName = this.StartScanProcess();
			// Without a catalogue entry, no contents file is saved for it.
			XmlElement elNew = fName!=null ? CreateCatCdNode(fName) : null;
			if(elNew!=null)
			{
				AddChildTvCd(elNew);
				// The contents file is saved under the name made by GenFileName, which is the same
				// name written into the catalogue entry.
				try
				{
					oScan.SaveDoc(Configuration.PathToCurCat+"\\"+fName);
				}
				catch(Exception exc)
				{
					MessageBox.Show("Could not save the CD contents!\n"+exc.Message,
						Configuration.AppVer,MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			// Both forms close on every path, including failures, so trying again means opening
			// the dialog anew.
			frm_process.Close();
			this.Close();
		}

		private void drlbx_scandr_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any label the user typed is replaced by the label of the newly chosen drive.
			tb_label.Text = DriveName;
		}

		private void BTN_FOLDER_Click(object sender, System.EventArgs e)
		{
			Frm_ScanSelFolder frm = new Frm_ScanSelFolder();
			// ShowDialog blocks until the folder dialog closes.
			frm.ShowDialog();
			// Only OK replaces the folder. The Tag carries the IdNode that CreateCatCdNode reads.
			if(frm.DialogResult==DialogResult.OK)
			{
				lab_fol.Text = frm.SelectedFolder.Text;
				lab_fol.Tag =frm.SelectedFolder.Tag;
			}

		}
		#region InitializeComponent

		/// <summary>
		/// Most sizes, texts, positions and visibility settings come from the form's resource file
		/// through ResourceManager, so layout changes belong there. Only a few values are set here
		/// in code: RB_WHOLE_CD starts checked, UD_SCAN_LEVEL has a minimum and start value of 1,
		/// and BTN_CANCEL is both DialogResult.Cancel and the form's CancelButton, so Esc or Cancel
		/// closes the dialog without a handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_ScanCdData));
			this.tabPage_Advanced = new System.Windows.Forms.TabPage();
			this.LAB_DRIVE = new System.Windows.Forms.Label();
			this.drlbx_scandr = new DriveListBox();
			this.BTN_SCAN = new System.Windows.Forms.Button();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.BTN_HELP = new System.Windows.Forms.Button();
			this.TABC_SCAN = new System.Windows.Forms.TabControl();
			this.tabPage_General = new System.Windows.Forms.TabPage();
			this.GB_CD = new System.Windows.Forms.GroupBox();
			this.tb_desc = new System.Windows.Forms.TextBox();
			this.LAB_DESCRIPTION = new System.Windows.Forms.Label();
			this.tb_label = new System.Windows.Forms.TextBox();
			this.LAB_LABEL = new System.Windows.Forms.Label();
			this.GB_FOLDER = new System.Windows.Forms.GroupBox();
			this.lab_fol = new Label();
			this.BTN_FOLDER = new System.Windows.Forms.Button();
			this.lab_folMark = new Label();
			this.GB_DRIVE = new System.Windows.Forms.GroupBox();
			this.GB_LEVEL = new System.Windows.Forms.GroupBox();
			this.UD_SCAN_LEVEL = new System.Windows.Forms.NumericUpDown();
			this.LAB_LEVEL = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.RB_SCAN_LEVEL = new System.Windows.Forms.RadioButton();
			this.RB_WHOLE_CD = new System.Windows.Forms.RadioButton();
			this.tabPage_Advanced.SuspendLayout();
			this.TABC_SCAN.SuspendLayout();
			this.tabPage_General.SuspendLayout();
			this.GB_CD.SuspendLayout();
			this.GB_FOLDER.SuspendLayout();
			this.GB_DRIVE.SuspendLayout();
			this.GB_LEVEL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UD_SCAN_LEVEL)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage_Advanced
			// 
			this.tabPage_Advanced.AccessibleDescription = resources.GetString("tabPage_Advanced.AccessibleDescription");
			this.tabPage_Advanced.AccessibleName = resources.GetString("tabPage_Advanced.AccessibleName");
			this.tabPage_Advanced.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage_Advanced.Anchor")));
			this.tabPage_Advanced.AutoScroll = ((bool)(resources.GetObject("tabPage_Advanced.AutoScroll")));
			this.tabPage_Advanced.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage_Advanced.AutoScrollMargin")));
			this.tabPage_Advanced.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage_Advanced.AutoScrollMinSize")));
			this.tabPage_Advanced.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage_Advanced.BackgroundImage")));
			this.tabPage_Advanced.Controls.Add(this.GB_LEVEL);
			this.tabPage_Advanced.Controls.Add(this.groupBox2);
			this.tabPage_Advanced.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage_Advanced.Dock")));
			this.tabPage_Advanced.Enabled = ((bool)(resources.GetObject("tabPage_Advanced.Enabled")));
			this.tabPage_Advanced.Font = ((System.Drawing.Font)(resources.GetObject("tabPage_Advanced.Font")));
			this.tabPage_Advanced.ImageIndex = ((int)(resources.GetObject("tabPage_Advanced.ImageIndex")));
			this.tabPage_Advanced.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage_Advanced.ImeMode")));
			this.tabPage_Advanced.Location = ((System.Drawing.Point)(resources.GetObject("tabPage_Advanced.Location")));
			this.tabPage_Advanced.Name = "tabPage_Advanced";
			this.tabPage_Advanced.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage_Advanced.RightToLeft")));
			this.tabPage_Advanced.Size = ((System.Drawing.Size)(resources.GetObject("tabPage_Advanced.Size")));
			this.tabPage_Advanced.TabIndex = ((int)(resources.GetObject("tabPage_Advanced.TabIndex")));
			this.tabPage_Advanced.Text = resources.GetString("tabPage_Advanced.Text");
			this.tabPage_Advanced.ToolTipText = resources.GetString("tabPage_Advanced.ToolTipText");
			this.tabPage_Advanced.Visible = ((bool)(resources.GetObject("tabPage_Advanced.Visible")));
			// 
			// LAB_DRIVE
			// 
			this.LAB_DRIVE.AccessibleDescription = resources.GetString("LAB_DRIVE.AccessibleDescription");
			this.LAB_DRIVE.AccessibleName = resources.GetString("LAB_DRIVE.AccessibleName");
			this.LAB_DRIVE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LAB_DRIVE.Anchor")));
			this.LAB_DRIVE.AutoSize = ((bool)(resources.GetObject("LAB_DRIVE.AutoSize")));
			this.LAB_DRIVE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LAB_DRIVE.Dock")));
			this.LAB_DRIVE.Enabled = ((bool)(resources.GetObject("LAB_DRIVE.Enabled")));
			this.LAB_DRIVE.Font = ((System.Drawing.Font)(resources.GetObject("LAB_DRIVE.Font")));
			this.LAB_DRIVE.Image = ((System.Drawing.Image)(resources.GetObject("LAB_DRIVE.Image")));
			this.LAB_DRIVE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_DRIVE.ImageAlign")));
			this.LAB_DRIVE.ImageIndex = ((int)(resources.GetObject("LAB_DRIVE.ImageIndex")));
			this.LAB_DRIVE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LAB_DRIVE.ImeMode")));
			this.LAB_DRIVE.Location = ((System.Drawing.Point)(resources.GetObject("LAB_DRIVE.Location")));
			this.LAB_DRIVE.Name = "LAB_DRIVE";
			this.LAB_DRIVE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LAB_DRIVE.RightToLeft")));
			this.LAB_DRIVE.Size = ((System.Drawing.Size)(resources.GetObject("LAB_DRIVE.Size")));
			this.LAB_DRIVE.TabIndex = ((int)(resources.GetObject("LAB_DRIVE.TabIndex")));
			this.LAB_DRIVE.Text = resources.GetString("LAB_DRIVE.Text");
			this.LAB_DRIVE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_DRIVE.TextAlign")));
			this.LAB_DRIVE.Visible = ((bool)(resources.GetObject("LAB_DRIVE.Visible")));
			// 
			// drlbx_scandr
			// 
			this.drlbx_scandr.AccessibleDescription = resources.GetString("drlbx_scandr.AccessibleDescription");
			this.drlbx_scandr.AccessibleName = resources.GetString("drlbx_scandr.AccessibleName");
			this.drlbx_scandr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("drlbx_scandr.Anchor")));
			this.drlbx_scandr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drlbx_scandr.BackgroundImage")));
			this.drlbx_scandr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("drlbx_scandr.Dock")));
			this.drlbx_scandr.Enabled = ((bool)(resources.GetObject("drlbx_scandr.Enabled")));
			this.drlbx_scandr.Font = ((System.Drawing.Font)(resources.GetObject("drlbx_scandr.Font")));
			this.drlbx_scandr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("drlbx_scandr.ImeMode")));
			this.drlbx_scandr.IntegralHeight = ((bool)(resources.GetObject("drlbx_scandr.IntegralHeight")));
			this.drlbx_scandr.Location = ((System.Drawing.Point)(resources.GetObject("drlbx_scandr.Location")));
			this.drlbx_scandr.MaxDropDownItems = ((int)(resources.GetObject("drlbx_scandr.MaxDropDownItems")));
			this.drlbx_scandr.Name = "drlbx_scandr";
			this.drlbx_scandr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("drlbx_scandr.RightToLeft")));
			this.drlbx_scandr.Size = ((System.Drawing.Size)(resources.GetObject("drlbx_scandr.Size")));
			this.drlbx_scandr.TabIndex = ((int)(resources.GetObject("drlbx_scandr.TabIndex")));
			this.drlbx_scandr.Visible = ((bool)(resources.GetObject("drlbx_scandr.Visible")));
			this.drlbx_scandr.SelectedIndexChanged += new System.EventHandler(this.drlbx_scandr_SelectedIndexChanged);
			// 
			// BTN_SCAN
			// 
			this.BTN_SCAN.AccessibleDescription = resources.GetString("BTN_SCAN.AccessibleDescription");
			this.BTN_SCAN.AccessibleName = resources.GetString("BTN_SCAN.AccessibleName");
			this.BTN_SCAN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BTN_SCAN.Anchor")));
			this.BTN_SCAN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_SCAN.BackgroundImage")));
			this.BTN_SCAN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BTN_SCAN.Dock")));
			this.BTN_SCAN.Enabled = ((bool)(resources.GetObject("BTN_SCAN.Enabled")));
			this.BTN_SCAN.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BTN_SCAN.FlatStyle")));
			this.BTN_SCAN.Font = ((System.Drawing.Font)(resources.GetObject("BTN_SCAN.Font")));
			this.BTN_SCAN.Image = ((System.Drawing.Image)(resources.GetObject("BTN_SCAN.Image")));
			this.BTN_SCAN.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_SCAN.ImageAlign")));
			this.BTN_SCAN.ImageIndex = ((int)(resources.GetObject("BTN_SCAN.ImageIndex")));
			this.BTN_SCAN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BTN_SCAN.ImeMode")));
			this.BTN_SCAN.Location = ((System.Drawing.Point)(resources.GetObject("BTN_SCAN.Location")));
			this.BTN_SCAN.Name = "BTN_SCAN";
			this.BTN_SCAN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BTN_SCAN.RightToLeft")));
			this.BTN_SCAN.Size = ((System.Drawing.Size)(resources.GetObject("BTN_SCAN.Size")));
			this.BTN_SCAN.TabIndex = ((int)(resources.GetObject("BTN_SCAN.TabIndex")));
			this.BTN_SCAN.Text = resources.GetString("BTN_SCAN.Text");
			this.BTN_SCAN.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_SCAN.TextAlign")));
			this.BTN_SCAN.Visible = ((bool)(resources.GetObject("BTN_SCAN.Visible")));
			this.BTN_SCAN.Click += new System.EventHandler(this.BTN_SCAN_Click);
			// 
			// BTN_CANCEL
			// 
			this.BTN_CANCEL.AccessibleDescription = resources.GetString("BTN_CANCEL.AccessibleDescription");
			this.BTN_CANCEL.AccessibleName = resources.GetString("BTN_CANCEL.AccessibleName");
			this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BTN_CANCEL.Anchor")));
			this.BTN_CANCEL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_CANCEL.BackgroundImage")));
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BTN_CANCEL.Dock")));
			this.BTN_CANCEL.Enabled = ((bool)(resources.GetObject("BTN_CANCEL.Enabled")));
			this.BTN_CANCEL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BTN_CANCEL.FlatStyle")));
			this.BTN_CANCEL.Font = ((System.Drawing.Font)(resources.GetObject("BTN_CANCEL.Font")));
			this.BTN_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("BTN_CANCEL.Image")));
			this.BTN_CANCEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_CANCEL.ImageAlign")));
			this.BTN_CANCEL.ImageIndex = ((int)(resources.GetObject("BTN_CANCEL.ImageIndex")));
			this.BTN_CANCEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BTN_CANCEL.ImeMode")));
			this.BTN_CANCEL.Location = ((System.Drawing.Point)(resources.GetObject("BTN_CANCEL.Location")));
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BTN_CANCEL.RightToLeft")));
			this.BTN_CANCEL.Size = ((System.Drawing.Size)(resources.GetObject("BTN_CANCEL.Size")));
			this.BTN_CANCEL.TabIndex = ((int)(resources.GetObject("BTN_CANCEL.TabIndex")));
			this.BTN_CANCEL.Text = resources.GetString("BTN_CANCEL.Text");
			this.BTN_CANCEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_CANCEL.TextAlign")));
			this.BTN_CANCEL.Visible = ((bool)(resources.GetObject("BTN_CANCEL.Visible")));
			// 
			// BTN_HELP
			// 
			this.BTN_HELP.AccessibleDescription = resources.GetString("BTN_HELP.AccessibleDescription");
			this.BTN_HELP.AccessibleName = resources.GetString("BTN_HELP.AccessibleName");
			this.BTN_HELP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BTN_HELP.Anchor")));
			this.BTN_HELP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_HELP.BackgroundImage")));
			this.BTN_HELP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BTN_HELP.Dock")));
			this.BTN_HELP.Enabled = ((bool)(resources.GetObject("BTN_HELP.Enabled")));
			this.BTN_HELP.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BTN_HELP.FlatStyle")));
			this.BTN_HELP.Font = ((System.Drawing.Font)(resources.GetObject("BTN_HELP.Font")));
			this.BTN_HELP.Image = ((System.Drawing.Image)(resources.GetObject("BTN_HELP.Image")));
			this.BTN_HELP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_HELP.ImageAlign")));
			this.BTN_HELP.ImageIndex = ((int)(resources.GetObject("BTN_HELP.ImageIndex")));
			this.BTN_HELP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BTN_HELP.ImeMode")));
			this.BTN_HELP.Location = ((System.Drawing.Point)(resources.GetObject("BTN_HELP.Location")));
			this.BTN_HELP.Name = "BTN_HELP";
			this.BTN_HELP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BTN_HELP.RightToLeft")));
			this.BTN_HELP.Size = ((System.Drawing.Size)(resources.GetObject("BTN_HELP.Size")));
			this.BTN_HELP.TabIndex = ((int)(resources.GetObject("BTN_HELP.TabIndex")));
			this.BTN_HELP.Text = resources.GetString("BTN_HELP.Text");
			this.BTN_HELP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_HELP.TextAlign")));
			this.BTN_HELP.Visible = ((bool)(resources.GetObject("BTN_HELP.Visible")));
			// 
			// TABC_SCAN
			// 
			this.TABC_SCAN.AccessibleDescription = resources.GetString("TABC_SCAN.AccessibleDescription");
			this.TABC_SCAN.AccessibleName = resources.GetString("TABC_SCAN.AccessibleName");
			this.TABC_SCAN.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("TABC_SCAN.Alignment")));
			this.TABC_SCAN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TABC_SCAN.Anchor")));
			this.TABC_SCAN.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("TABC_SCAN.Appearance")));
			this.TABC_SCAN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TABC_SCAN.BackgroundImage")));
			this.TABC_SCAN.Controls.Add(this.tabPage_General);
			this.TABC_SCAN.Controls.Add(this.tabPage_Advanced);
			this.TABC_SCAN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TABC_SCAN.Dock")));
			this.TABC_SCAN.Enabled = ((bool)(resources.GetObject("TABC_SCAN.Enabled")));
			this.TABC_SCAN.Font = ((System.Drawing.Font)(resources.GetObject("TABC_SCAN.Font")));
			this.TABC_SCAN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TABC_SCAN.ImeMode")));
			this.TABC_SCAN.ItemSize = ((System.Drawing.Size)(resources.GetObject("TABC_SCAN.ItemSize")));
			this.TABC_SCAN.Location = ((System.Drawing.Point)(resources.GetObject("TABC_SCAN.Location")));
			this.TABC_SCAN.Name = "TABC_SCAN";
			this.TABC_SCAN.Padding = ((System.Drawing.Point)(resources.GetObject("TABC_SCAN.Padding")));
			this.TABC_SCAN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TABC_SCAN.RightToLeft")));
			this.TABC_SCAN.SelectedIndex = 0;
			this.TABC_SCAN.ShowToolTips = ((bool)(resources.GetObject("TABC_SCAN.ShowToolTips")));
			this.TABC_SCAN.Size = ((System.Drawing.Size)(resources.GetObject("TABC_SCAN.Size")));
			this.TABC_SCAN.TabIndex = ((int)(resources.GetObject("TABC_SCAN.TabIndex")));
			this.TABC_SCAN.Text = resources.GetString("TABC_SCAN.Text");
			this.TABC_SCAN.Visible = ((bool)(resources.GetObject("TABC_SCAN.Visible")));
			// 
			// tabPage_General
			// 
			this.tabPage_General.AccessibleDescription = resources.GetString("tabPage_General.AccessibleDescription");
			this.tabPage_General.AccessibleName = resources.GetString("tabPage_General.AccessibleName");
			this.tabPage_General.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage_General.Anchor")));
			this.tabPage_General.AutoScroll = ((bool)(resources.GetObject("tabPage_General.AutoScroll")));
			this.tabPage_General.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage_General.AutoScrollMargin")));
			this.tabPage_General.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage_General.AutoScrollMinSize")));
			this.tabPage_General.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage_General.BackgroundImage")));
			this.tabPage_General.Controls.Add(this.GB_CD);
			this.tabPage_General.Controls.Add(this.GB_FOLDER);
			this.tabPage_General.Controls.Add(this.GB_DRIVE);
			this.tabPage_General.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage_General.Dock")));
			this.tabPage_General.Enabled = ((bool)(resources.GetObject("tabPage_General.Enabled")));
			this.tabPage_General.Font = ((System.Drawing.Font)(resources.GetObject("tabPage_General.Font")));
			this.tabPage_General.ImageIndex = ((int)(resources.GetObject("tabPage_General.ImageIndex")));
			this.tabPage_General.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage_General.ImeMode")));
			this.tabPage_General.Location = ((System.Drawing.Point)(resources.GetObject("tabPage_General.Location")));
			this.tabPage_General.Name = "tabPage_General";
			this.tabPage_General.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage_General.RightToLeft")));
			this.tabPage_General.Size = ((System.Drawing.Size)(resources.GetObject("tabPage_General.Size")));
			this.tabPage_General.TabIndex = ((int)(resources.GetObject("tabPage_General.TabIndex")));
			this.tabPage_General.Text = resources.GetString("tabPage_General.Text");
			this.tabPage_General.ToolTipText = resources.GetString("tabPage_General.ToolTipText");
			this.tabPage_General.Visible = ((bool)(resources.GetObject("tabPage_General.Visible")));
			// 
			// GB_CD
			// 
			this.GB_CD.AccessibleDescription = resources.GetString("GB_CD.AccessibleDescription");
			this.GB_CD.AccessibleName = resources.GetString("GB_CD.AccessibleName");
			this.GB_CD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GB_CD.Anchor")));
			this.GB_CD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GB_CD.BackgroundImage")));
			this.GB_CD.Controls.Add(this.tb_desc);
			this.GB_CD.Controls.Add(this.LAB_DESCRIPTION);
			this.GB_CD.Controls.Add(this.tb_label);
			this.GB_CD.Controls.Add(this.LAB_LABEL);
			this.GB_CD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GB_CD.Dock")));
			this.GB_CD.Enabled = ((bool)(resources.GetObject("GB_CD.Enabled")));
			this.GB_CD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GB_CD.Font = ((System.Drawing.Font)(resources.GetObject("GB_CD.Font")));
			this.GB_CD.ForeColor = System.Drawing.Color.Black;
			this.GB_CD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GB_CD.ImeMode")));
			this.GB_CD.Location = ((System.Drawing.Point)(resources.GetObject("GB_CD.Location")));
			this.GB_CD.Name = "GB_CD";
			this.GB_CD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GB_CD.RightToLeft")));
			this.GB_CD.Size = ((System.Drawing.Size)(resources.GetObject("GB_CD.Size")));
			this.GB_CD.TabIndex = ((int)(resources.GetObject("GB_CD.TabIndex")));
			this.GB_CD.TabStop = false;
			this.GB_CD.Text = resources.GetString("GB_CD.Text");
			this.GB_CD.Visible = ((bool)(resources.GetObject("GB_CD.Visible")));
			// 
			// tb_desc
			// 
			this.tb_desc.AccessibleDescription = resources.GetString("tb_desc.AccessibleDescription");
			this.tb_desc.AccessibleName = resources.GetString("tb_desc.AccessibleName");
			this.tb_desc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tb_desc.Anchor")));
			this.tb_desc.AutoSize = ((bool)(resources.GetObject("tb_desc.AutoSize")));
			this.tb_desc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tb_desc.BackgroundImage")));
			this.tb_desc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tb_desc.Dock")));
			this.tb_desc.Enabled = ((bool)(resources.GetObject("tb_desc.Enabled")));
			this.tb_desc.Font = ((System.Drawing.Font)(resources.GetObject("tb_desc.Font")));
			this.tb_desc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tb_desc.ImeMode")));
			this.tb_desc.Location = ((System.Drawing.Point)(resources.GetObject("tb_desc.Location")));
			this.tb_desc.MaxLength = ((int)(resources.GetObject("tb_desc.MaxLength")));
			this.tb_desc.Multiline = ((bool)(resources.GetObject("tb_desc.Multiline")));
			this.tb_desc.Name = "tb_desc";
			this.tb_desc.PasswordChar = ((char)(resources.GetObject("tb_desc.PasswordChar")));
			this.tb_desc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tb_desc.RightToLeft")));
			this.tb_desc.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tb_desc.ScrollBars")));
			this.tb_desc.Size = ((System.Drawing.Size)(resources.GetObject("tb_desc.Size")));
			this.tb_desc.TabIndex = ((int)(resources.GetObject("tb_desc.TabIndex")));
			this.tb_desc.Text = resources.GetString("tb_desc.Text");
			this.tb_desc.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tb_desc.TextAlign")));
			this.tb_desc.Visible = ((bool)(resources.GetObject("tb_desc.Visible")));
			this.tb_desc.WordWrap = ((bool)(resources.GetObject("tb_desc.WordWrap")));
			// 
			// LAB_DESCRIPTION
			// 
			this.LAB_DESCRIPTION.AccessibleDescription = resources.GetString("LAB_DESCRIPTION.AccessibleDescription");
			this.LAB_DESCRIPTION.AccessibleName = resources.GetString("LAB_DESCRIPTION.AccessibleName");
			this.LAB_DESCRIPTION.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LAB_DESCRIPTION.Anchor")));
			this.LAB_DESCRIPTION.AutoSize = ((bool)(resources.GetObject("LAB_DESCRIPTION.AutoSize")));
			this.LAB_DESCRIPTION.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LAB_DESCRIPTION.Dock")));
			this.LAB_DESCRIPTION.Enabled = ((bool)(resources.GetObject("LAB_DESCRIPTION.Enabled")));
			this.LAB_DESCRIPTION.Font = ((System.Drawing.Font)(resources.GetObject("LAB_DESCRIPTION.Font")));
			this.LAB_DESCRIPTION.Image = ((System.Drawing.Image)(resources.GetObject("LAB_DESCRIPTION.Image")));
			this.LAB_DESCRIPTION.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_DESCRIPTION.ImageAlign")));
			this.LAB_DESCRIPTION.ImageIndex = ((int)(resources.GetObject("LAB_DESCRIPTION.ImageIndex")));
			this.LAB_DESCRIPTION.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LAB_DESCRIPTION.ImeMode")));
			this.LAB_DESCRIPTION.Location = ((System.Drawing.Point)(resources.GetObject("LAB_DESCRIPTION.Location")));
			this.LAB_DESCRIPTION.Name = "LAB_DESCRIPTION";
			this.LAB_DESCRIPTION.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LAB_DESCRIPTION.RightToLeft")));
			this.LAB_DESCRIPTION.Size = ((System.Drawing.Size)(resources.GetObject("LAB_DESCRIPTION.Size")));
			this.LAB_DESCRIPTION.TabIndex = ((int)(resources.GetObject("LAB_DESCRIPTION.TabIndex")));
			this.LAB_DESCRIPTION.Text = resources.GetString("LAB_DESCRIPTION.Text");
			this.LAB_DESCRIPTION.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_DESCRIPTION.TextAlign")));
			this.LAB_DESCRIPTION.Visible = ((bool)(resources.GetObject("LAB_DESCRIPTION.Visible")));
			// 
			// tb_label
			// 
			this.tb_label.AccessibleDescription = resources.GetString("tb_label.AccessibleDescription");
			this.tb_label.AccessibleName = resources.GetString("tb_label.AccessibleName");
			this.tb_label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tb_label.Anchor")));
			this.tb_label.AutoSize = ((bool)(resources.GetObject("tb_label.AutoSize")));
			this.tb_label.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tb_label.BackgroundImage")));
			this.tb_label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tb_label.Dock")));
			this.tb_label.Enabled = ((bool)(resources.GetObject("tb_label.Enabled")));
			this.tb_label.Font = ((System.Drawing.Font)(resources.GetObject("tb_label.Font")));
			this.tb_label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tb_label.ImeMode")));
			this.tb_label.Location = ((System.Drawing.Point)(resources.GetObject("tb_label.Location")));
			this.tb_label.MaxLength = ((int)(resources.GetObject("tb_label.MaxLength")));
			this.tb_label.Multiline = ((bool)(resources.GetObject("tb_label.Multiline")));
			this.tb_label.Name = "tb_label";
			this.tb_label.PasswordChar = ((char)(resources.GetObject("tb_label.PasswordChar")));
			this.tb_label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tb_label.RightToLeft")));
			this.tb_label.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tb_label.ScrollBars")));
			this.tb_label.Size = ((System.Drawing.Size)(resources.GetObject("tb_label.Size")));
			this.tb_label.TabIndex = ((int)(resources.GetObject("tb_label.TabIndex")));
			this.tb_label.Text = resources.GetString("tb_label.Text");
			this.tb_label.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tb_label.TextAlign")));
			this.tb_label.Visible = ((bool)(resources.GetObject("tb_label.Visible")));
			this.tb_label.WordWrap = ((bool)(resources.GetObject("tb_label.WordWrap")));
			// 
			// LAB_LABEL
			// 
			this.LAB_LABEL.AccessibleDescription = resources.GetString("LAB_LABEL.AccessibleDescription");
			this.LAB_LABEL.AccessibleName = resources.GetString("LAB_LABEL.AccessibleName");
			this.LAB_LABEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LAB_LABEL.Anchor")));
			this.LAB_LABEL.AutoSize = ((bool)(resources.GetObject("LAB_LABEL.AutoSize")));
			this.LAB_LABEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LAB_LABEL.Dock")));
			this.LAB_LABEL.Enabled = ((bool)(resources.GetObject("LAB_LABEL.Enabled")));
			this.LAB_LABEL.Font = ((System.Drawing.Font)(resources.GetObject("LAB_LABEL.Font")));
			this.LAB_LABEL.Image = ((System.Drawing.Image)(resources.GetObject("LAB_LABEL.Image")));
			this.LAB_LABEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_LABEL.ImageAlign")));
			this.LAB_LABEL.ImageIndex = ((int)(resources.GetObject("LAB_LABEL.ImageIndex")));
			this.LAB_LABEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LAB_LABEL.ImeMode")));
			this.LAB_LABEL.Location = ((System.Drawing.Point)(resources.GetObject("LAB_LABEL.Location")));
			this.LAB_LABEL.Name = "LAB_LABEL";
			this.LAB_LABEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LAB_LABEL.RightToLeft")));
			this.LAB_LABEL.Size = ((System.Drawing.Size)(resources.GetObject("LAB_LABEL.Size")));
			this.LAB_LABEL.TabIndex = ((int)(resources.GetObject("LAB_LABEL.TabIndex")));
			this.LAB_LABEL.Text = resources.GetString("LAB_LABEL.Text");
			this.LAB_LABEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_LABEL.TextAlign")));
			this.LAB_LABEL.Visible = ((bool)(resources.GetObject("LAB_LABEL.Visible")));
			// 
			// GB_FOLDER
			// 
			this.GB_FOLDER.AccessibleDescription = resources.GetString("GB_FOLDER.AccessibleDescription");
			this.GB_FOLDER.AccessibleName = resources.GetString("GB_FOLDER.AccessibleName");
			this.GB_FOLDER.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GB_FOLDER.Anchor")));
			this.GB_FOLDER.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GB_FOLDER.BackgroundImage")));
			this.GB_FOLDER.Controls.Add(this.lab_fol);
			this.GB_FOLDER.Controls.Add(this.BTN_FOLDER);
			this.GB_FOLDER.Controls.Add(this.lab_folMark);
			this.GB_FOLDER.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GB_FOLDER.Dock")));
			this.GB_FOLDER.Enabled = ((bool)(resources.GetObject("GB_FOLDER.Enabled")));
			this.GB_FOLDER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GB_FOLDER.Font = ((System.Drawing.Font)(resources.GetObject("GB_FOLDER.Font")));
			this.GB_FOLDER.ForeColor = System.Drawing.Color.Black;
			this.GB_FOLDER.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GB_FOLDER.ImeMode")));
			this.GB_FOLDER.Location = ((System.Drawing.Point)(resources.GetObject("GB_FOLDER.Location")));
			this.GB_FOLDER.Name = "GB_FOLDER";
			this.GB_FOLDER.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GB_FOLDER.RightToLeft")));
			this.GB_FOLDER.Size = ((System.Drawing.Size)(resources.GetObject("GB_FOLDER.Size")));
			this.GB_FOLDER.TabIndex = ((int)(resources.GetObject("GB_FOLDER.TabIndex")));
			this.GB_FOLDER.TabStop = false;
			this.GB_FOLDER.Text = resources.GetString("GB_FOLDER.Text");
			this.GB_FOLDER.Visible = ((bool)(resources.GetObject("GB_FOLDER.Visible")));
			// 
			// lab_fol
			// 
			this.lab_fol.AccessibleDescription = resources.GetString("lab_fol.AccessibleDescription");
			this.lab_fol.AccessibleName = resources.GetString("lab_fol.AccessibleName");
			this.lab_fol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lab_fol.Anchor")));
			this.lab_fol.AutoSize = ((bool)(resources.GetObject("lab_fol.AutoSize")));
			this.lab_fol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lab_fol.Dock")));
			this.lab_fol.Enabled = ((bool)(resources.GetObject("lab_fol.Enabled")));
			this.lab_fol.Font = ((System.Drawing.Font)(resources.GetObject("lab_fol.Font")));
			this.lab_fol.Image = ((System.Drawing.Image)(resources.GetObject("lab_fol.Image")));
			this.lab_fol.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lab_fol.ImageAlign")));
			this.lab_fol.ImageIndex = ((int)(resources.GetObject("lab_fol.ImageIndex")));
			this.lab_fol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lab_fol.ImeMode")));
			this.lab_fol.Location = ((System.Drawing.Point)(resources.GetObject("lab_fol.Location")));
			this.lab_fol.Name = "lab_fol";
			this.lab_fol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lab_fol.RightToLeft")));
			this.lab_fol.Size = ((System.Drawing.Size)(resources.GetObject("lab_fol.Size")));
			this.lab_fol.TabIndex = ((int)(resources.GetObject("lab_fol.TabIndex")));
			this.lab_fol.Text = resources.GetString("lab_fol.Text");
			this.lab_fol.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lab_fol.TextAlign")));
			this.lab_fol.Visible = ((bool)(resources.GetObject("lab_fol.Visible")));
			// 
			// BTN_FOLDER
			// 
			this.BTN_FOLDER.AccessibleDescription = resources.GetString("BTN_FOLDER.AccessibleDescription");
			this.BTN_FOLDER.AccessibleName = resources.GetString("BTN_FOLDER.AccessibleName");
			this.BTN_FOLDER.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BTN_FOLDER.Anchor")));
			this.BTN_FOLDER.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_FOLDER.BackgroundImage")));
			this.BTN_FOLDER.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BTN_FOLDER.Dock")));
			this.BTN_FOLDER.Enabled = ((bool)(resources.GetObject("BTN_FOLDER.Enabled")));
			this.BTN_FOLDER.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BTN_FOLDER.FlatStyle")));
			this.BTN_FOLDER.Font = ((System.Drawing.Font)(resources.GetObject("BTN_FOLDER.Font")));
			this.BTN_FOLDER.Image = ((System.Drawing.Image)(resources.GetObject("BTN_FOLDER.Image")));
			this.BTN_FOLDER.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_FOLDER.ImageAlign")));
			this.BTN_FOLDER.ImageIndex = ((int)(resources.GetObject("BTN_FOLDER.ImageIndex")));
			this.BTN_FOLDER.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BTN_FOLDER.ImeMode")));
			this.BTN_FOLDER.Location = ((System.Drawing.Point)(resources.GetObject("BTN_FOLDER.Location")));
			this.BTN_FOLDER.Name = "BTN_FOLDER";
			this.BTN_FOLDER.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BTN_FOLDER.RightToLeft")));
			this.BTN_FOLDER.Size = ((System.Drawing.Size)(resources.GetObject("BTN_FOLDER.Size")));
			this.BTN_FOLDER.TabIndex = ((int)(resources.GetObject("BTN_FOLDER.TabIndex")));
			this.BTN_FOLDER.Text = resources.GetString("BTN_FOLDER.Text");
			this.BTN_FOLDER.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BTN_FOLDER.TextAlign")));
			this.BTN_FOLDER.Visible = ((bool)(resources.GetObject("BTN_FOLDER.Visible")));
			this.BTN_FOLDER.Click += new System.EventHandler(this.BTN_FOLDER_Click);
			// 
			// lab_folMark
			// 
			this.lab_folMark.AccessibleDescription = resources.GetString("lab_folMark.AccessibleDescription");
			this.lab_folMark.AccessibleName = resources.GetString("lab_folMark.AccessibleName");
			this.lab_folMark.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lab_folMark.Anchor")));
			this.lab_folMark.AutoSize = ((bool)(resources.GetObject("lab_folMark.AutoSize")));
			this.lab_folMark.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lab_folMark.Dock")));
			this.lab_folMark.Enabled = ((bool)(resources.GetObject("lab_folMark.Enabled")));
			this.lab_folMark.Font = ((System.Drawing.Font)(resources.GetObject("lab_folMark.Font")));
			this.lab_folMark.Image = ((System.Drawing.Image)(resources.GetObject("lab_folMark.Image")));
			this.lab_folMark.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lab_folMark.ImageAlign")));
			this.lab_folMark.ImageIndex = ((int)(resources.GetObject("lab_folMark.ImageIndex")));
			this.lab_folMark.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lab_folMark.ImeMode")));
			this.lab_folMark.Location = ((System.Drawing.Point)(resources.GetObject("lab_folMark.Location")));
			this.lab_folMark.Name = "lab_folMark";
			this.lab_folMark.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lab_folMark.RightToLeft")));
			this.lab_folMark.Size = ((System.Drawing.Size)(resources.GetObject("lab_folMark.Size")));
			this.lab_folMark.TabIndex = ((int)(resources.GetObject("lab_folMark.TabIndex")));
			this.lab_folMark.Text = resources.GetString("lab_folMark.Text");
			this.lab_folMark.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lab_folMark.TextAlign")));
			this.lab_folMark.Visible = ((bool)(resources.GetObject("lab_folMark.Visible")));
			// 
			// GB_DRIVE
			// 
			this.GB_DRIVE.AccessibleDescription = resources.GetString("GB_DRIVE.AccessibleDescription");
			this.GB_DRIVE.AccessibleName = resources.GetString("GB_DRIVE.AccessibleName");
			this.GB_DRIVE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GB_DRIVE.Anchor")));
			this.GB_DRIVE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GB_DRIVE.BackgroundImage")));
			this.GB_DRIVE.Controls.Add(this.drlbx_scandr);
			this.GB_DRIVE.Controls.Add(this.LAB_DRIVE);
			this.GB_DRIVE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GB_DRIVE.Dock")));
			this.GB_DRIVE.Enabled = ((bool)(resources.GetObject("GB_DRIVE.Enabled")));
			this.GB_DRIVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GB_DRIVE.Font = ((System.Drawing.Font)(resources.GetObject("GB_DRIVE.Font")));
			this.GB_DRIVE.ForeColor = System.Drawing.Color.Black;
			this.GB_DRIVE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GB_DRIVE.ImeMode")));
			this.GB_DRIVE.Location = ((System.Drawing.Point)(resources.GetObject("GB_DRIVE.Location")));
			this.GB_DRIVE.Name = "GB_DRIVE";
			this.GB_DRIVE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GB_DRIVE.RightToLeft")));
			this.GB_DRIVE.Size = ((System.Drawing.Size)(resources.GetObject("GB_DRIVE.Size")));
			this.GB_DRIVE.TabIndex = ((int)(resources.GetObject("GB_DRIVE.TabIndex")));
			this.GB_DRIVE.TabStop = false;
			this.GB_DRIVE.Text = resources.GetString("GB_DRIVE.Text");
			this.GB_DRIVE.Visible = ((bool)(resources.GetObject("GB_DRIVE.Visible")));
			// 
			// GB_LEVEL
			// 
			this.GB_LEVEL.AccessibleDescription = resources.GetString("GB_LEVEL.AccessibleDescription");
			this.GB_LEVEL.AccessibleName = resources.GetString("GB_LEVEL.AccessibleName");
			this.GB_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GB_LEVEL.Anchor")));
			this.GB_LEVEL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GB_LEVEL.BackgroundImage")));
			this.GB_LEVEL.Controls.Add(this.UD_SCAN_LEVEL);
			this.GB_LEVEL.Controls.Add(this.LAB_LEVEL);
			this.GB_LEVEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GB_LEVEL.Dock")));
			this.GB_LEVEL.Enabled = ((bool)(resources.GetObject("GB_LEVEL.Enabled")));
			this.GB_LEVEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GB_LEVEL.Font = ((System.Drawing.Font)(resources.GetObject("GB_LEVEL.Font")));
			this.GB_LEVEL.ForeColor = System.Drawing.Color.Black;
			this.GB_LEVEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GB_LEVEL.ImeMode")));
			this.GB_LEVEL.Location = ((System.Drawing.Point)(resources.GetObject("GB_LEVEL.Location")));
			this.GB_LEVEL.Name = "GB_LEVEL";
			this.GB_LEVEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GB_LEVEL.RightToLeft")));
			this.GB_LEVEL.Size = ((System.Drawing.Size)(resources.GetObject("GB_LEVEL.Size")));
			this.GB_LEVEL.TabIndex = ((int)(resources.GetObject("GB_LEVEL.TabIndex")));
			this.GB_LEVEL.TabStop = false;
			this.GB_LEVEL.Text = resources.GetString("GB_LEVEL.Text");
			this.GB_LEVEL.Visible = ((bool)(resources.GetObject("GB_LEVEL.Visible")));
			// 
			// UD_SCAN_LEVEL
			// 
			this.UD_SCAN_LEVEL.AccessibleDescription = resources.GetString("UD_SCAN_LEVEL.AccessibleDescription");
			this.UD_SCAN_LEVEL.AccessibleName = resources.GetString("UD_SCAN_LEVEL.AccessibleName");
			this.UD_SCAN_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UD_SCAN_LEVEL.Anchor")));
			this.UD_SCAN_LEVEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UD_SCAN_LEVEL.Dock")));
			this.UD_SCAN_LEVEL.Enabled = ((bool)(resources.GetObject("UD_SCAN_LEVEL.Enabled")));
			this.UD_SCAN_LEVEL.Font = ((System.Drawing.Font)(resources.GetObject("UD_SCAN_LEVEL.Font")));
			this.UD_SCAN_LEVEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UD_SCAN_LEVEL.ImeMode")));
			this.UD_SCAN_LEVEL.Location = ((System.Drawing.Point)(resources.GetObject("UD_SCAN_LEVEL.Location")));
			this.UD_SCAN_LEVEL.Minimum = new System.Decimal(new int[] {1, 0, 0, 0});
			this.UD_SCAN_LEVEL.Name = "UD_SCAN_LEVEL";
			this.UD_SCAN_LEVEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UD_SCAN_LEVEL.RightToLeft")));
			this.UD_SCAN_LEVEL.Size = ((System.Drawing.Size)(resources.GetObject("UD_SCAN_LEVEL.Size")));
			this.UD_SCAN_LEVEL.TabIndex = ((int)(resources.GetObject("UD_SCAN_LEVEL.TabIndex")));
			this.UD_SCAN_LEVEL.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("UD_SCAN_LEVEL.TextAlign")));
			this.UD_SCAN_LEVEL.ThousandsSeparator = ((bool)(resources.GetObject("UD_SCAN_LEVEL.ThousandsSeparator")));
			this.UD_SCAN_LEVEL.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("UD_SCAN_LEVEL.UpDownAlign")));
			this.UD_SCAN_LEVEL.Value = new System.Decimal(new int[] {1, 0, 0, 0});
			this.UD_SCAN_LEVEL.Visible = ((bool)(resources.GetObject("UD_SCAN_LEVEL.Visible")));
			// 
			// LAB_LEVEL
			// 
			this.LAB_LEVEL.AccessibleDescription = resources.GetString("LAB_LEVEL.AccessibleDescription");
			this.LAB_LEVEL.AccessibleName = resources.GetString("LAB_LEVEL.AccessibleName");
			this.LAB_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LAB_LEVEL.Anchor")));
			this.LAB_LEVEL.AutoSize = ((bool)(resources.GetObject("LAB_LEVEL.AutoSize")));
			this.LAB_LEVEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LAB_LEVEL.Dock")));
			this.LAB_LEVEL.Enabled = ((bool)(resources.GetObject("LAB_LEVEL.Enabled")));
			this.LAB_LEVEL.Font = ((System.Drawing.Font)(resources.GetObject("LAB_LEVEL.Font")));
			this.LAB_LEVEL.Image = ((System.Drawing.Image)(resources.GetObject("LAB_LEVEL.Image")));
			this.LAB_LEVEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_LEVEL.ImageAlign")));
			this.LAB_LEVEL.ImageIndex = ((int)(resources.GetObject("LAB_LEVEL.ImageIndex")));
			this.LAB_LEVEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LAB_LEVEL.ImeMode")));
			this.LAB_LEVEL.Location = ((System.Drawing.Point)(resources.GetObject("LAB_LEVEL.Location")));
			this.LAB_LEVEL.Name = "LAB_LEVEL";
			this.LAB_LEVEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LAB_LEVEL.RightToLeft")));
			this.LAB_LEVEL.Size = ((System.Drawing.Size)(resources.GetObject("LAB_LEVEL.Size")));
			this.LAB_LEVEL.TabIndex = ((int)(resources.GetObject("LAB_LEVEL.TabIndex")));
			this.LAB_LEVEL.Text = resources.GetString("LAB_LEVEL.Text");
			this.LAB_LEVEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LAB_LEVEL.TextAlign")));
			this.LAB_LEVEL.Visible = ((bool)(resources.GetObject("LAB_LEVEL.Visible")));
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
			this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.RB_SCAN_LEVEL);
			this.groupBox2.Controls.Add(this.RB_WHOLE_CD);
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// RB_SCAN_LEVEL
			// 
			this.RB_SCAN_LEVEL.AccessibleDescription = resources.GetString("RB_SCAN_LEVEL.AccessibleDescription");
			this.RB_SCAN_LEVEL.AccessibleName = resources.GetString("RB_SCAN_LEVEL.AccessibleName");
			this.RB_SCAN_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RB_SCAN_LEVEL.Anchor")));
			this.RB_SCAN_LEVEL.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("RB_SCAN_LEVEL.Appearance")));
			this.RB_SCAN_LEVEL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RB_SCAN_LEVEL.BackgroundImage")));
			this.RB_SCAN_LEVEL.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_SCAN_LEVEL.CheckAlign")));
			this.RB_SCAN_LEVEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RB_SCAN_LEVEL.Dock")));
			this.RB_SCAN_LEVEL.Enabled = ((bool)(resources.GetObject("RB_SCAN_LEVEL.Enabled")));
			this.RB_SCAN_LEVEL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("RB_SCAN_LEVEL.FlatStyle")));
			this.RB_SCAN_LEVEL.Font = ((System.Drawing.Font)(resources.GetObject("RB_SCAN_LEVEL.Font")));
			this.RB_SCAN_LEVEL.Image = ((System.Drawing.Image)(resources.GetObject("RB_SCAN_LEVEL.Image")));
			this.RB_SCAN_LEVEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_SCAN_LEVEL.ImageAlign")));
			this.RB_SCAN_LEVEL.ImageIndex = ((int)(resources.GetObject("RB_SCAN_LEVEL.ImageIndex")));
			this.RB_SCAN_LEVEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RB_SCAN_LEVEL.ImeMode")));
			this.RB_SCAN_LEVEL.Location = ((System.Drawing.Point)(resources.GetObject("RB_SCAN_LEVEL.Location")));
			this.RB_SCAN_LEVEL.Name = "RB_SCAN_LEVEL";
			this.RB_SCAN_LEVEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RB_SCAN_LEVEL.RightToLeft")));
			this.RB_SCAN_LEVEL.Size = ((System.Drawing.Size)(resources.GetObject("RB_SCAN_LEVEL.Size")));
			this.RB_SCAN_LEVEL.TabIndex = ((int)(resources.GetObject("RB_SCAN_LEVEL.TabIndex")));
			this.RB_SCAN_LEVEL.Text = resources.GetString("RB_SCAN_LEVEL.Text");
			this.RB_SCAN_LEVEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_SCAN_LEVEL.TextAlign")));
			this.RB_SCAN_LEVEL.Visible = ((bool)(resources.GetObject("RB_SCAN_LEVEL.Visible")));
			// 
			// RB_WHOLE_CD
			// 
			this.RB_WHOLE_CD.AccessibleDescription = resources.GetString("RB_WHOLE_CD.AccessibleDescription");
			this.RB_WHOLE_CD.AccessibleName = resources.GetString("RB_WHOLE_CD.AccessibleName");
			this.RB_WHOLE_CD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RB_WHOLE_CD.Anchor")));
			this.RB_WHOLE_CD.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("RB_WHOLE_CD.Appearance")));
			this.RB_WHOLE_CD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RB_WHOLE_CD.BackgroundImage")));
			this.RB_WHOLE_CD.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_WHOLE_CD.CheckAlign")));
			this.RB_WHOLE_CD.Checked = true;
			this.RB_WHOLE_CD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RB_WHOLE_CD.Dock")));
			this.RB_WHOLE_CD.Enabled = ((bool)(resources.GetObject("RB_WHOLE_CD.Enabled")));
			this.RB_WHOLE_CD.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("RB_WHOLE_CD.FlatStyle")));
			this.RB_WHOLE_CD.Font = ((System.Drawing.Font)(resources.GetObject("RB_WHOLE_CD.Font")));
			this.RB_WHOLE_CD.Image = ((System.Drawing.Image)(resources.GetObject("RB_WHOLE_CD.Image")));
			this.RB_WHOLE_CD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_WHOLE_CD.ImageAlign")));
			this.RB_WHOLE_CD.ImageIndex = ((int)(resources.GetObject("RB_WHOLE_CD.ImageIndex")));
			this.RB_WHOLE_CD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RB_WHOLE_CD.ImeMode")));
			this.RB_WHOLE_CD.Location = ((System.Drawing.Point)(resources.GetObject("RB_WHOLE_CD.Location")));
			this.RB_WHOLE_CD.Name = "RB_WHOLE_CD";
			this.RB_WHOLE_CD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RB_WHOLE_CD.RightToLeft")));
			this.RB_WHOLE_CD.Size = ((System.Drawing.Size)(resources.GetObject("RB_WHOLE_CD.Size")));
			this.RB_WHOLE_CD.TabIndex = ((int)(resources.GetObject("RB_WHOLE_CD.TabIndex")));
			this.RB_WHOLE_CD.TabStop = true;
			this.RB_WHOLE_CD.Text = resources.GetString("RB_WHOLE_CD.Text");
			this.RB_WHOLE_CD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RB_WHOLE_CD.TextAlign")));
			this.RB_WHOLE_CD.Visible = ((bool)(resources.GetObject("RB_WHOLE_CD.Visible")));
			// 
			// Frm_ScanCdData
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.BTN_CANCEL;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.TABC_SCAN);
			this.Controls.Add(this.BTN_HELP);
			this.Controls.Add(this.BTN_CANCEL);
			this.Controls.Add(this.BTN_SCAN);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Frm_ScanCdData";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.tabPage_Advanced.ResumeLayout(false);
			this.TABC_SCAN.ResumeLayout(false);
			this.tabPage_General.ResumeLayout(false);
			this.GB_CD.ResumeLayout(false);
			this.GB_FOLDER.ResumeLayout(false);
			this.GB_DRIVE.ResumeLayout(false);
			this.GB_LEVEL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UD_SCAN_LEVEL)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
