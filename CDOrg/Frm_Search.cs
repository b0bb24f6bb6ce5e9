/*
 * A dialog that searches the text typed in cb_search across every disc file of the current catalog
 * and lets the user jump from a hit to that disc in the main window. StartSearching reads
 * catalog.xml in Configuration.PathToCurCat, loads each listed disc file and passes its root
 * element to CdDataXml.SearchRecords, which adds hits to lv_results. ActivateSearchItem takes the
 * selected hit's TagInfoItem, selects the matching node in the shared tree and refills the shared
 * file list. The form switches between two heights to hide or show the results panel, and the tab
 * handlers enable or show option controls in step with their check boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Xml;

namespace CDOrg
{
	/// <summary>
	/// Keeps no catalog data between searches: each search and each activation builds new Catalog
	/// and CdDataXml objects, and each hit carries what activation needs in its item's Tag.
	/// </summary>
	public class Frm_Search : System.Windows.Forms.Form
	{
		/// <summary>
		/// Height that shows only the search options; entireHeight also reveals the results panel
		/// below them.
		/// </summary>
		private const int normalHeight = 270;
		private const int entireHeight = 536;
		private System.Windows.Forms.TabControl TABC_SEARCH;
		private System.Windows.Forms.TabPage TP_GENERAL;
		private System.Windows.Forms.TabPage TP_ADVANCED;
		private System.Windows.Forms.Button BTN_CANCEL;
		private System.Windows.Forms.Button BTN_HELP;
		private System.Windows.Forms.Button BTN_SEARCH;
		private System.Windows.Forms.Label LAB_SEARCH_FOR;
		private System.Windows.Forms.CheckBox CB_DATE_BETWEEN;
		private System.Windows.Forms.CheckBox CB_OLDER;
		private System.Windows.Forms.GroupBox GB_DATE;
		private System.Windows.Forms.GroupBox GB_SEARCH;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox CB_SIZE_EQUAL;
		private System.Windows.Forms.CheckBox CB_SIZE;
		private System.Windows.Forms.NumericUpDown NUP_SIZE;
		private System.Windows.Forms.ComboBox CB_SIZE_BYTES;
		private System.Windows.Forms.Label LAB_AND;
		private System.Windows.Forms.DateTimePicker DTP_BETW_S;
		private System.Windows.Forms.DateTimePicker DTP_BETW_H;
		private System.Windows.Forms.DateTimePicker DTP_OLDER;
		private System.Windows.Forms.Button BTN_GO_FILE;
		private System.Windows.Forms.Button BTN_NEW_SEARCH;
		private System.Windows.Forms.RadioButton RB_WHOLE_CAT;
		private System.Windows.Forms.RadioButton RB_CHECK_CD;
		private System.Windows.Forms.ListView LV_CHECK_CD;
		private System.Windows.Forms.ColumnHeader CHECK_COLH_LABEL;
		private System.Windows.Forms.ColumnHeader CHECK_COLH_DESC;
		private System.Windows.Forms.ColumnHeader COLH_CD;		
		private System.Windows.Forms.ColumnHeader COLH_PATH;
		TreeView trView;
		private System.Windows.Forms.ListView lv_cdData;
		
		private System.Windows.Forms.Panel pan_top;
		private System.Windows.Forms.Panel pan_fill;
		private System.Windows.Forms.Panel pan_botton;
		private System.Windows.Forms.Panel pan_left;
		private System.Windows.Forms.Panel pan_right;
		private System.Windows.Forms.ComboBox cb_search;
		private System.Windows.Forms.ListView lv_results;
		private System.Windows.Forms.Label lab_Result;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// tv and lv belong to the main window; opening a result changes their selection and
		/// contents.
		/// </summary>
		public Frm_Search(  TreeView tv, ListView lv)
		{
			//
			// Required for Windows Form Designer support
			//
			trView = tv;
			lv_cdData = lv;
			InitializeComponent();
			// Must follow InitializeComponent, because lv_results and cb_search stay null until
			// that method creates them.
			InicializeAppComponent();
		}

		/// <summary>
		/// Wraps Form.Height, the outer height with title bar and borders, so normalHeight and
		/// entireHeight are outer sizes and not the 626 by 511 ClientSize set in
		/// InitializeComponent.
		/// </summary>
		int FormHeight
		{
			get{return this.Height;}
			set{this.Height = value;}
		}

		private void InicializeAppComponent()
		{
			// Starts collapsed so no empty results panel is shown before the first search.
			FormHeight = normalHeight;
			lv_results.SmallImageList = WinSysIcons.SysIcons.Imgls_Icons;
			// Focus starts in the search box, and since AcceptButton is BTN_SEARCH, pressing Enter
			// there runs StartSearching.
			this.cb_search.Select();
		}

		private void ActivateSearchItem()
		{
			try
			{
				// Throws when nothing is selected; the catch below reports that and the dialog
				// still closes.
				ListViewItem li = this.lv_results.SelectedItems[0];

				// If the Tag is null or of another type, this line or the next ones throw, and the
				// catch reports it like any other failure.
				TagInfoItem tag = (TagInfoItem)li.Tag;

				Catalog catalogo = new Catalog();
				// The results list uses the first node of trView as the root of the whole catalog
				// tree and finds the disc node by the IdNode stored in the item's tag.
				TreeNode tn = catalogo.SearchTreeNode(trView.Nodes[0], tag.IdNode);
				trView.SelectedNode = tn;

				CdDataXml cdxml = new CdDataXml();
				// The list is filled straight from the tag, not from the node selected above, so
				// both calls need the same TagInfoItem.
				cdxml.FillListView(lv_cdData, tag);
			}
			catch(Exception er)
			{
				MessageBox.Show("Could not set on current item" + er.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Runs on success and on failure alike, so activating a result always closes the
			// dialog.
			this.Close();
		}
		
		private void StartSearching()
		{
			try
			{
				// Clearing first keeps results from an earlier search from mixing with the new
				// ones.
				this.lv_results.Items.Clear();
				// Grows the form before searching so the results list becomes visible even if the
				// search fails.
				FormHeight = entireHeight;
				CdDataXml cdxml = new CdDataXml();

				// Each catalog entry names a separate XML file in the same folder, loaded through
				// its "file" attribute, with its "name" and "id" passed along so every hit can
				// record its disc.
				Catalog catalogo = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
				// With no discs in the catalog the loop runs zero times and the label reads "Find
				// Items: 0".
				for (int i = 0; i < catalogo.CdCatCollection.Count; i++)
				{
					XmlDocument xmlDoc = new XmlDocument();
					// A disc whose file is missing or malformed stops the loop at that point; hits
					// from discs already searched stay in the list.
					xmlDoc.Load(Configuration.PathToCurCat + @"\" + catalogo.CdCatCollection[i].Attributes["file"].Value);
					// Every call appends to the same list; since lv_results sorts ascending by
					// item text, hits from different discs are interleaved rather than grouped by
					// disc.
					cdxml.SearchRecords(
						this.cb_search.Text,
						this.lv_results, 
						xmlDoc.DocumentElement,
						catalogo.CdCatCollection[i].Attributes["name"].Value,
						catalogo.CdCatCollection[i].Attributes["id"].Value);
				}
				// Counts every item in the list, which holds only the current search after the
				// clear above.
				this.lab_Result.Text = "Find Items: " + this.lv_results.Items.Count;
			}
			catch(Exception er)
			{
				MessageBox.Show("Could not searching in catalog \n" + er.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region "Main Object Events"
		private void BTN_SEARCH_Click(object sender, System.EventArgs e)
		{
			StartSearching();
		}

		/// <summary>
		/// Double-clicking a hit and the Go to file button share one path, so both close the dialog
		/// afterwards.
		/// </summary>
		private void lv_results_ItemActivate(object sender, System.EventArgs e)
		{
			ActivateSearchItem();
		}

		private void BTN_GO_FILE_Click(object sender, System.EventArgs e)
		{
			ActivateSearchItem();
		}

		/// <summary>
		/// BTN_CANCEL is also the form's CancelButton, so Escape comes here too; Close also ends
		/// the form when it is shown modeless.
		/// </summary>
		private void BTN_CANCEL_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
		#region "General Tab Events"
		/// <summary>
		/// Both pickers of the range change together; the designer starts them disabled, matching
		/// the unchecked box.
		/// </summary>
		private void CB_DATE_BETWEEN_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.CB_DATE_BETWEEN.Checked)
			{
				this.DTP_BETW_S.Enabled = true;
				this.DTP_BETW_H.Enabled = true;
			}
			else
			{
				this.DTP_BETW_S.Enabled = false;
				this.DTP_BETW_H.Enabled = false;
			}
		}
		private void CB_OLDER_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.CB_OLDER.Checked)
				this.DTP_OLDER.Enabled = true;
			else
				this.DTP_OLDER.Enabled = false;
		}
		/// <summary>
		/// The comparison, the number and the unit are enabled as one group, and all three start
		/// disabled in InitializeComponent to match the unchecked box.
		/// </summary>
		private void CB_SIZE_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.CB_SIZE.Checked)
			{
				this.CB_SIZE_EQUAL.Enabled = true;
				this.NUP_SIZE.Enabled = true;
				this.CB_SIZE_BYTES.Enabled = true;
			}
			else
			{
				this.CB_SIZE_EQUAL.Enabled = false;
				this.NUP_SIZE.Enabled = false;
				this.CB_SIZE_BYTES.Enabled = false;
			}
		}
		private void BTN_NEW_SEARCH_Click(object sender, System.EventArgs e)
		{
			// Shrinks back to the options only; the old results stay in the list until the next
			// search clears them.
			FormHeight = normalHeight;
		}

		#endregion

		#region "Advance Calsses"
		/// <summary>
		/// Shows the disc list while the whole catalog is not chosen, that is while the option to
		/// select discs is, and hides it again otherwise.
		/// </summary>
		private void RB_WHOLE_CAT_CheckedChanged(object sender, System.EventArgs e)
		{
			this.LV_CHECK_CD.Visible = !this.RB_WHOLE_CAT.Checked;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; components is released only
			// then, while base.Dispose runs in both cases.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_Search));
			this.TABC_SEARCH = new System.Windows.Forms.TabControl();
			this.TP_GENERAL = new System.Windows.Forms.TabPage();
			this.GB_DATE = new System.Windows.Forms.GroupBox();
			this.DTP_OLDER = new System.Windows.Forms.DateTimePicker();
			this.DTP_BETW_H = new System.Windows.Forms.DateTimePicker();
			this.LAB_AND = new System.Windows.Forms.Label();
			this.DTP_BETW_S = new System.Windows.Forms.DateTimePicker();
			this.CB_OLDER = new System.Windows.Forms.CheckBox();
			this.CB_DATE_BETWEEN = new System.Windows.Forms.CheckBox();
			this.GB_SEARCH = new System.Windows.Forms.GroupBox();
			this.LAB_SEARCH_FOR = new System.Windows.Forms.Label();
			this.cb_search = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CB_SIZE_BYTES = new System.Windows.Forms.ComboBox();
			this.NUP_SIZE = new System.Windows.Forms.NumericUpDown();
			this.CB_SIZE_EQUAL = new System.Windows.Forms.ComboBox();
			this.CB_SIZE = new System.Windows.Forms.CheckBox();
			this.TP_ADVANCED = new System.Windows.Forms.TabPage();
			this.LV_CHECK_CD = new System.Windows.Forms.ListView();
			this.CHECK_COLH_LABEL = new System.Windows.Forms.ColumnHeader();
			this.CHECK_COLH_DESC = new System.Windows.Forms.ColumnHeader();
			this.RB_CHECK_CD = new System.Windows.Forms.RadioButton();
			this.RB_WHOLE_CAT = new System.Windows.Forms.RadioButton();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.BTN_SEARCH = new System.Windows.Forms.Button();
			this.BTN_HELP = new System.Windows.Forms.Button();
			this.BTN_GO_FILE = new System.Windows.Forms.Button();
			this.BTN_NEW_SEARCH = new System.Windows.Forms.Button();
			this.lv_results = new System.Windows.Forms.ListView();
			this.COLH_PATH = new System.Windows.Forms.ColumnHeader();
			this.COLH_CD = new System.Windows.Forms.ColumnHeader();
			this.pan_top = new System.Windows.Forms.Panel();
			this.pan_fill = new System.Windows.Forms.Panel();
			this.pan_botton = new System.Windows.Forms.Panel();
			this.lab_Result = new System.Windows.Forms.Label();
			this.pan_left = new System.Windows.Forms.Panel();
			this.pan_right = new System.Windows.Forms.Panel();
			this.TABC_SEARCH.SuspendLayout();
			this.TP_GENERAL.SuspendLayout();
			this.GB_DATE.SuspendLayout();
			this.GB_SEARCH.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUP_SIZE)).BeginInit();
			this.TP_ADVANCED.SuspendLayout();
			this.pan_fill.SuspendLayout();
			this.pan_botton.SuspendLayout();
			this.SuspendLayout();
			// 
			// TABC_SEARCH
			// 
			this.TABC_SEARCH.Controls.Add(this.TP_GENERAL);
			this.TABC_SEARCH.Controls.Add(this.TP_ADVANCED);
			this.TABC_SEARCH.Location = new System.Drawing.Point(8, 8);
			this.TABC_SEARCH.Name = "TABC_SEARCH";
			this.TABC_SEARCH.SelectedIndex = 0;
			this.TABC_SEARCH.Size = new System.Drawing.Size(512, 232);
			this.TABC_SEARCH.TabIndex = 0;
			// 
			// TP_GENERAL
			// 
			this.TP_GENERAL.Controls.Add(this.GB_DATE);
			this.TP_GENERAL.Controls.Add(this.GB_SEARCH);
			this.TP_GENERAL.Controls.Add(this.groupBox1);
			this.TP_GENERAL.Location = new System.Drawing.Point(4, 22);
			this.TP_GENERAL.Name = "TP_GENERAL";
			this.TP_GENERAL.Size = new System.Drawing.Size(504, 206);
			this.TP_GENERAL.TabIndex = 0;
			this.TP_GENERAL.Text = "General";
			// 
			// GB_DATE
			// 
			this.GB_DATE.Controls.Add(this.DTP_OLDER);
			this.GB_DATE.Controls.Add(this.DTP_BETW_H);
			this.GB_DATE.Controls.Add(this.LAB_AND);
			this.GB_DATE.Controls.Add(this.DTP_BETW_S);
			this.GB_DATE.Controls.Add(this.CB_OLDER);
			this.GB_DATE.Controls.Add(this.CB_DATE_BETWEEN);
			this.GB_DATE.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GB_DATE.Location = new System.Drawing.Point(8, 64);
			this.GB_DATE.Name = "GB_DATE";
			this.GB_DATE.Size = new System.Drawing.Size(488, 72);
			this.GB_DATE.TabIndex = 2;
			this.GB_DATE.TabStop = false;
			this.GB_DATE.Text = "Search by date";
			// 
			// DTP_OLDER
			// 
			this.DTP_OLDER.Enabled = false;
			this.DTP_OLDER.Location = new System.Drawing.Point(128, 40);
			this.DTP_OLDER.Name = "DTP_OLDER";
			this.DTP_OLDER.Size = new System.Drawing.Size(144, 20);
			this.DTP_OLDER.TabIndex = 6;
			// 
			// DTP_BETW_H
			// 
			this.DTP_BETW_H.Enabled = false;
			this.DTP_BETW_H.Location = new System.Drawing.Point(336, 16);
			this.DTP_BETW_H.Name = "DTP_BETW_H";
			this.DTP_BETW_H.Size = new System.Drawing.Size(144, 20);
			this.DTP_BETW_H.TabIndex = 5;
			// 
			// LAB_AND
			// 
			this.LAB_AND.Location = new System.Drawing.Point(288, 16);
			this.LAB_AND.Name = "LAB_AND";
			this.LAB_AND.Size = new System.Drawing.Size(32, 23);
			this.LAB_AND.TabIndex = 4;
			this.LAB_AND.Text = "and";
			// 
			// DTP_BETW_S
			// 
			this.DTP_BETW_S.Enabled = false;
			this.DTP_BETW_S.Location = new System.Drawing.Point(128, 16);
			this.DTP_BETW_S.Name = "DTP_BETW_S";
			this.DTP_BETW_S.Size = new System.Drawing.Size(144, 20);
			this.DTP_BETW_S.TabIndex = 3;
			// 
			// CB_OLDER
			// 
			this.CB_OLDER.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CB_OLDER.Location = new System.Drawing.Point(16, 40);
			this.CB_OLDER.Name = "CB_OLDER";
			this.CB_OLDER.TabIndex = 2;
			this.CB_OLDER.Text = "Not older than:";
			this.CB_OLDER.CheckedChanged += new System.EventHandler(this.CB_OLDER_CheckedChanged);
			// 
			// CB_DATE_BETWEEN
			// 
			this.CB_DATE_BETWEEN.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CB_DATE_BETWEEN.Location = new System.Drawing.Point(16, 16);
			this.CB_DATE_BETWEEN.Name = "CB_DATE_BETWEEN";
			this.CB_DATE_BETWEEN.TabIndex = 1;
			this.CB_DATE_BETWEEN.Text = "Date between:";
			this.CB_DATE_BETWEEN.CheckedChanged += new System.EventHandler(this.CB_DATE_BETWEEN_CheckedChanged);
			// 
			// GB_SEARCH
			// 
			this.GB_SEARCH.Controls.Add(this.LAB_SEARCH_FOR);
			this.GB_SEARCH.Controls.Add(this.cb_search);
			this.GB_SEARCH.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GB_SEARCH.Location = new System.Drawing.Point(8, 8);
			this.GB_SEARCH.Name = "GB_SEARCH";
			this.GB_SEARCH.Size = new System.Drawing.Size(488, 48);
			this.GB_SEARCH.TabIndex = 3;
			this.GB_SEARCH.TabStop = false;
			this.GB_SEARCH.Text = "Search";
			// 
			// LAB_SEARCH_FOR
			// 
			this.LAB_SEARCH_FOR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LAB_SEARCH_FOR.Location = new System.Drawing.Point(16, 16);
			this.LAB_SEARCH_FOR.Name = "LAB_SEARCH_FOR";
			this.LAB_SEARCH_FOR.Size = new System.Drawing.Size(64, 16);
			this.LAB_SEARCH_FOR.TabIndex = 9;
			this.LAB_SEARCH_FOR.Text = "Search for:";
			// 
			// cb_search
			// 
			this.cb_search.Location = new System.Drawing.Point(128, 16);
			this.cb_search.MaxDropDownItems = 10;
			this.cb_search.MaxLength = 255;
			this.cb_search.Name = "cb_search";
			this.cb_search.Size = new System.Drawing.Size(352, 21);
			this.cb_search.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.CB_SIZE_BYTES);
			this.groupBox1.Controls.Add(this.NUP_SIZE);
			this.groupBox1.Controls.Add(this.CB_SIZE_EQUAL);
			this.groupBox1.Controls.Add(this.CB_SIZE);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(8, 144);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(488, 48);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Search by size";
			// 
			// CB_SIZE_BYTES
			// 
			this.CB_SIZE_BYTES.Enabled = false;
			this.CB_SIZE_BYTES.Items.AddRange(new object[] {
															   "MBytes",
															   "KBytes",
															   "Bytes"});
			this.CB_SIZE_BYTES.Location = new System.Drawing.Point(392, 16);
			this.CB_SIZE_BYTES.Name = "CB_SIZE_BYTES";
			this.CB_SIZE_BYTES.Size = new System.Drawing.Size(88, 21);
			this.CB_SIZE_BYTES.TabIndex = 3;
			this.CB_SIZE_BYTES.Text = "KBytes";
			// 
			// NUP_SIZE
			// 
			this.NUP_SIZE.Enabled = false;
			this.NUP_SIZE.Location = new System.Drawing.Point(208, 16);
			this.NUP_SIZE.Name = "NUP_SIZE";
			this.NUP_SIZE.Size = new System.Drawing.Size(176, 20);
			this.NUP_SIZE.TabIndex = 2;
			this.NUP_SIZE.Value = new System.Decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			// 
			// CB_SIZE_EQUAL
			// 
			this.CB_SIZE_EQUAL.Enabled = false;
			this.CB_SIZE_EQUAL.Items.AddRange(new object[] {
															   "=",
															   "<",
															   ">"});
			this.CB_SIZE_EQUAL.Location = new System.Drawing.Point(128, 16);
			this.CB_SIZE_EQUAL.Name = "CB_SIZE_EQUAL";
			this.CB_SIZE_EQUAL.Size = new System.Drawing.Size(72, 21);
			this.CB_SIZE_EQUAL.TabIndex = 1;
			this.CB_SIZE_EQUAL.Text = ">";
			// 
			// CB_SIZE
			// 
			this.CB_SIZE.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CB_SIZE.Location = new System.Drawing.Point(16, 16);
			this.CB_SIZE.Name = "CB_SIZE";
			this.CB_SIZE.Size = new System.Drawing.Size(56, 24);
			this.CB_SIZE.TabIndex = 0;
			this.CB_SIZE.Text = "Size:";
			this.CB_SIZE.CheckedChanged += new System.EventHandler(this.CB_SIZE_CheckedChanged);
			// 
			// TP_ADVANCED
			// 
			this.TP_ADVANCED.Controls.Add(this.LV_CHECK_CD);
			this.TP_ADVANCED.Controls.Add(this.RB_CHECK_CD);
			this.TP_ADVANCED.Controls.Add(this.RB_WHOLE_CAT);
			this.TP_ADVANCED.Location = new System.Drawing.Point(4, 22);
			this.TP_ADVANCED.Name = "TP_ADVANCED";
			this.TP_ADVANCED.Size = new System.Drawing.Size(504, 206);
			this.TP_ADVANCED.TabIndex = 1;
			this.TP_ADVANCED.Text = "Advanced";
			// 
			// LV_CHECK_CD
			// 
			this.LV_CHECK_CD.CheckBoxes = true;
			this.LV_CHECK_CD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.CHECK_COLH_LABEL,
																						  this.CHECK_COLH_DESC});
			this.LV_CHECK_CD.FullRowSelect = true;
			this.LV_CHECK_CD.HideSelection = false;
			this.LV_CHECK_CD.Location = new System.Drawing.Point(8, 32);
			this.LV_CHECK_CD.Name = "LV_CHECK_CD";
			this.LV_CHECK_CD.Size = new System.Drawing.Size(488, 168);
			this.LV_CHECK_CD.TabIndex = 2;
			this.LV_CHECK_CD.View = System.Windows.Forms.View.Details;
			this.LV_CHECK_CD.Visible = false;
			// 
			// CHECK_COLH_LABEL
			// 
			this.CHECK_COLH_LABEL.Text = "Name";
			this.CHECK_COLH_LABEL.Width = 227;
			// 
			// CHECK_COLH_DESC
			// 
			this.CHECK_COLH_DESC.Text = "Description";
			this.CHECK_COLH_DESC.Width = 242;
			// 
			// RB_CHECK_CD
			// 
			this.RB_CHECK_CD.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RB_CHECK_CD.Location = new System.Drawing.Point(176, 8);
			this.RB_CHECK_CD.Name = "RB_CHECK_CD";
			this.RB_CHECK_CD.Size = new System.Drawing.Size(144, 24);
			this.RB_CHECK_CD.TabIndex = 1;
			this.RB_CHECK_CD.Text = "Select searching CD";
			// 
			// RB_WHOLE_CAT
			// 
			this.RB_WHOLE_CAT.Checked = true;
			this.RB_WHOLE_CAT.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RB_WHOLE_CAT.Location = new System.Drawing.Point(8, 8);
			this.RB_WHOLE_CAT.Name = "RB_WHOLE_CAT";
			this.RB_WHOLE_CAT.Size = new System.Drawing.Size(152, 24);
			this.RB_WHOLE_CAT.TabIndex = 0;
			this.RB_WHOLE_CAT.TabStop = true;
			this.RB_WHOLE_CAT.Text = "Searching in whole Catalog";
			this.RB_WHOLE_CAT.CheckedChanged += new System.EventHandler(this.RB_WHOLE_CAT_CheckedChanged);
			// 
			// BTN_CANCEL
			// 
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_CANCEL.Location = new System.Drawing.Point(528, 64);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.Size = new System.Drawing.Size(88, 23);
			this.BTN_CANCEL.TabIndex = 1;
			this.BTN_CANCEL.Text = "&Cancel";
			this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
			// 
			// BTN_SEARCH
			// 
			this.BTN_SEARCH.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_SEARCH.Location = new System.Drawing.Point(528, 32);
			this.BTN_SEARCH.Name = "BTN_SEARCH";
			this.BTN_SEARCH.Size = new System.Drawing.Size(88, 23);
			this.BTN_SEARCH.TabIndex = 2;
			this.BTN_SEARCH.Text = "&Start Search";
			this.BTN_SEARCH.Click += new System.EventHandler(this.BTN_SEARCH_Click);
			// 
			// BTN_HELP
			// 
			this.BTN_HELP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_HELP.Location = new System.Drawing.Point(528, 96);
			this.BTN_HELP.Name = "BTN_HELP";
			this.BTN_HELP.Size = new System.Drawing.Size(88, 23);
			this.BTN_HELP.TabIndex = 3;
			this.BTN_HELP.Text = "&Help";
			// 
			// BTN_GO_FILE
			// 
			this.BTN_GO_FILE.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_GO_FILE.Location = new System.Drawing.Point(201, 8);
			this.BTN_GO_FILE.Name = "BTN_GO_FILE";
			this.BTN_GO_FILE.Size = new System.Drawing.Size(104, 23);
			this.BTN_GO_FILE.TabIndex = 5;
			this.BTN_GO_FILE.Text = "&Go to file";
			this.BTN_GO_FILE.Click += new System.EventHandler(this.BTN_GO_FILE_Click);
			// 
			// BTN_NEW_SEARCH
			// 
			this.BTN_NEW_SEARCH.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_NEW_SEARCH.Location = new System.Drawing.Point(321, 8);
			this.BTN_NEW_SEARCH.Name = "BTN_NEW_SEARCH";
			this.BTN_NEW_SEARCH.Size = new System.Drawing.Size(104, 23);
			this.BTN_NEW_SEARCH.TabIndex = 6;
			this.BTN_NEW_SEARCH.Text = "&New Search";
			this.BTN_NEW_SEARCH.Click += new System.EventHandler(this.BTN_NEW_SEARCH_Click);
			// 
			// lv_results
			// 
			this.lv_results.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.COLH_PATH,
																						 this.COLH_CD});
			this.lv_results.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_results.FullRowSelect = true;
			this.lv_results.HideSelection = false;
			this.lv_results.Location = new System.Drawing.Point(9, 23);
			this.lv_results.MultiSelect = false;
			this.lv_results.Name = "lv_results";
			this.lv_results.Size = new System.Drawing.Size(608, 200);
			this.lv_results.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lv_results.TabIndex = 8;
			this.lv_results.View = System.Windows.Forms.View.Details;
			this.lv_results.ItemActivate += new System.EventHandler(this.lv_results_ItemActivate);
			// 
			// COLH_PATH
			// 
			this.COLH_PATH.Text = "Path";
			this.COLH_PATH.Width = 380;
			// 
			// COLH_CD
			// 
			this.COLH_CD.Text = "CD";
			this.COLH_CD.Width = 203;
			// 
			// pan_top
			// 
			this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pan_top.Location = new System.Drawing.Point(0, 0);
			this.pan_top.Name = "pan_top";
			this.pan_top.Size = new System.Drawing.Size(626, 248);
			this.pan_top.TabIndex = 9;
			// 
			// pan_fill
			// 
			this.pan_fill.Controls.Add(this.lv_results);
			this.pan_fill.Controls.Add(this.pan_botton);
			this.pan_fill.Controls.Add(this.lab_Result);
			this.pan_fill.Controls.Add(this.pan_left);
			this.pan_fill.Controls.Add(this.pan_right);
			this.pan_fill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pan_fill.Location = new System.Drawing.Point(0, 248);
			this.pan_fill.Name = "pan_fill";
			this.pan_fill.Size = new System.Drawing.Size(626, 263);
			this.pan_fill.TabIndex = 10;
			// 
			// pan_botton
			// 
			this.pan_botton.Controls.Add(this.BTN_NEW_SEARCH);
			this.pan_botton.Controls.Add(this.BTN_GO_FILE);
			this.pan_botton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pan_botton.Location = new System.Drawing.Point(9, 223);
			this.pan_botton.Name = "pan_botton";
			this.pan_botton.Size = new System.Drawing.Size(608, 40);
			this.pan_botton.TabIndex = 9;
			// 
			// lab_Result
			// 
			this.lab_Result.Dock = System.Windows.Forms.DockStyle.Top;
			this.lab_Result.Location = new System.Drawing.Point(9, 0);
			this.lab_Result.Name = "lab_Result";
			this.lab_Result.Size = new System.Drawing.Size(608, 23);
			this.lab_Result.TabIndex = 12;
			this.lab_Result.Text = "Search Results:";
			// 
			// pan_left
			// 
			this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.pan_left.Location = new System.Drawing.Point(0, 0);
			this.pan_left.Name = "pan_left";
			this.pan_left.Size = new System.Drawing.Size(9, 263);
			this.pan_left.TabIndex = 10;
			// 
			// pan_right
			// 
			this.pan_right.Dock = System.Windows.Forms.DockStyle.Right;
			this.pan_right.Location = new System.Drawing.Point(617, 0);
			this.pan_right.Name = "pan_right";
			this.pan_right.Size = new System.Drawing.Size(9, 263);
			this.pan_right.TabIndex = 11;
			// 
			// Frm_Search
			// 
			this.AcceptButton = this.BTN_SEARCH;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.BTN_CANCEL;
			this.ClientSize = new System.Drawing.Size(626, 511);
			this.Controls.Add(this.pan_fill);
			this.Controls.Add(this.BTN_HELP);
			this.Controls.Add(this.BTN_SEARCH);
			this.Controls.Add(this.BTN_CANCEL);
			this.Controls.Add(this.TABC_SEARCH);
			this.Controls.Add(this.pan_top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Frm_Search";
			this.ShowInTaskbar = false;
			this.Text = "Find Files";
			this.TABC_SEARCH.ResumeLayout(false);
			this.TP_GENERAL.ResumeLayout(false);
			this.GB_DATE.ResumeLayout(false);
			this.GB_SEARCH.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUP_SIZE)).EndInit();
			this.TP_ADVANCED.ResumeLayout(false);
			this.pan_fill.ResumeLayout(false);
			this.pan_botton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
