/*
 * Runs the main window of a CD catalog organizer: a tree on the left holds the current catalog's
 * folders and CDs, and a list on the right shows what the selected node or a browsed CD directory
 * contains, with an info strip above it. Menu items, toolbar buttons, context menus, mouse
 * gestures and drag-and-drop all feed a small set of private operations: new, open, close and
 * delete catalog, new folder, edit, delete, cut/paste/drag moves, scanning, searching, sorting and
 * view changes. Each operation builds a fresh Catalog or CdDataXml object on the folder held in
 * Configuration.PathToCurCat and then refreshes the controls. TV_Catalog_AfterSelect is the
 * central refresh, and it is also called directly after edits and for the top-level jump. Main
 * must initialise Configuration before the form is built, because the constructor reads the
 * catalog path straight away.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using CDRomDevice;
using Microsoft.VisualBasic;

namespace CDOrg
{
	/// <summary>
	/// State shared between handlers lives in three places: the static Configuration.PathToCurCat,
	/// which names the open catalog's folder and is "" when none is open, plus the cut node and the
	/// CD door action fields below. Every catalog read or write builds its file path as that folder
	/// plus "\catalog.xml".
	/// </summary>
	public class Frm_Main : System.Windows.Forms.Form
	{
		//************************************************************************
		// Description: Texts for Context Menu
		//************************************************************************		
		private const string strMiExpand = "Expand All";
		/// <summary>
		/// Both strings serve as menu texts and as case labels in cmi_TV_ExpCol_Click, so any
		/// change must keep the popup texts and the switch in step.
		/// </summary>
		private const string strMiCollapse = "Collapse";
		//************************************************************************
		// Description: Define variables
		//************************************************************************
		TreeNode cutTVNode;
		/// <summary>
		/// Remembers the last door action sent, so each ToggleCdRom call sends the opposite one;
		/// before the first call it holds the enum's default value.
		/// </summary>
		CDRomDevice.CdromDoorAction curCdRomAction;
		/// <summary>
		/// Set as lv_CatData's ListViewItemSorter. SortColumn reads and updates its column and
		/// order so that repeated clicks can flip the direction.
		/// </summary>
		ListViewComparer	lvComparer;
		private System.Windows.Forms.Panel pan_MLeft;
		private System.Windows.Forms.Panel pan_MRight;
		private System.Windows.Forms.ComboBox cb_Catalogs;
		private System.Windows.Forms.MenuItem mi_Catalog;
		private System.Windows.Forms.MenuItem mi_Catalog_NEW_CATALOG;
		private System.Windows.Forms.MenuItem mi_Catalog_OPEN;
		private System.Windows.Forms.MenuItem mi_Catalog_SEP4;
		private System.Windows.Forms.MenuItem mi_Catalog_DELETE;
		private System.Windows.Forms.MenuItem mi_Catalog_SAVEAS;
		private System.Windows.Forms.MenuItem mi_Catalog_SEP2;
		private System.Windows.Forms.MenuItem mi_Catalog_EXIT;
		private System.Windows.Forms.MenuItem mi_Edit;
		private System.Windows.Forms.MenuItem mi_Edit_CUT;
		private System.Windows.Forms.MenuItem mi_Edit_PASTE;
		private System.Windows.Forms.MenuItem mi_Edit_SEP1;
		private System.Windows.Forms.MenuItem mi_Edit_NEW_FOLDER;
		private System.Windows.Forms.MenuItem mi_Edit_SEP2;
		private System.Windows.Forms.MenuItem mi_Edit_EDIT;
		private System.Windows.Forms.MenuItem mi_Edit_DELETE;
		private System.Windows.Forms.MenuItem mi_Edit_SEP3;
		private System.Windows.Forms.MenuItem mi_Edit_SEARCH;
		private System.Windows.Forms.MenuItem mi_Tools;
		private System.Windows.Forms.MenuItem mi_Tools_SCAN;
		private System.Windows.Forms.MenuItem mi_Tools_PRINT;
		private System.Windows.Forms.MenuItem mi_Tools_SEP1;
		private System.Windows.Forms.MenuItem mi_Tools_OPTIONS;
		private System.Windows.Forms.MenuItem mi_Help;
		private System.Windows.Forms.MenuItem mi_Help_ORGANIZER;
		private System.Windows.Forms.MenuItem mi_Help_SEP1;
		private System.Windows.Forms.MenuItem mi_Help_ABOUT;
		private System.Windows.Forms.StatusBar sb_MBottonPath;
		private System.Windows.Forms.MenuItem mi_tbtn_Details;
		private System.Windows.Forms.MenuItem mi_tbtn_List;
		private System.Windows.Forms.MenuItem mi_tbtn_Icons;
		//************************************************************************
		// Description: Define controls
		//************************************************************************
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lab_Contains;
		public  System.Windows.Forms.Label lab_ConInf;
		private System.Windows.Forms.Label lab_Size;
		public  System.Windows.Forms.Label lab_SizeInf;
		private System.Windows.Forms.Label lab_Desc;
		public  System.Windows.Forms.Label lab_DescInf;
		public  System.Windows.Forms.Label lab_ItemInf;
		private System.Windows.Forms.Label lab_ItemType;
		private System.Windows.Forms.PictureBox picbx_ItemIcon;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mi_View_SORT;
		private System.Windows.Forms.MenuItem mi_View_S_Name;
		private System.Windows.Forms.MenuItem mi_View_S_Ext;
		private System.Windows.Forms.MenuItem mi_View_S_Size;
		private System.Windows.Forms.MenuItem mi_View_S_Date;
		private System.Windows.Forms.MenuItem cmi_TV_ExpCol;
		private System.Windows.Forms.MenuItem cmi_TV_NewFol;
		private System.Windows.Forms.MenuItem cmi_TV_Sep1;
		private System.Windows.Forms.MenuItem cmi_TV_Edit;
		private System.Windows.Forms.MenuItem cmi_TV_Delete;
		private System.Windows.Forms.MenuItem mi_View_Views;
		private System.Windows.Forms.MenuItem mi_View_V_Details;
		private System.Windows.Forms.MenuItem mi_View_V_List;
		private System.Windows.Forms.MenuItem mi_View_V_Icons;
		private System.Windows.Forms.MenuItem mi_LV_Copy;
		private System.Windows.Forms.ImageList imgls_MainTBar;
		private System.Windows.Forms.MainMenu mn_Main;
		private System.Windows.Forms.ImageList imgls_InfoPanel;
		private System.Windows.Forms.ContextMenu cm_MainTBar_Views;
		private System.Windows.Forms.TreeView tv_Catalog;
		private System.Windows.Forms.ListView lv_CatData;
		private System.Windows.Forms.ContextMenu cm_tv_Catalog;
		private System.Windows.Forms.ContextMenu cm_lv_CatData;
		private System.Windows.Forms.ToolBar tbar_Main;
		private System.Windows.Forms.ToolBar tbar_lvInfo;
		private System.Windows.Forms.Splitter split_MLR;
		private System.Windows.Forms.ContextMenu cm_MainTBar_Sort;
		private System.Windows.Forms.MenuItem cmi_tbtn_SName;
		private System.Windows.Forms.MenuItem cmi_tbtn_SExt;
		private System.Windows.Forms.MenuItem cmi_tbtn_SSize;
		private System.Windows.Forms.ToolBarButton tbtn_sort;
		private System.Windows.Forms.MenuItem cmi_tbtn_SDate;
		private System.Windows.Forms.ToolBarButton tbtn_NewCat;
		private System.Windows.Forms.ToolBarButton tbtn_OpenCat;
		private System.Windows.Forms.ToolBarButton tbtn_Sep1;
		private System.Windows.Forms.ToolBarButton tbtn_Scan;
		private System.Windows.Forms.ToolBarButton tbtn_Print;
		private System.Windows.Forms.ToolBarButton tbtn_Eject;
		private System.Windows.Forms.ToolBarButton tbtn_Sep2;
		private System.Windows.Forms.ToolBarButton tbtn_NewFolder;
		private System.Windows.Forms.ToolBarButton tbtn_Edit;
		private System.Windows.Forms.ToolBarButton tbtn_Search;
		private System.Windows.Forms.ToolBarButton tbtn_Sep3;
		private System.Windows.Forms.ToolBarButton tbtn_Cut;
		private System.Windows.Forms.ToolBarButton tbtn_Paste;
		private System.Windows.Forms.ToolBarButton tbtn_Delete;
		private System.Windows.Forms.ToolBarButton tbtn_Sep4;
		private System.Windows.Forms.ToolBarButton tbtn_UpOneLevel;
		private System.Windows.Forms.ToolBarButton tbtn_UpTopLevel;
		private System.Windows.Forms.ToolBarButton tbtn_Views;
		private System.Windows.Forms.ToolBarButton tbtn_Sep5;
		private System.Windows.Forms.MenuItem mi_Catalog_CLOSE;
		//------------------------------------------------------
		public Frm_Main()
		{
			// The order matters: the catalog combo may run the new-catalog wizard and set the
			// current path, the tree is then filled from that path, and the list columns are
			// chosen from the type of the tree's root node, so the list can only be set up once
			// the tree is loaded.
			InitializeComponent();
			Inicialize_cb_Catalogs();
			Inicialize_tv_Catalog();
			Inicialize_ImageList();
			Inicialize_lv_CatData();
			Inicialize_AppSettings();
		}
		//************************************************************************
		// Inicialize form
		//************************************************************************
		private void Inicialize_ImageList()
		{
			// Inicialize image lists for treeView etc.
			UC_ImageList uc_imgls	= new UC_ImageList();
			
			// Load & Set system types icons for ListView
			WinSysIcons.SysIcons sysiicons	= new WinSysIcons.SysIcons();
			// The static icon list is assigned before ReadSysIcons runs, and the list view takes
			// the image list that ReadSysIcons returns.
			WinSysIcons.SysIcons.Imgls_Icons	= uc_imgls.IML_Icons;
			lv_CatData.SmallImageList	= sysiicons.ReadSysIcons();
			
			// Set user type icons for TreeView
			tv_Catalog.ImageList		= uc_imgls.IML_Icons;
		}
		
		private void Inicialize_tv_Catalog()
		{
			// Read in settings of current catalog
			try
			{
				// Both "" (set by CloseCatalog) and null count as "no catalog", and both end in
				// CloseCatalog, which leaves the menus and toolbar disabled.
				if (Configuration.PathToCurCat != ""  &&  Configuration.PathToCurCat != null  )
				{
					// The catalog is read from catalog.xml inside the current catalog folder and
					// loaded into the tree with no type filter.
					Catalog catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
					catalog.FillTreeView(tv_Catalog , TypeItem.None);
					
					// An empty tree, for example from a catalog file with no nodes, leaves nothing
					// selected.
					if (tv_Catalog.Nodes.Count > 0) // Select the root Node
						tv_Catalog.SelectedNode = tv_Catalog.Nodes[0];
				
				}
				else
					CloseCatalog();
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot read catalog data\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void Inicialize_lv_CatData()
		{
			// Inicialize Listview settings (Columns, ...)
			try
			{
				// With no root node there is no type to choose columns from, so they are skipped,
				// but the comparer is still installed.
				if (tv_Catalog.Nodes.Count > 0)
				{
					TagInfoItem tagItem = (TagInfoItem)tv_Catalog.Nodes[0].Tag;
					
					ControlExt ctrlExt	= new ControlExt();
					// The column layout depends on the node type. The sort code later finds
					// columns by header name rather than by a fixed position.
					ctrlExt.SetListViewCol(lv_CatData , tagItem.typeItem);					
				}
				
				// The comparer is created here and is never replaced, so SortColumn always works
				// on this one instance.
				lvComparer	= new ListViewComparer();
				lv_CatData.ListViewItemSorter = lvComparer;				
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot inicialize ListView settings\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void Inicialize_AppSettings()
		{
			this.Text				= Configuration.AppVer;
			// Paste starts disabled because no node has been cut yet; CutSelTVNode turns it on.
			tbtn_Paste.Enabled		= false;
			mi_Edit_PASTE.Enabled	= false;
		}
		
		/// <summary>
		/// Loads the catalog names into the combo and shows the current one. If that fails with
		/// ArgumentNullException, it offers the new-catalog wizard instead.
		/// </summary>
		private void Inicialize_cb_Catalogs()
		{
			// Read in catalog names
			try
			{
				// Cleared first because this method runs again after each create, open, rename or
				// delete, and AddRange would otherwise add duplicates.
				cb_Catalogs.Items.Clear();
				Catalog catalog = new Catalog();
				cb_Catalogs.Items.AddRange(catalog.ReadCatalogNames());
				
				// Shows the last part of the current path. LastIndexOfAny finds the final
				// separator and Remove drops everything up to and including it, so a path ending
				// in "\data\Music" shows "Music"; with no separator the index is -1 and nothing is
				// removed.
				cb_Catalogs.Text = Configuration.PathToCurCat.Remove(0,Configuration.PathToCurCat.LastIndexOfAny(Configuration.PathSeparators) + 1);
			}
			catch (ArgumentNullException)
			{
				// Any ArgumentNullException from the block above lands here, AddRange rejecting a
				// null array among them, and the user is asked to create a catalog.
				Frm_NewCatalogWizard frmNewCat = new Frm_NewCatalogWizard();
				frmNewCat.ShowDialog();
				
				if(frmNewCat.DialogResult == DialogResult.OK)
				{
					Catalog catalog = new Catalog(Configuration.PathToCurCat +@"\catalog.xml");
					catalog.FillTreeView(tv_Catalog , TypeItem.None);
					// Calls itself again to fill the combo with the new catalog. If the same
					// exception occurs again, the wizard is shown again.
					Inicialize_cb_Catalogs();
				}
				else
					CloseCatalog();
				
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot read catalog names\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}		
		//+++++++++++++++++++++++++++++++++++++
		// Obecne funkcie
		//************************************************************************
		// Description: Star scanning CD for CD collection
		//************************************************************************
		private void ScanCdData()
		{
			// Call Frm_ScanCdData
			Frm_ScanCdData frmScanCD = new Frm_ScanCdData(tv_Catalog);
			// The scan dialog gets the tree itself, so it can change the catalog tree directly
			// while it is open.
			frmScanCD.ShowDialog();		
		}
		
		//************************************************************************
		// Description: Open & Close CD door
		//************************************************************************
		private void ToggleCdRom()
		{
			try
			{
				CDRomDevice.CdromDevice cdRom = new CDRomDevice.CdromDevice();
				
				// Flips the action each call: closeDoor becomes openDoor, and any other value
				// becomes closeDoor. The new value is stored before it is sent, so the next press
				// reverses it.
				if (curCdRomAction == CdromDoorAction.closeDoor)
					curCdRomAction = CdromDoorAction.openDoor;
				else
					curCdRomAction = CdromDoorAction.closeDoor;
				
				cdRom.ToggleCdrom(curCdRomAction);
			}
			catch
			{
			}
		}
		
		//************************************************************************
		// Description: Create New Catalog (in Options dir)
		//************************************************************************
		private void CreateNewCatalog()
		{
			// Shared by the New menu item and toolbar button. After the wizard returns OK, the
			// tree and combo are rebuilt from whatever Configuration.PathToCurCat then holds.
			try
			{
				Frm_NewCatalogWizard frmNewCat	= new Frm_NewCatalogWizard();
				frmNewCat.ShowDialog();
				
				if(frmNewCat.DialogResult == DialogResult.OK)
				{
					Catalog catalog = new Catalog(Configuration.PathToCurCat +@"\catalog.xml");
					catalog.FillTreeView(tv_Catalog , TypeItem.None);
					Inicialize_cb_Catalogs();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot create a new catalog\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		//************************************************************************
		// Description: Delete Current Catalog (in Options dir)
		//************************************************************************
		private void DeleteCurrentCatalog()
		{
			try
			{
				// The prompt uses the selected tree node's text, but the folder passed to
				// DeleteCurCatalog is always Configuration.PathToCurCat, whichever node is
				// selected.
				DialogResult dlRes = MessageBox.Show("Do you really want to delete selected catalog " + tv_Catalog.SelectedNode.Text + "?" ,Configuration.AppVer , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if (dlRes == DialogResult.Yes)
				{
					Catalog ctl = new Catalog();
					// The folder is deleted first; CloseCatalog then clears the path and the
					// views, the names are reloaded, and the Open dialog lets the user pick
					// another catalog.
					ctl.DeleteCurCatalog(Configuration.PathToCurCat);
					CloseCatalog();
					Inicialize_cb_Catalogs();
					OpenCatalog(); 
				}				
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot delete current catalog\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		//************************************************************************
		// Description: Set current type of the listview window
		//************************************************************************
		private void SetViewType(View tpView)
		{
			// Sets the list's view and then marks the same choice in both the toolbar drop-down
			// and the View menu through SynchConMiMi, so the two menus always agree.
			ControlExt ctrlExt	= new ControlExt();
			
			lv_CatData.View = tpView;
			
			// Only Details, List and SmallIcon are synced; any other View value changes the list
			// but leaves both menus as they were.
			switch (tpView)
			{
				case View.Details:
					ctrlExt.SynchConMiMi(mi_tbtn_Details , cm_MainTBar_Views.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_V_Details , mi_View_Views.MenuItems);
					break;
				
				case View.List:
					ctrlExt.SynchConMiMi(mi_tbtn_List , cm_MainTBar_Views.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_V_List , mi_View_Views.MenuItems);
					break;
				
				case View.SmallIcon:
					ctrlExt.SynchConMiMi(mi_tbtn_Icons , cm_MainTBar_Views.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_V_Icons , mi_View_Views.MenuItems);
					break;
			}
		}
		
		//************************************************************************
		// Description: Set current type of the sorting
		//************************************************************************
		private enum SortType {Name , Ext , Size , Date};
		
		/// <summary>
		/// Entry point for every sort request: menu, toolbar drop-down or column click. It marks
		/// the choice in both menus and sorts on the column whose header matches the chosen key, so
		/// the same key works whatever column set the current node type has.
		/// </summary>
		private void SetSortType(SortType srType)
		{
			ControlExt ctrlExt	= new ControlExt();
			
			switch (srType)
			{
				case SortType.Name:
					ctrlExt.SynchConMiMi(cmi_tbtn_SName, cm_MainTBar_Sort.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_S_Name , mi_View_SORT.MenuItems);
					// IndexOfColumnName looks the column up by the header text that
					// SetListViewCol gave it.
					SortColumn(ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colName));
					break;
				
				case SortType.Ext:
					ctrlExt.SynchConMiMi(cmi_tbtn_SExt , cm_MainTBar_Sort.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_S_Ext , mi_View_SORT.MenuItems);
					SortColumn(ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colExt));
					break;
				
				case SortType.Size:
					ctrlExt.SynchConMiMi(cmi_tbtn_SSize , cm_MainTBar_Sort.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_S_Size , mi_View_SORT.MenuItems);
					SortColumn(ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colSize));
					break;
				
				case SortType.Date:
					ctrlExt.SynchConMiMi(cmi_tbtn_SDate , cm_MainTBar_Sort.MenuItems);
					ctrlExt.SynchConMiMi(mi_View_S_Date , mi_View_SORT.MenuItems);
					SortColumn(ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colDate));
					break;

			}
		}
		
		//************************************************************************
		// Description: Sorted current column
		//************************************************************************
		void SortColumn(int col) 
		{
			//If this is the column which is currently sorting, reverse the sort order.
			if(col == lvComparer.SortColumn )
			{
				// Clicking the active column again only flips the direction. For example, with
				// column 0 sorted ascending, Name gives column 0 descending, while Size on column
				// 2 switches to column 2 ascending.
				if( lvComparer.OrderOfSort == SortOrder.Ascending )
					lvComparer.OrderOfSort = SortOrder.Descending;
				else
					lvComparer.OrderOfSort = SortOrder.Ascending;
			}
			else
			{
				//Set the column number that is to be sorted; default to ascending.
				lvComparer.SortColumn		= col;
				lvComparer.OrderOfSort	= SortOrder.Ascending;
			}
			
			//Call the sort method to manually sort.
			lv_CatData.Sort();
			// After sorting, the selected item is scrolled back into view, as its row may have
			// moved.
			if (lv_CatData.SelectedItems.Count>0)
				lv_CatData.SelectedItems[0].EnsureVisible();
		}

		//************************************************************************
		// Description: Close Current Catalog (do not delete)
		//************************************************************************
		private void CloseCatalog()
		{
			// Setting the path to "" marks that no catalog is open; Inicialize_tv_Catalog and
			// cb_Catalogs_SelectionChangeCommitted rebuild it from Configuration.
			Configuration.PathToCurCat=""; 
			tv_Catalog.Nodes.Clear();
			lv_CatData.Items.Clear();
			// Repaints the info strip after the list has been cleared.
			tbar_lvInfo.Update();
			// TypeItem.None falls to the default branch, which disables every catalog-dependent
			// button and menu item.
			SetWorkSpaceMenuTb(TypeItem.None);			
			// A node cut from the closed catalog can no longer be pasted.
			cutTVNode				= null;
			tbtn_Paste.Enabled		= false;
			mi_Edit_PASTE.Enabled	= false;
		}
		//************************************************************************
		// Description: Create new Folder (in selected Catalog/Folder/CD)
		//************************************************************************
		private void CreateNewFolder()
		{
			TagInfoItem tagItem;
			try
			{
				// New folders can go under a catalog or a folder, but not under a CD, and nothing
				// happens without a selection.
				if (tv_Catalog.SelectedNode == null || ((TagInfoItem)tv_Catalog.SelectedNode.Tag).typeItem == TypeItem.CD)
					return;
								
				// The folder name and description come from the dialog's TB_NAME and TB_DESC
				// boxes, which EditTVNode also uses.
				Frm_CreateNewFolder nwfrmFld = new Frm_CreateNewFolder();
				nwfrmFld.ShowDialog();
				if(nwfrmFld.DialogResult == DialogResult.OK)
				{
					tagItem = (TagInfoItem)tv_Catalog.SelectedNode.Tag;
					if (tagItem.typeItem == TypeItem.CD)
					{
						tagItem = (TagInfoItem)tv_Catalog.SelectedNode.Parent.Tag;
						tv_Catalog.SelectedNode = tv_Catalog.SelectedNode.Parent;
					}
					
					Catalog catalog	= new Catalog(Configuration.PathToCurCat+"\\catalog.xml");
					// The XML node is created first under the selected node's id, and the tree
					// node gets the id that the XML element was given, which keeps tree and file
					// linked.
					XmlElement      xmlEl		= catalog.CreateCatalogNode(tagItem.IdNode,TypeItem.Folder,nwfrmFld.TB_NAME.Text,nwfrmFld.TB_DESC.Text,null); 
					
					string idNode	= xmlEl.Attributes["id"].Value;
					if(idNode != null)
					{
						// Image index 2 is used for both the normal and the selected state of the
						// new node.
						TreeNode    trNode	= new TreeNode(nwfrmFld.TB_NAME.Text , 2 , 2);
						TagInfoItem tg		= new TagInfoItem();
						
						tg.typeItem			= TypeItem.Folder;
						tg.ItemDesc			= nwfrmFld.TB_DESC.Text;
						tg.IdNode			= idNode;
						
					    trNode.Tag			= tg;
						
						// The node is added under the current selection and its parent is
						// expanded, so the new folder can be seen at once.
						tv_Catalog.SelectedNode.Nodes.Add(trNode);
						trNode.Parent.Expand();
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show( e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		//************************************************************************
		// Description: Open Catalog (in Options dir)
		//************************************************************************
		private void OpenCatalog()
		{
			try
			{
				// After OK the tree and combo are rebuilt from the path the dialog leaves in
				// Configuration.PathToCurCat. Cancel leaves everything as it was.
				Frm_OpenCatalog frmOpenCatalog = new Frm_OpenCatalog();
				frmOpenCatalog.ShowDialog();
				if(frmOpenCatalog.DialogResult == DialogResult.OK)
				{
					Catalog catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
					catalog.FillTreeView(tv_Catalog , TypeItem.None);
					Inicialize_cb_Catalogs();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show( "Could not open selected catalog\n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		//************************************************************************
		// Description: Delete selected node in TreeView and childrens also
		//************************************************************************
		private void DeleteTreeViewNode()
		{
			if (tv_Catalog.SelectedNode != null)
			{
				TagInfoItem tagItem = (TagInfoItem)tv_Catalog.SelectedNode.Tag;
				
				// The root catalog node cannot be deleted here; whole catalogs go through
				// DeleteCurrentCatalog. Only a Yes answer deletes, and No or Cancel do nothing.
				if (tagItem.typeItem != TypeItem.Catalog)
				{
					DialogResult dlRes = MessageBox.Show("Do you really want to delete selected " + tagItem.typeItem + " " + tv_Catalog.SelectedNode.Text + "?" ,Configuration.AppVer , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					
					if (dlRes  == DialogResult.Yes)
					{
						Catalog catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
						// The TreeNode itself is passed, and its tag holds the id of the XML node
						// that has to go along with its children.
						catalog.DeleteTVNode(tv_Catalog.SelectedNode);
					}
				}
			}
		}

		//************************************************************************
		// Description: Edit selected node in TreeView
		//************************************************************************
		private void EditTVNode(TreeNode selNode)
		{
			if (selNode == null)
				return;
			
			TagInfoItem tagItem		= (TagInfoItem)selNode.Tag;
			Frm_CreateNewFolder frm_Name	= new Frm_CreateNewFolder();
			
			// The dialog title and group label depend on the node type. Types other than Folder,
			// CD and Catalog return before any dialog is shown.
			switch (tagItem.typeItem)
			{	
				case TypeItem.Folder:
				{
					frm_Name.Text		  = "Edit Folder";
					frm_Name.GB_Name.Text = "Folder";
					break;
				}
				case TypeItem.CD:
				{
					frm_Name.Text		  ="Edit CD disk"; 
					frm_Name.GB_Name.Text ="CD disk";
					break;
				}
				case TypeItem.Catalog:
				{
					frm_Name.Text		  ="Edit Catalog"; 
					frm_Name.GB_Name.Text ="Catalog";
					break;
				}
				default: 
					return; 
			}
			
			frm_Name.TB_NAME.Text = selNode.Text;
			frm_Name.TB_DESC.Text =  tagItem.ItemDesc;
			frm_Name.ShowDialog();
			
			if (frm_Name.DialogResult == DialogResult.OK)
			{
				Catalog catalog	= new Catalog();
				
				string str_Name	= frm_Name.TB_NAME.Text;
				// The name is passed by ref, so ReplaceCatNodeAttr can hand back a different name.
				// Only a return code of 0 applies the change, using that returned name.
				int   retCode	= catalog.ReplaceCatNodeAttr(tagItem , ref str_Name , frm_Name.TB_DESC.Text);
				
				if (retCode == 0)
				{ 
					selNode.Text		= str_Name;
					tagItem.ItemDesc	= frm_Name.TB_DESC.Text;
					// The combo is reloaded so that renaming the catalog node also changes its
					// name there.
					Inicialize_cb_Catalogs();
					
					// Toto je riesenie, ktore zabezpeci prekreslenie lv_CatData v pripade ak nastala zmena Name
					TV_Catalog_AfterSelect(tv_Catalog , new TreeViewEventArgs(tv_Catalog.SelectedNode));
				}
			}
		}

		
		//************************************************************************
		// Description: One level up
		//************************************************************************
		private void LV_CatData_UpOneLevel()
		{
			if(lv_CatData.Items.Count > 0)
			{
				// Going up relies on the list's first row being the DirUpOne entry; when that row
				// is something else, the button does nothing.
				ListViewItem firstItem	= lv_CatData.Items[0];
				TagInfoItem tagItem		= (TagInfoItem)firstItem.Tag;
				
				if(tagItem.typeItem == TypeItem.DirUpOne)
				{
					CdDataXml cddataXml;
					cddataXml= new CdDataXml();
					// The up-entry's tag is handed back to FillListView, which refills the list
					// for the parent directory.
					cddataXml.FillListView(lv_CatData , tagItem);
					// The status bar shows the CD name in brackets and then the new position: node
					// "Backup" with CursorPath "docs\old" gives "[Backup]:\docs\old".
					sb_MBottonPath.Text	= "[" + tv_Catalog.SelectedNode.Text + "]:\\" + cddataXml.CursorPath;
				}
			}
		}
		
		//************************************************************************
		// Description: Jump to Top Level
		//************************************************************************
		private void LV_CatData_JumpTopLevel()
		{
			// Jumping to the top re-runs the selection handler for the current node, which lists
			// the CD from its root again.
			TV_Catalog_AfterSelect(tv_Catalog , new TreeViewEventArgs(tv_Catalog.SelectedNode));
		}
		
		//************************************************************************
		// Description: Adapt ToolBar LV_Info
		//************************************************************************
		private void AdaptTB_LV_Info(bool status)
		{
			// The contents and size labels are shown only for CDs; catalogs and folders pass
			// false.
			lab_Contains.Visible	= status;
			lab_ConInf.Visible		= status;
			lab_Size.Visible		= status;
			lab_SizeInf.Visible		= status;
		}
		//************************************************************************
		// Description: Setx enabled/disabled statuses for Main Menu and Toolbar
		//************************************************************************
		private void SetWorkSpaceMenuTb(TypeItem tpItem)
		{
			// Each case sets the full set of buttons and menu items, so the state never depends on
			// the node chosen before. Paste is left out because it follows the cut state instead.
			switch (tpItem)
			{
				// Main Menu & Toolbar statuses for Catalog type Selected Node
				case TypeItem.Catalog:				
				{
					tbtn_Scan.Enabled			= true;
					mi_Tools_SCAN.Enabled		= true;
					tbtn_Print.Enabled			= false;
					mi_Tools_PRINT.Enabled		= false;
					tbtn_Eject.Enabled			= true;
					tbtn_NewFolder.Enabled		= true;
					mi_Edit_NEW_FOLDER.Enabled	= true;
					tbtn_Edit.Enabled			= true;
					mi_Edit_EDIT.Enabled		= true;
					tbtn_Search.Enabled			= true;
					mi_Edit_SEARCH.Enabled		= true;
					// A catalog node cannot be cut or deleted, which matches DragTVNode and
					// DeleteTreeViewNode refusing Catalog nodes.
					tbtn_Cut.Enabled			= false;
					mi_Edit_CUT.Enabled			= false;
					tbtn_Delete.Enabled			= false;
					mi_Edit_DELETE.Enabled		= false;
					tbtn_UpOneLevel.Enabled		= false;
					tbtn_UpTopLevel.Enabled		= false;
					//------------------------------
					mi_Catalog_DELETE.Enabled	= true;
					mi_Catalog_SAVEAS.Enabled	= true;
					mi_Catalog_CLOSE.Enabled	= true;
					break;
				}
				// Main Menu & Toolbar statuses for Folder type Selected Node
				case TypeItem.Folder:
				{
					tbtn_Scan.Enabled			= true;
					mi_Tools_SCAN.Enabled		= true;
					tbtn_Print.Enabled			= false;
					mi_Tools_PRINT.Enabled		= false;
					tbtn_Eject.Enabled			= true;
					tbtn_NewFolder.Enabled		= true;
					mi_Edit_NEW_FOLDER.Enabled	= true;
					tbtn_Edit.Enabled			= true;
					mi_Edit_EDIT.Enabled		= true;
					tbtn_Search.Enabled			= true;
					mi_Edit_SEARCH.Enabled		= true;
					tbtn_Cut.Enabled			= true;
					mi_Edit_CUT.Enabled			= true;
					tbtn_Delete.Enabled			= true;
					mi_Edit_DELETE.Enabled		= true;
					tbtn_UpOneLevel.Enabled		= false;
					tbtn_UpTopLevel.Enabled		= false;
					//------------------------------
					mi_Catalog_DELETE.Enabled	= true;
					mi_Catalog_SAVEAS.Enabled	= true;
					mi_Catalog_CLOSE.Enabled	= true;
					break;
				}
				// Main Menu & Toolbar statuses for CD type Selected Node
				case TypeItem.CD:
				{
					tbtn_Scan.Enabled			= true;
					mi_Tools_SCAN.Enabled		= true;
					// Print and the two "up" buttons are enabled only for CDs, whose list shows
					// browsable directories.
					tbtn_Print.Enabled			= true;
					mi_Tools_PRINT.Enabled		= true;
					tbtn_Eject.Enabled			= true;
					tbtn_NewFolder.Enabled		= false;
					mi_Edit_NEW_FOLDER.Enabled	= false;
					tbtn_Edit.Enabled			= true;
					mi_Edit_EDIT.Enabled		= true;
					tbtn_Search.Enabled			= true;
					mi_Edit_SEARCH.Enabled		= true;
					tbtn_Cut.Enabled			= true;
					mi_Edit_CUT.Enabled			= true;
					tbtn_Delete.Enabled			= true;
					mi_Edit_DELETE.Enabled		= true;
					tbtn_UpOneLevel.Enabled		= true;
					tbtn_UpTopLevel.Enabled		= true;
					//------------------------------
					mi_Catalog_DELETE.Enabled	= true;
					mi_Catalog_SAVEAS.Enabled	= true;
					mi_Catalog_CLOSE.Enabled	= true;
					break;
				}
				// Main Menu & Toolbar statuses for None type Selected Node
				default:
				{
					// Used for TypeItem.None from CloseCatalog and for any type without its own
					// case.
					tbtn_Scan.Enabled			= false;
					mi_Tools_SCAN.Enabled		= false;
					tbtn_Print.Enabled			= false;
					mi_Tools_PRINT.Enabled		= false;
					tbtn_Eject.Enabled			= false;
					tbtn_NewFolder.Enabled		= false;
					mi_Edit_NEW_FOLDER.Enabled	= false;
					tbtn_Edit.Enabled			= false;
					mi_Edit_EDIT.Enabled		= false;
					tbtn_Search.Enabled			= false;
					mi_Edit_SEARCH.Enabled		= false;
					tbtn_Cut.Enabled			= false;
					mi_Edit_CUT.Enabled			= false;
					tbtn_Delete.Enabled			= false;
					mi_Edit_DELETE.Enabled		= false;
					tbtn_UpOneLevel.Enabled		= false;
					tbtn_UpTopLevel.Enabled		= false;
					//------------------------------
					mi_Catalog_DELETE.Enabled	= false;
					mi_Catalog_SAVEAS.Enabled	= false;
					mi_Catalog_CLOSE.Enabled	= false;
					break;
				}
			}			
		}
		//************************************************************************
		// Description: Hold a Node in a tempory cut variable & Enabled paste menu
		//************************************************************************
		private void CutSelTVNode()
		{
			// Only a reference is kept; the node stays where it is until a paste moves it. With
			// nothing selected this stores null, which the paste then skips.
			cutTVNode  = tv_Catalog.SelectedNode;
			tbtn_Paste.Enabled	= true;
			mi_Edit_PASTE.Enabled= true;
		}
		//************************************************************************
		// Description: Paste selected Node to another
		//************************************************************************
		private void PasteSelectedTVNode()
		{
			try
			{
				// A node that left the tree, because its catalog was closed, switched or
				// reopened or the node was deleted, is not pasted.
				if (cutTVNode != null && cutTVNode.TreeView == tv_Catalog)
					DragTVNode(cutTVNode , tv_Catalog.SelectedNode);
				
				// The cut is used up by one paste attempt, even when the node was skipped, so
				// Paste is disabled again.
				cutTVNode = null;
				tbtn_Paste.Enabled		= false;
				mi_Edit_PASTE.Enabled	= false;
				
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot paste current Node! \n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		//************************************************************************
		// Description: Dragging Node of TreeView to another Node
		//************************************************************************
		private void DragTVNode(TreeNode selNode , TreeNode desNode)
		{
			try
			{
				// Moves a node by first moving it in catalog.xml and then in the tree. Used by
				// both paste and drag-drop.
				if (selNode == null || desNode ==null)
					return;

				Catalog catalog				= new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
				
				TagInfoItem selNodeTagItem	= (TagInfoItem)selNode.Tag;
				// The root catalog node is never moved.
				if (selNodeTagItem.typeItem == TypeItem.Catalog)
					return;

				TagInfoItem desNodeTagItem	= (TagInfoItem)desNode.Tag;

				// Check if the destination node is a CD and move it to top-level Folder
				if (desNodeTagItem.typeItem == TypeItem.CD)
				{
					// Dropping on a CD means dropping on the folder or catalog that holds that CD,
					// because a CD cannot hold other nodes.
					desNode = desNode.Parent;
					desNodeTagItem  = (TagInfoItem)desNode.Tag;
				}
				
				// Test of a hittig in siblings Nodes
				TreeNode orgNode  = catalog.SearchTreeNode( selNode , desNodeTagItem.IdNode); 
									
				// Nothing moves when the destination is the node itself, or when SearchTreeNode,
				// given the moved node and the destination's id, finds a match.
				if (desNode.Equals(selNode) || orgNode != null)
					return;
				// If Node's Parent and drag destination node are the same not to change something
				if (!selNode.Parent.Equals(desNode))
				{
					// Cut off this node with it childrens in Catalog.xml
					// The XML is updated before the tree. If CutTVNode throws, the tree is left
					// unchanged and the catch shows the error.
					catalog.CutTVNode(selNodeTagItem.IdNode , desNodeTagItem.IdNode);

					// Drop node on its new destination node in TreeView
					TreeNode nwNode = (TreeNode)selNode.Clone();
					// The clone, with its subtree, is added under the destination once the
					// original has been removed. The clone is then selected, so the tree
					// highlights the moved node.
					selNode.Remove();
					desNode.Nodes.Add(nwNode);
					tv_Catalog.SelectedNode = nwNode;
				}
				
			}
			catch (Exception e)
			{
				MessageBox.Show( "Cannot move current Node! \n" + e.Message , Configuration.AppVer , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		//************************************************************************
		// Description: Searching CD information in CD Collection
		//************************************************************************
		private void SearchCdData()
		{
			// Call Frm_Search
			Frm_Search frmSearch = new Frm_Search(tv_Catalog , lv_CatData);
			// The search dialog gets both the tree and the list, so it can change both.
			frmSearch.ShowDialog();		
		}
		//+++++++++++++++++++++++++++++++++++++
		// Obsluha Udalosti
		//************************************************************************
		// Description: TreeView event for Handling OnClick on Node
		//************************************************************************
		private void TV_Catalog_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Central refresh: it sets the status bar, the menu and toolbar states, the list
			// contents and the info strip for the given node. Besides the AfterSelect event, it is
			// called directly by Click, by EditTVNode and by the top-level jump.
			TagInfoItem tagItem = (TagInfoItem)e.Node.Tag;
			CdDataXml cddataXml;
			Catalog catalog;
			
			// The status bar starts as "[name]"; CDs add ":\" to show the root of the disc.
			sb_MBottonPath.Text	= "[" + e.Node.Text + "]";
			SetWorkSpaceMenuTb(tagItem.typeItem);
			
			// Only CD, Catalog and Folder fill the list; any other type leaves the list and the
			// info strip as they were.
			switch (tagItem.typeItem)
			{
				case TypeItem.CD:
				{
					sb_MBottonPath.Text += ":\\";
					cddataXml = new CdDataXml();
					cddataXml.FillListView(lv_CatData , tagItem);
					
					picbx_ItemIcon.Image	= imgls_InfoPanel.Images[0];
					lab_ItemType.Text		= "CD Disk:";
					lab_ItemInf.Text		= e.Node.Text;
					lab_DescInf.Text		= tagItem.ItemDesc;
					
					// Sizes come from the CdDataXml object after FillListView has run. For
					// example, 1200 free out of 650000 gives "1200 KB of 650000 KB Free".
					lab_SizeInf.Text		= cddataXml.FreeSpace + " KB of " + cddataXml.TotalSpace + " KB Free";
					// Example: 12 files and 3 folders give "12 File(s), 3 Folder(s)".
					lab_ConInf.Text			= cddataXml.FilesCount + " File(s), " + cddataXml.FoldersCount + " Folder(s)";
					AdaptTB_LV_Info(true);
					break;
				}
				case TypeItem.Catalog:
				{
					catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
					catalog.FillListView(lv_CatData , tagItem);
					
					picbx_ItemIcon.Image = imgls_InfoPanel.Images[2];
					lab_ItemType.Text = "Catalog:";
					lab_ItemInf.Text = e.Node.Text;
					lab_DescInf.Text = tagItem.ItemDesc;
					AdaptTB_LV_Info(false);
					break;
				}

				case TypeItem.Folder:
				{
					catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
					catalog.FillListView(lv_CatData , tagItem);
					
					picbx_ItemIcon.Image = imgls_InfoPanel.Images[1];
					lab_ItemType.Text = "Folder:";
					lab_ItemInf.Text = e.Node.Text;
					lab_DescInf.Text = tagItem.ItemDesc;
					AdaptTB_LV_Info(false);
					break;
				}
			}
		}
		//************************************************************************
		// Description: Ani sa neviem rozhodnut ci TV_Catalog_AfterSelect alebo toto
		//************************************************************************
		private void TV_Catalog_Click(object sender, System.EventArgs e)
		{
			// AfterSelect does not fire when the node clicked is already selected, so this also
			// refreshes the list in that case. The null sender is fine because the handler ignores
			// it.
			if (tv_Catalog.SelectedNode != null)
				TV_Catalog_AfterSelect(null , new TreeViewEventArgs(tv_Catalog.SelectedNode));
		}
		//************************************************************************
		// Description: Start of Drag operation
		//************************************************************************
		private void TV_Catalog_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// The dragged TreeNode becomes the drag data, and Move is the only effect offered.
			DoDragDrop(e.Item, DragDropEffects.Move);
		}
		//************************************************************************
		// Description: Sets the effect of the Drag operation and allow drop action
		//************************************************************************
		private void TV_Catalog_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Any drag entering the tree is accepted as a move; TV_Catalog_DragDrop then checks
			// that the data really is a TreeNode.
			e.Effect = DragDropEffects.Move;
		}
		
		//************************************************************************
		// Description: Node will be placed inside the Node you have dropped it on.
		//************************************************************************
		private void TV_Catalog_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// Draging from TreeView
				if(e.Data.GetDataPresent("System.Windows.Forms.TreeNode",false))
				{
					// Specifying the Node's to drag/drop
					TreeNode selNode= (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
					// Specifying the drop Node
					TreeNode desNode= tv_Catalog.GetNodeAt(tv_Catalog.PointToClient(new Point(e.X, e.Y)));
					
					// The drop point comes in screen coordinates and is converted to tree
					// coordinates to find the target node. A drop on empty space gives null and is
					// ignored.
					if (selNode != null  &&  desNode !=null)
						DragTVNode(selNode , desNode);
				}
			}
			catch
			{
			}
		}

		//************************************************************************
		// Descriptionel.: Find TreeNode when is right mouse button activated
		//************************************************************************
		private void TV_Catalog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selecting the node under a right click makes the context menu and its actions work
			// on that node rather than on the previous selection.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				TreeNode tvNode  = tv_Catalog.GetNodeAt(e.X , e.Y);
				if (tvNode != null)
					tv_Catalog.SelectedNode = tvNode;
			}
		}
		//************************************************************************
		// Description: Adapt column's size
		//************************************************************************
		private void LV_CatData_SizeChanged(object sender, System.EventArgs e)
		{
			// Columns are resized to fit the new width according to the selected node's type.
			// Nothing happens when no node is selected.
			if(tv_Catalog.SelectedNode !=null)
			{
				TagInfoItem tagItem = (TagInfoItem)tv_Catalog.SelectedNode.Tag;
				ControlExt ctrlExt	= new ControlExt();
				ctrlExt.ResizeListViewCol(lv_CatData , tagItem.typeItem);
			}
		}
		//************************************************************************
		// Description: Activate Folder, CD type after double click
		//************************************************************************
		private void LV_CatData_ItemActivate(object sender, System.EventArgs e)
		{
			if( lv_CatData.SelectedItems.Count > 0)
			{
				TagInfoItem tagItem = (TagInfoItem)lv_CatData.SelectedItems[0].Tag;
				// A Folder row opens that folder's catalog contents. Every other row type, such as
				// a CD, a directory or the up-entry, goes through CdDataXml, which also updates
				// the browse path in the status bar.
				switch (tagItem.typeItem)
				{
					case TypeItem.Folder:
					{
			
						Catalog catalog = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
						catalog.FillListView(lv_CatData , tagItem);
						break;
					}
					
					default:
					{
						CdDataXml cddataXml	= new CdDataXml();
						cddataXml.FillListView(lv_CatData , tagItem);
						sb_MBottonPath.Text		= "[" + tv_Catalog.SelectedNode.Text + "]:\\" + cddataXml.CursorPath;
						break;
					}
				}
				
				ControlExt ctrlExt	= new ControlExt();
				// Focus goes back to the list so the keyboard works on the new contents.
				ctrlExt.SetFocusToControl(lv_CatData);
			}
		}
		//************************************************************************
		// Description: Find ListView SubItem when is right mouse button activated
		//************************************************************************
		private void LV_CatData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right) 
			{
				// The context menu opens only over an item. That item is selected and focused
				// first, so Copy name acts on the row under the cursor.
				ListViewItem lvItem = lv_CatData.GetItemAt(e.X , e.Y);
				if (lvItem !=null)
				{
					lv_CatData.Select();
					lvItem.Selected = true;
					lvItem.Focused  = true;
					Point cmPosition = new System.Drawing.Point(e.X , e.Y);
					cm_lv_CatData.Show(lv_CatData , cmPosition);
				}
			}
		}

		//************************************************************************
		// Description: Sort values in columns by Sort Keys
		//************************************************************************
		private void lv_CatData_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			ControlExt ctrlExt	= new ControlExt();
			
			// The clicked column's index is compared with the indexes of the four sort columns,
			// found by header name. A column matching none of them, or a layout without those
			// columns, does nothing.
			if(e.Column == ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colName))
				SetSortType(SortType.Name);
			else 
				if(e.Column == ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colExt))
					SetSortType(SortType.Ext);
				else 
					if(e.Column == ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colSize))
						SetSortType(SortType.Size);
					else 
						if(e.Column == ctrlExt.IndexOfColumnName(lv_CatData.Columns,ControlExt.colDate))
							SetSortType(SortType.Date);
		}
		
		/// <summary>
		/// Buttons are told apart by reference. The Views and Sort drop-down buttons are not listed
		/// here, because their menu items have their own Click handlers.
		/// </summary>
		private void TB_Main_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// NEW CATALOG
			if (e.Button.Equals(tbtn_NewCat))
				CreateNewCatalog();
			
			// OPEN CATALOG
			else if (e.Button.Equals(tbtn_OpenCat))
				OpenCatalog();
			
			// NEW FOLDER
			else if (e.Button.Equals(tbtn_NewFolder))
				CreateNewFolder();
			
			// DELETE
			else if (e.Button.Equals(tbtn_Delete))
				DeleteTreeViewNode();
			
			// EDIT
			else if (e.Button.Equals(tbtn_Edit))
				EditTVNode(tv_Catalog.SelectedNode);
			
			// UP ONE LEVEL
			else if (e.Button.Equals(tbtn_UpOneLevel))
				LV_CatData_UpOneLevel();
			
			// JUMP TOP LEVEL
			else if (e.Button.Equals(tbtn_UpTopLevel))
				LV_CatData_JumpTopLevel();
			
			// CUT
			else if (e.Button.Equals(tbtn_Cut))
				CutSelTVNode();
			
			// PASTE
			else if (e.Button.Equals(tbtn_Paste))
				PasteSelectedTVNode();
			
			// EJECT CDROM
			else if (e.Button.Equals(tbtn_Eject))
				ToggleCdRom();
			
			// SCAN CD
			else if (e.Button.Equals(tbtn_Scan))
				ScanCdData();
			
			// SEARCH CD
			else if (e.Button.Equals(tbtn_Search))
				SearchCdData();
		}
		
		
		private void cb_Catalogs_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Builds the catalog folder from the name chosen: AppPath "C:\CDOrg" with "Music"
			// selected gives "C:\CDOrg\data\Music", and the tree is then read from its
			// catalog.xml.
			Configuration.PathToCurCat=Configuration.AppPath + "\\data\\"+cb_Catalogs.Text;
			Catalog catalog	= new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
			catalog.FillTreeView(tv_Catalog , TypeItem.None);
		}
		private void mi_Catalog_EXIT_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void mi_Catalog_NEW_CATALOG_Click(object sender, System.EventArgs e)
		{
			CreateNewCatalog();
		}
		private void mi_Catalog_OPEN_Click(object sender, System.EventArgs e)
		{
			OpenCatalog();
		}

		private void mi_Help_ABOUT_Click(object sender, System.EventArgs e)
		{
			Frm_AboutApp frm_abApp = new  Frm_AboutApp();
			frm_abApp.ShowDialog();
		}

		private void mi_Edit_NEW_FOLDER_Click(object sender, System.EventArgs e)
		{
			CreateNewFolder();
		}
		private void mi_Edit_DELETE_Click(object sender, System.EventArgs e)
		{
			DeleteTreeViewNode();
		}
		private void mi_Edit_EDIT_Click(object sender, System.EventArgs e)
		{
			EditTVNode(tv_Catalog.SelectedNode);
		}
		private void mi_Edit_PASTE_Click(object sender, System.EventArgs e)
		{
			PasteSelectedTVNode();
		}
		private void mi_Edit_CUT_Click(object sender, System.EventArgs e)
		{
			CutSelTVNode();
		}
		private void mi_Tools_SCAN_Click(object sender, System.EventArgs e)
		{
			ScanCdData();
		}
		private void mi_Edit_SEARCH_Click(object sender, System.EventArgs e)
		{
			SearchCdData();
		}
		private void mi_Tools_OPTIONS_Click(object sender, System.EventArgs e)
		{
			Frm_Options frmOpts = new Frm_Options();
			frmOpts.ShowDialog();
		}
		private void mi_Catalog_DELETE_Click(object sender, System.EventArgs e)
		{
			DeleteCurrentCatalog();
		}
		private void mi_Catalog_CLOSE_Click(object sender, System.EventArgs e)
		{
			CloseCatalog();
		}
		private void mi_View_V_Details_Click(object sender, System.EventArgs e)
		{
			SetViewType(View.Details);
		}
		private void mi_View_V_List_Click(object sender, System.EventArgs e)
		{
			SetViewType(View.List);
		}
		private void mi_View_V_Icons_Click(object sender, System.EventArgs e)
		{
			SetViewType(View.SmallIcon);
		}
		private void mi_View_S_Name_Click(object sender, System.EventArgs e)
		{
			SetSortType(SortType.Name);
		}
		private void mi_View_S_Ext_Click(object sender, System.EventArgs e)
		{
			SetSortType(SortType.Ext);
		}
		private void mi_View_S_Size_Click(object sender, System.EventArgs e)
		{
			SetSortType(SortType.Size);
		}
		private void mi_View_S_Date_Click(object sender, System.EventArgs e)
		{
			SetSortType(SortType.Date);
		}
		private void cmi_TV_NewFol_Click(object sender, System.EventArgs e)
		{
			CreateNewFolder();
		}
		private void cmi_TV_Edit_Click(object sender, System.EventArgs e)
		{
			EditTVNode(tv_Catalog.SelectedNode);
		}
		private void cmi_TV_Delete_Click(object sender, System.EventArgs e)
		{
			DeleteTreeViewNode();
		}

		private void cm_tv_Catalog_Popup(object sender, System.EventArgs e)
		{
			// With no selection, Edit stays enabled because EditTVNode returns at once for a null
			// node.
			if (tv_Catalog.SelectedNode == null)
			{
				cmi_TV_ExpCol.Enabled	= false;
				cmi_TV_NewFol.Enabled	= false;
				cmi_TV_Delete.Enabled	= false;
				return;
			}
			// Types other than Catalog, Folder and CD leave the items as the previous popup set
			// them.
			TypeItem tpNode	= ((TagInfoItem)tv_Catalog.SelectedNode.Tag).typeItem;
			switch (tpNode)
			{
				case TypeItem.Catalog :
				case TypeItem.Folder :
				{
					// Catalogs and folders share this case; only the root catalog cannot be
					// deleted. The Expand/Collapse text follows whether the node is open now.
					if (tpNode == TypeItem.Catalog) cmi_TV_Delete.Enabled = false;
					else cmi_TV_Delete.Enabled =true;

					// The menu text is switched between the two constants, and the click handler
					// chooses its action by comparing the text with them.
					if (tv_Catalog.SelectedNode.IsExpanded) cmi_TV_ExpCol.Text = strMiCollapse;
					else cmi_TV_ExpCol.Text = strMiExpand;

					cmi_TV_ExpCol.Enabled =true;
					cmi_TV_NewFol.Enabled =true;
					break;
				}
						
				// CDs cannot hold tree children, so Expand and New Folder are disabled. The text
				// is still reset so the item looks the same each time.
				case TypeItem.CD:
				{
					cmi_TV_ExpCol.Text		= strMiExpand;
					cmi_TV_ExpCol.Enabled	= false;
					cmi_TV_NewFol.Enabled	= false;
					cmi_TV_Delete.Enabled	= true;
					break;
				}
			}
		}
		//*********************************
		// Expand or collapse
		//*********************************
		private void cmi_TV_ExpCol_Click(object sender, System.EventArgs e)
		{
			// The designer text "&Expand" matches neither constant, so this relies on the Popup
			// handler having set the text; ExpandAll opens the whole subtree, while Collapse
			// closes only the node.
			MenuItem mi	= (MenuItem)sender;
			switch (mi.Text)
			{
				case strMiExpand:
				{
					tv_Catalog.SelectedNode.ExpandAll();
					break;
				}
		
				case strMiCollapse:
				{
					tv_Catalog.SelectedNode.Collapse();
					break;
				}
			}

		}
		//*********************************
		// Copy selected item name
		//*********************************
		private void mi_LV_Copy_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The list allows one selection only, so item 0 is the chosen row. With no
				// selection the index throws, the empty catch ends the method, and nothing is
				// copied.
				string str_SelItem = lv_CatData.SelectedItems[0].Text;
				TagInfoItem tg_Item    = (TagInfoItem)lv_CatData.SelectedItems[0].Tag;
				// Copy Dir without brackets
				switch  (tg_Item.typeItem)
				{
					case TypeItem.Dir:
					{
						// Directories are listed in brackets, so "[docs]" is copied as "docs"; the
						// two trims remove every leading '[' and every trailing ']'.
						str_SelItem = str_SelItem.TrimStart('[');
						str_SelItem = str_SelItem.TrimEnd(']');
						System.Windows.Forms.Clipboard.SetDataObject(str_SelItem , true);
						break;
					}
					case TypeItem.File:
					{
						// A file's extension is held in the second column, so the name is rebuilt.
						// For example, "readme" and "txt" become "readme.txt"; no extension adds no dot.
						if (lv_CatData.SelectedItems[0].SubItems[1].Text != "")
							str_SelItem = str_SelItem + "." + lv_CatData.SelectedItems[0].SubItems[1].Text;
						System.Windows.Forms.Clipboard.SetDataObject(str_SelItem , true);
						break;
					}
					default:
					{
						// Passing true keeps the text on the clipboard after the application
						// exits.
						System.Windows.Forms.Clipboard.SetDataObject(str_SelItem , true);
						break;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container, which owns the two image
			// lists; the base class then finishes the form's disposal.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Frm_Main));
			this.imgls_MainTBar = new System.Windows.Forms.ImageList(this.components);
			this.sb_MBottonPath = new System.Windows.Forms.StatusBar();
			this.pan_MLeft = new System.Windows.Forms.Panel();
			this.tv_Catalog = new System.Windows.Forms.TreeView();
			this.cm_tv_Catalog = new System.Windows.Forms.ContextMenu();
			this.cmi_TV_ExpCol = new System.Windows.Forms.MenuItem();
			this.cmi_TV_NewFol = new System.Windows.Forms.MenuItem();
			this.cmi_TV_Sep1 = new System.Windows.Forms.MenuItem();
			this.cmi_TV_Edit = new System.Windows.Forms.MenuItem();
			this.cmi_TV_Delete = new System.Windows.Forms.MenuItem();
			this.cb_Catalogs = new System.Windows.Forms.ComboBox();
			this.split_MLR = new System.Windows.Forms.Splitter();
			this.pan_MRight = new System.Windows.Forms.Panel();
			this.picbx_ItemIcon = new System.Windows.Forms.PictureBox();
			this.lv_CatData = new System.Windows.Forms.ListView();
			this.lab_DescInf = new System.Windows.Forms.Label();
			this.lab_Desc = new System.Windows.Forms.Label();
			this.lab_SizeInf = new System.Windows.Forms.Label();
			this.lab_Size = new System.Windows.Forms.Label();
			this.lab_ConInf = new System.Windows.Forms.Label();
			this.lab_Contains = new System.Windows.Forms.Label();
			this.lab_ItemInf = new System.Windows.Forms.Label();
			this.lab_ItemType = new System.Windows.Forms.Label();
			this.tbar_lvInfo = new System.Windows.Forms.ToolBar();
			this.mn_Main = new System.Windows.Forms.MainMenu();
			this.mi_Catalog = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_NEW_CATALOG = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_OPEN = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_CLOSE = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_SEP4 = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_DELETE = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_SAVEAS = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_SEP2 = new System.Windows.Forms.MenuItem();
			this.mi_Catalog_EXIT = new System.Windows.Forms.MenuItem();
			this.mi_Edit = new System.Windows.Forms.MenuItem();
			this.mi_Edit_CUT = new System.Windows.Forms.MenuItem();
			this.mi_Edit_PASTE = new System.Windows.Forms.MenuItem();
			this.mi_Edit_SEP1 = new System.Windows.Forms.MenuItem();
			this.mi_Edit_NEW_FOLDER = new System.Windows.Forms.MenuItem();
			this.mi_Edit_SEP2 = new System.Windows.Forms.MenuItem();
			this.mi_Edit_EDIT = new System.Windows.Forms.MenuItem();
			this.mi_Edit_DELETE = new System.Windows.Forms.MenuItem();
			this.mi_Edit_SEP3 = new System.Windows.Forms.MenuItem();
			this.mi_Edit_SEARCH = new System.Windows.Forms.MenuItem();
			this.mi_Tools = new System.Windows.Forms.MenuItem();
			this.mi_Tools_SCAN = new System.Windows.Forms.MenuItem();
			this.mi_Tools_PRINT = new System.Windows.Forms.MenuItem();
			this.mi_Tools_SEP1 = new System.Windows.Forms.MenuItem();
			this.mi_Tools_OPTIONS = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mi_View_SORT = new System.Windows.Forms.MenuItem();
			this.mi_View_S_Name = new System.Windows.Forms.MenuItem();
			this.mi_View_S_Ext = new System.Windows.Forms.MenuItem();
			this.mi_View_S_Size = new System.Windows.Forms.MenuItem();
			this.mi_View_S_Date = new System.Windows.Forms.MenuItem();
			this.mi_View_Views = new System.Windows.Forms.MenuItem();
			this.mi_View_V_Details = new System.Windows.Forms.MenuItem();
			this.mi_View_V_List = new System.Windows.Forms.MenuItem();
			this.mi_View_V_Icons = new System.Windows.Forms.MenuItem();
			this.mi_Help = new System.Windows.Forms.MenuItem();
			this.mi_Help_ORGANIZER = new System.Windows.Forms.MenuItem();
			this.mi_Help_SEP1 = new System.Windows.Forms.MenuItem();
			this.mi_Help_ABOUT = new System.Windows.Forms.MenuItem();
			this.tbar_Main = new System.Windows.Forms.ToolBar();
			this.tbtn_NewCat = new System.Windows.Forms.ToolBarButton();
			this.tbtn_OpenCat = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Sep1 = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Scan = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Eject = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Print = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Sep2 = new System.Windows.Forms.ToolBarButton();
			this.tbtn_NewFolder = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Edit = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Search = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Sep3 = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Cut = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Paste = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Delete = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Sep4 = new System.Windows.Forms.ToolBarButton();
			this.tbtn_UpOneLevel = new System.Windows.Forms.ToolBarButton();
			this.tbtn_UpTopLevel = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Sep5 = new System.Windows.Forms.ToolBarButton();
			this.tbtn_Views = new System.Windows.Forms.ToolBarButton();
			this.cm_MainTBar_Views = new System.Windows.Forms.ContextMenu();
			this.mi_tbtn_Details = new System.Windows.Forms.MenuItem();
			this.mi_tbtn_List = new System.Windows.Forms.MenuItem();
			this.mi_tbtn_Icons = new System.Windows.Forms.MenuItem();
			this.tbtn_sort = new System.Windows.Forms.ToolBarButton();
			this.cm_MainTBar_Sort = new System.Windows.Forms.ContextMenu();
			this.cmi_tbtn_SName = new System.Windows.Forms.MenuItem();
			this.cmi_tbtn_SExt = new System.Windows.Forms.MenuItem();
			this.cmi_tbtn_SSize = new System.Windows.Forms.MenuItem();
			this.cmi_tbtn_SDate = new System.Windows.Forms.MenuItem();
			this.imgls_InfoPanel = new System.Windows.Forms.ImageList(this.components);
			this.cm_lv_CatData = new System.Windows.Forms.ContextMenu();
			this.mi_LV_Copy = new System.Windows.Forms.MenuItem();
			this.pan_MLeft.SuspendLayout();
			this.pan_MRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgls_MainTBar
			// 
			this.imgls_MainTBar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imgls_MainTBar.ImageSize = new System.Drawing.Size(20, 20);
			this.imgls_MainTBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgls_MainTBar.ImageStream")));
			this.imgls_MainTBar.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// sb_MBottonPath
			// 
			this.sb_MBottonPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.sb_MBottonPath.Location = new System.Drawing.Point(0, 528);
			this.sb_MBottonPath.Name = "sb_MBottonPath";
			this.sb_MBottonPath.Size = new System.Drawing.Size(792, 22);
			this.sb_MBottonPath.TabIndex = 1;
			this.sb_MBottonPath.Text = "Ready";
			// 
			// pan_MLeft
			// 
			this.pan_MLeft.Controls.Add(this.tv_Catalog);
			this.pan_MLeft.Controls.Add(this.cb_Catalogs);
			this.pan_MLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pan_MLeft.Location = new System.Drawing.Point(0, 45);
			this.pan_MLeft.Name = "pan_MLeft";
			this.pan_MLeft.Size = new System.Drawing.Size(232, 483);
			this.pan_MLeft.TabIndex = 2;
			// 
			// tv_Catalog
			// 
			this.tv_Catalog.AllowDrop = true;
			this.tv_Catalog.ContextMenu = this.cm_tv_Catalog;
			this.tv_Catalog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tv_Catalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tv_Catalog.HideSelection = false;
			this.tv_Catalog.ImageIndex = -1;
			this.tv_Catalog.Location = new System.Drawing.Point(0, 21);
			this.tv_Catalog.Name = "tv_Catalog";
			this.tv_Catalog.PathSeparator = "/";
			this.tv_Catalog.SelectedImageIndex = -1;
			this.tv_Catalog.Size = new System.Drawing.Size(232, 462);
			this.tv_Catalog.Sorted = true;
			this.tv_Catalog.TabIndex = 0;
			this.tv_Catalog.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_Catalog_AfterSelect);
			this.tv_Catalog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TV_Catalog_MouseDown);
			this.tv_Catalog.Click += new System.EventHandler(this.TV_Catalog_Click);
			this.tv_Catalog.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TV_Catalog_ItemDrag);
			this.tv_Catalog.DragEnter += new System.Windows.Forms.DragEventHandler(this.TV_Catalog_DragEnter);
			this.tv_Catalog.DragDrop += new System.Windows.Forms.DragEventHandler(this.TV_Catalog_DragDrop);
			// 
			// cm_tv_Catalog
			// 
			this.cm_tv_Catalog.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.cmi_TV_ExpCol,
																						   this.cmi_TV_NewFol,
																						   this.cmi_TV_Sep1,
																						   this.cmi_TV_Edit,
																						   this.cmi_TV_Delete});
			this.cm_tv_Catalog.Popup += new System.EventHandler(this.cm_tv_Catalog_Popup);
			// 
			// cmi_TV_ExpCol
			// 
			this.cmi_TV_ExpCol.Index = 0;
			this.cmi_TV_ExpCol.Text = "&Expand";
			this.cmi_TV_ExpCol.Click += new System.EventHandler(this.cmi_TV_ExpCol_Click);
			// 
			// cmi_TV_NewFol
			// 
			this.cmi_TV_NewFol.Index = 1;
			this.cmi_TV_NewFol.Text = "&New Folder";
			this.cmi_TV_NewFol.Click += new System.EventHandler(this.cmi_TV_NewFol_Click);
			// 
			// cmi_TV_Sep1
			// 
			this.cmi_TV_Sep1.Index = 2;
			this.cmi_TV_Sep1.Text = "-";
			// 
			// cmi_TV_Edit
			// 
			this.cmi_TV_Edit.Index = 3;
			this.cmi_TV_Edit.Text = "E&dit item";
			this.cmi_TV_Edit.Click += new System.EventHandler(this.cmi_TV_Edit_Click);
			// 
			// cmi_TV_Delete
			// 
			this.cmi_TV_Delete.Index = 4;
			this.cmi_TV_Delete.Text = "De&lete";
			this.cmi_TV_Delete.Click += new System.EventHandler(this.cmi_TV_Delete_Click);
			// 
			// cb_Catalogs
			// 
			this.cb_Catalogs.BackColor = System.Drawing.SystemColors.Window;
			this.cb_Catalogs.Dock = System.Windows.Forms.DockStyle.Top;
			this.cb_Catalogs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Catalogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.cb_Catalogs.Location = new System.Drawing.Point(0, 0);
			this.cb_Catalogs.MaxDropDownItems = 100;
			this.cb_Catalogs.Name = "cb_Catalogs";
			this.cb_Catalogs.Size = new System.Drawing.Size(232, 21);
			this.cb_Catalogs.Sorted = true;
			this.cb_Catalogs.TabIndex = 2;
			this.cb_Catalogs.SelectionChangeCommitted += new System.EventHandler(this.cb_Catalogs_SelectionChangeCommitted);
			// 
			// split_MLR
			// 
			this.split_MLR.Location = new System.Drawing.Point(232, 45);
			this.split_MLR.Name = "split_MLR";
			this.split_MLR.Size = new System.Drawing.Size(3, 483);
			this.split_MLR.TabIndex = 3;
			this.split_MLR.TabStop = false;
			// 
			// pan_MRight
			// 
			this.pan_MRight.Controls.Add(this.picbx_ItemIcon);
			this.pan_MRight.Controls.Add(this.lv_CatData);
			this.pan_MRight.Controls.Add(this.lab_DescInf);
			this.pan_MRight.Controls.Add(this.lab_Desc);
			this.pan_MRight.Controls.Add(this.lab_SizeInf);
			this.pan_MRight.Controls.Add(this.lab_Size);
			this.pan_MRight.Controls.Add(this.lab_ConInf);
			this.pan_MRight.Controls.Add(this.lab_Contains);
			this.pan_MRight.Controls.Add(this.lab_ItemInf);
			this.pan_MRight.Controls.Add(this.lab_ItemType);
			this.pan_MRight.Controls.Add(this.tbar_lvInfo);
			this.pan_MRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pan_MRight.Location = new System.Drawing.Point(235, 45);
			this.pan_MRight.Name = "pan_MRight";
			this.pan_MRight.Size = new System.Drawing.Size(557, 483);
			this.pan_MRight.TabIndex = 4;
			// 
			// picbx_ItemIcon
			// 
			this.picbx_ItemIcon.Location = new System.Drawing.Point(8, 8);
			this.picbx_ItemIcon.Name = "picbx_ItemIcon";
			this.picbx_ItemIcon.Size = new System.Drawing.Size(48, 48);
			this.picbx_ItemIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picbx_ItemIcon.TabIndex = 21;
			this.picbx_ItemIcon.TabStop = false;
			// 
			// lv_CatData
			// 
			this.lv_CatData.AllowColumnReorder = true;
			this.lv_CatData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_CatData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lv_CatData.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lv_CatData.FullRowSelect = true;
			this.lv_CatData.HideSelection = false;
			this.lv_CatData.Location = new System.Drawing.Point(0, 64);
			this.lv_CatData.MultiSelect = false;
			this.lv_CatData.Name = "lv_CatData";
			this.lv_CatData.Size = new System.Drawing.Size(557, 419);
			this.lv_CatData.TabIndex = 1;
			this.lv_CatData.View = System.Windows.Forms.View.Details;
			this.lv_CatData.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_CatData_ColumnClick);
			this.lv_CatData.SizeChanged += new System.EventHandler(this.LV_CatData_SizeChanged);
			this.lv_CatData.ItemActivate += new System.EventHandler(this.LV_CatData_ItemActivate);
			this.lv_CatData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LV_CatData_MouseDown);
			// 
			// lab_DescInf
			// 
			this.lab_DescInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_DescInf.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_DescInf.Location = new System.Drawing.Point(144, 32);
			this.lab_DescInf.Name = "lab_DescInf";
			this.lab_DescInf.Size = new System.Drawing.Size(600, 16);
			this.lab_DescInf.TabIndex = 20;
			this.lab_DescInf.Text = "...";
			// 
			// lab_Desc
			// 
			this.lab_Desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_Desc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_Desc.Location = new System.Drawing.Point(65, 32);
			this.lab_Desc.Name = "lab_Desc";
			this.lab_Desc.Size = new System.Drawing.Size(71, 16);
			this.lab_Desc.TabIndex = 19;
			this.lab_Desc.Text = "Description:";
			// 
			// lab_SizeInf
			// 
			this.lab_SizeInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_SizeInf.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_SizeInf.Location = new System.Drawing.Point(360, 48);
			this.lab_SizeInf.Name = "lab_SizeInf";
			this.lab_SizeInf.Size = new System.Drawing.Size(176, 16);
			this.lab_SizeInf.TabIndex = 18;
			this.lab_SizeInf.Text = "0 KB of 0 KB Free";
			// 
			// lab_Size
			// 
			this.lab_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_Size.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_Size.Location = new System.Drawing.Point(320, 48);
			this.lab_Size.Name = "lab_Size";
			this.lab_Size.Size = new System.Drawing.Size(32, 16);
			this.lab_Size.TabIndex = 17;
			this.lab_Size.Text = "Size:";
			// 
			// lab_ConInf
			// 
			this.lab_ConInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_ConInf.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_ConInf.Location = new System.Drawing.Point(144, 48);
			this.lab_ConInf.Name = "lab_ConInf";
			this.lab_ConInf.Size = new System.Drawing.Size(168, 16);
			this.lab_ConInf.TabIndex = 16;
			this.lab_ConInf.Text = "0 File(s), 0 Folder(s)";
			// 
			// lab_Contains
			// 
			this.lab_Contains.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_Contains.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_Contains.Location = new System.Drawing.Point(65, 48);
			this.lab_Contains.Name = "lab_Contains";
			this.lab_Contains.Size = new System.Drawing.Size(80, 16);
			this.lab_Contains.TabIndex = 15;
			this.lab_Contains.Text = "Contains:";
			// 
			// lab_ItemInf
			// 
			this.lab_ItemInf.BackColor = System.Drawing.Color.Transparent;
			this.lab_ItemInf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_ItemInf.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_ItemInf.Location = new System.Drawing.Point(144, 8);
			this.lab_ItemInf.Name = "lab_ItemInf";
			this.lab_ItemInf.Size = new System.Drawing.Size(408, 23);
			this.lab_ItemInf.TabIndex = 14;
			this.lab_ItemInf.Text = "name";
			// 
			// lab_ItemType
			// 
			this.lab_ItemType.BackColor = System.Drawing.Color.Transparent;
			this.lab_ItemType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_ItemType.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lab_ItemType.Location = new System.Drawing.Point(64, 8);
			this.lab_ItemType.Name = "lab_ItemType";
			this.lab_ItemType.Size = new System.Drawing.Size(80, 23);
			this.lab_ItemType.TabIndex = 11;
			this.lab_ItemType.Text = "Item:";
			// 
			// tbar_lvInfo
			// 
			this.tbar_lvInfo.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbar_lvInfo.AutoSize = false;
			this.tbar_lvInfo.DropDownArrows = true;
			this.tbar_lvInfo.Location = new System.Drawing.Point(0, 0);
			this.tbar_lvInfo.Name = "tbar_lvInfo";
			this.tbar_lvInfo.ShowToolTips = true;
			this.tbar_lvInfo.Size = new System.Drawing.Size(557, 64);
			this.tbar_lvInfo.TabIndex = 2;
			// 
			// mn_Main
			// 
			this.mn_Main.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mi_Catalog,
																					this.mi_Edit,
																					this.mi_Tools,
																					this.menuItem1,
																					this.mi_Help});
			// 
			// mi_Catalog
			// 
			this.mi_Catalog.Index = 0;
			this.mi_Catalog.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mi_Catalog_NEW_CATALOG,
																					   this.mi_Catalog_OPEN,
																					   this.mi_Catalog_CLOSE,
																					   this.mi_Catalog_SEP4,
																					   this.mi_Catalog_DELETE,
																					   this.mi_Catalog_SAVEAS,
																					   this.mi_Catalog_SEP2,
																					   this.mi_Catalog_EXIT});
			this.mi_Catalog.Text = "&Catalog";
			// 
			// mi_Catalog_NEW_CATALOG
			// 
			this.mi_Catalog_NEW_CATALOG.Index = 0;
			this.mi_Catalog_NEW_CATALOG.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.mi_Catalog_NEW_CATALOG.Text = "&New";
			this.mi_Catalog_NEW_CATALOG.Click += new System.EventHandler(this.mi_Catalog_NEW_CATALOG_Click);
			// 
			// mi_Catalog_OPEN
			// 
			this.mi_Catalog_OPEN.Index = 1;
			this.mi_Catalog_OPEN.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.mi_Catalog_OPEN.Text = "&Open";
			this.mi_Catalog_OPEN.Click += new System.EventHandler(this.mi_Catalog_OPEN_Click);
			// 
			// mi_Catalog_CLOSE
			// 
			this.mi_Catalog_CLOSE.Index = 2;
			this.mi_Catalog_CLOSE.Text = "&Close";
			this.mi_Catalog_CLOSE.Click += new System.EventHandler(this.mi_Catalog_CLOSE_Click);
			// 
			// mi_Catalog_SEP4
			// 
			this.mi_Catalog_SEP4.Index = 3;
			this.mi_Catalog_SEP4.Text = "-";
			// 
			// mi_Catalog_DELETE
			// 
			this.mi_Catalog_DELETE.Index = 4;
			this.mi_Catalog_DELETE.Text = "&Delete catalog";
			this.mi_Catalog_DELETE.Click += new System.EventHandler(this.mi_Catalog_DELETE_Click);
			// 
			// mi_Catalog_SAVEAS
			// 
			this.mi_Catalog_SAVEAS.Index = 5;
			this.mi_Catalog_SAVEAS.Text = "Save catalog  &As";
			// 
			// mi_Catalog_SEP2
			// 
			this.mi_Catalog_SEP2.Index = 6;
			this.mi_Catalog_SEP2.Text = "-";
			// 
			// mi_Catalog_EXIT
			// 
			this.mi_Catalog_EXIT.Index = 7;
			this.mi_Catalog_EXIT.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.mi_Catalog_EXIT.Text = "E&xit";
			this.mi_Catalog_EXIT.Click += new System.EventHandler(this.mi_Catalog_EXIT_Click);
			// 
			// mi_Edit
			// 
			this.mi_Edit.Index = 1;
			this.mi_Edit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mi_Edit_CUT,
																					this.mi_Edit_PASTE,
																					this.mi_Edit_SEP1,
																					this.mi_Edit_NEW_FOLDER,
																					this.mi_Edit_SEP2,
																					this.mi_Edit_EDIT,
																					this.mi_Edit_DELETE,
																					this.mi_Edit_SEP3,
																					this.mi_Edit_SEARCH});
			this.mi_Edit.Text = "&Edit";
			// 
			// mi_Edit_CUT
			// 
			this.mi_Edit_CUT.Index = 0;
			this.mi_Edit_CUT.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.mi_Edit_CUT.Text = "Cu&t";
			this.mi_Edit_CUT.Click += new System.EventHandler(this.mi_Edit_CUT_Click);
			// 
			// mi_Edit_PASTE
			// 
			this.mi_Edit_PASTE.Index = 1;
			this.mi_Edit_PASTE.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.mi_Edit_PASTE.Text = "&Paste";
			this.mi_Edit_PASTE.Click += new System.EventHandler(this.mi_Edit_PASTE_Click);
			// 
			// mi_Edit_SEP1
			// 
			this.mi_Edit_SEP1.Index = 2;
			this.mi_Edit_SEP1.Text = "-";
			// 
			// mi_Edit_NEW_FOLDER
			// 
			this.mi_Edit_NEW_FOLDER.Index = 3;
			this.mi_Edit_NEW_FOLDER.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			this.mi_Edit_NEW_FOLDER.Text = "New Fo&lder";
			this.mi_Edit_NEW_FOLDER.Click += new System.EventHandler(this.mi_Edit_NEW_FOLDER_Click);
			// 
			// mi_Edit_SEP2
			// 
			this.mi_Edit_SEP2.Index = 4;
			this.mi_Edit_SEP2.Text = "-";
			// 
			// mi_Edit_EDIT
			// 
			this.mi_Edit_EDIT.Index = 5;
			this.mi_Edit_EDIT.Text = "&Edit";
			this.mi_Edit_EDIT.Click += new System.EventHandler(this.mi_Edit_EDIT_Click);
			// 
			// mi_Edit_DELETE
			// 
			this.mi_Edit_DELETE.Index = 6;
			this.mi_Edit_DELETE.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			this.mi_Edit_DELETE.Text = "&Delete";
			this.mi_Edit_DELETE.Click += new System.EventHandler(this.mi_Edit_DELETE_Click);
			// 
			// mi_Edit_SEP3
			// 
			this.mi_Edit_SEP3.Index = 7;
			this.mi_Edit_SEP3.Text = "-";
			// 
			// mi_Edit_SEARCH
			// 
			this.mi_Edit_SEARCH.Index = 8;
			this.mi_Edit_SEARCH.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			this.mi_Edit_SEARCH.Text = "&Search";
			this.mi_Edit_SEARCH.Click += new System.EventHandler(this.mi_Edit_SEARCH_Click);
			// 
			// mi_Tools
			// 
			this.mi_Tools.Index = 2;
			this.mi_Tools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mi_Tools_SCAN,
																					 this.mi_Tools_PRINT,
																					 this.mi_Tools_SEP1,
																					 this.mi_Tools_OPTIONS});
			this.mi_Tools.Text = "&Tools";
			// 
			// mi_Tools_SCAN
			// 
			this.mi_Tools_SCAN.Index = 0;
			this.mi_Tools_SCAN.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.mi_Tools_SCAN.Text = "Scan &Disk";
			this.mi_Tools_SCAN.Click += new System.EventHandler(this.mi_Tools_SCAN_Click);
			// 
			// mi_Tools_PRINT
			// 
			this.mi_Tools_PRINT.Index = 1;
			this.mi_Tools_PRINT.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.mi_Tools_PRINT.Text = "&Print CD cover";
			// 
			// mi_Tools_SEP1
			// 
			this.mi_Tools_SEP1.Index = 2;
			this.mi_Tools_SEP1.Text = "-";
			// 
			// mi_Tools_OPTIONS
			// 
			this.mi_Tools_OPTIONS.Index = 3;
			this.mi_Tools_OPTIONS.Text = "&Options";
			this.mi_Tools_OPTIONS.Click += new System.EventHandler(this.mi_Tools_OPTIONS_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mi_View_SORT,
																					  this.mi_View_Views});
			this.menuItem1.Text = "&View";
			// 
			// mi_View_SORT
			// 
			this.mi_View_SORT.Index = 0;
			this.mi_View_SORT.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mi_View_S_Name,
																						 this.mi_View_S_Ext,
																						 this.mi_View_S_Size,
																						 this.mi_View_S_Date});
			this.mi_View_SORT.Text = "&Sort by";
			// 
			// mi_View_S_Name
			// 
			this.mi_View_S_Name.Checked = true;
			this.mi_View_S_Name.Index = 0;
			this.mi_View_S_Name.Text = "&Name";
			this.mi_View_S_Name.Click += new System.EventHandler(this.mi_View_S_Name_Click);
			// 
			// mi_View_S_Ext
			// 
			this.mi_View_S_Ext.Index = 1;
			this.mi_View_S_Ext.Text = "&Extentions";
			this.mi_View_S_Ext.Click += new System.EventHandler(this.mi_View_S_Ext_Click);
			// 
			// mi_View_S_Size
			// 
			this.mi_View_S_Size.Index = 2;
			this.mi_View_S_Size.Text = "&Size";
			this.mi_View_S_Size.Click += new System.EventHandler(this.mi_View_S_Size_Click);
			// 
			// mi_View_S_Date
			// 
			this.mi_View_S_Date.Index = 3;
			this.mi_View_S_Date.Text = "&Date";
			this.mi_View_S_Date.Click += new System.EventHandler(this.mi_View_S_Date_Click);
			// 
			// mi_View_Views
			// 
			this.mi_View_Views.Index = 1;
			this.mi_View_Views.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.mi_View_V_Details,
																						  this.mi_View_V_List,
																						  this.mi_View_V_Icons});
			this.mi_View_Views.Text = "&Views";
			// 
			// mi_View_V_Details
			// 
			this.mi_View_V_Details.Checked = true;
			this.mi_View_V_Details.Index = 0;
			this.mi_View_V_Details.Text = "Details";
			this.mi_View_V_Details.Click += new System.EventHandler(this.mi_View_V_Details_Click);
			// 
			// mi_View_V_List
			// 
			this.mi_View_V_List.Index = 1;
			this.mi_View_V_List.Text = "List";
			this.mi_View_V_List.Click += new System.EventHandler(this.mi_View_V_List_Click);
			// 
			// mi_View_V_Icons
			// 
			this.mi_View_V_Icons.Index = 2;
			this.mi_View_V_Icons.Text = "Icons";
			this.mi_View_V_Icons.Click += new System.EventHandler(this.mi_View_V_Icons_Click);
			// 
			// mi_Help
			// 
			this.mi_Help.Index = 4;
			this.mi_Help.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mi_Help_ORGANIZER,
																					this.mi_Help_SEP1,
																					this.mi_Help_ABOUT});
			this.mi_Help.Text = "&Help";
			// 
			// mi_Help_ORGANIZER
			// 
			this.mi_Help_ORGANIZER.Index = 0;
			this.mi_Help_ORGANIZER.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.mi_Help_ORGANIZER.Text = "&CDOrgr";
			// 
			// mi_Help_SEP1
			// 
			this.mi_Help_SEP1.Index = 1;
			this.mi_Help_SEP1.Text = "-";
			// 
			// mi_Help_ABOUT
			// 
			this.mi_Help_ABOUT.Index = 2;
			this.mi_Help_ABOUT.Text = "&About CDOrg";
			this.mi_Help_ABOUT.Click += new System.EventHandler(this.mi_Help_ABOUT_Click);
			// 
			// tbar_Main
			// 
			this.tbar_Main.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbar_Main.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.tbtn_NewCat,
																						 this.tbtn_OpenCat,
																						 this.tbtn_Sep1,
																						 this.tbtn_Scan,
																						 this.tbtn_Eject,
																						 this.tbtn_Print,
																						 this.tbtn_Sep2,
																						 this.tbtn_NewFolder,
																						 this.tbtn_Edit,
																						 this.tbtn_Search,
																						 this.tbtn_Sep3,
																						 this.tbtn_Cut,
																						 this.tbtn_Paste,
																						 this.tbtn_Delete,
																						 this.tbtn_Sep4,
																						 this.tbtn_UpOneLevel,
																						 this.tbtn_UpTopLevel,
																						 this.tbtn_Sep5,
																						 this.tbtn_Views,
																						 this.tbtn_sort});
			this.tbar_Main.DropDownArrows = true;
			this.tbar_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tbar_Main.ImageList = this.imgls_MainTBar;
			this.tbar_Main.Location = new System.Drawing.Point(0, 0);
			this.tbar_Main.Name = "tbar_Main";
			this.tbar_Main.ShowToolTips = true;
			this.tbar_Main.Size = new System.Drawing.Size(792, 45);
			this.tbar_Main.TabIndex = 5;
			this.tbar_Main.Wrappable = false;
			this.tbar_Main.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.TB_Main_ButtonClick);
			// 
			// tbtn_NewCat
			// 
			this.tbtn_NewCat.ImageIndex = 0;
			this.tbtn_NewCat.Text = "New";
			this.tbtn_NewCat.ToolTipText = "New Catalog";
			// 
			// tbtn_OpenCat
			// 
			this.tbtn_OpenCat.ImageIndex = 1;
			this.tbtn_OpenCat.Text = "Open";
			this.tbtn_OpenCat.ToolTipText = "Open Catalog";
			// 
			// tbtn_Sep1
			// 
			this.tbtn_Sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtn_Scan
			// 
			this.tbtn_Scan.ImageIndex = 2;
			this.tbtn_Scan.Text = "Scan";
			this.tbtn_Scan.ToolTipText = "Scan CD Disk";
			// 
			// tbtn_Eject
			// 
			this.tbtn_Eject.ImageIndex = 5;
			this.tbtn_Eject.Text = "Eject CD";
			this.tbtn_Eject.ToolTipText = "Eject CD Rom";
			// 
			// tbtn_Print
			// 
			this.tbtn_Print.ImageIndex = 3;
			this.tbtn_Print.Text = "Print";
			this.tbtn_Print.ToolTipText = "Print CD cover";
			// 
			// tbtn_Sep2
			// 
			this.tbtn_Sep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtn_NewFolder
			// 
			this.tbtn_NewFolder.ImageIndex = 6;
			this.tbtn_NewFolder.Text = "New";
			this.tbtn_NewFolder.ToolTipText = "New Folder";
			// 
			// tbtn_Edit
			// 
			this.tbtn_Edit.ImageIndex = 7;
			this.tbtn_Edit.Text = "Edit";
			this.tbtn_Edit.ToolTipText = "Edit node";
			// 
			// tbtn_Search
			// 
			this.tbtn_Search.ImageIndex = 8;
			this.tbtn_Search.Text = "Search";
			this.tbtn_Search.ToolTipText = "Search";
			// 
			// tbtn_Sep3
			// 
			this.tbtn_Sep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtn_Cut
			// 
			this.tbtn_Cut.ImageIndex = 10;
			this.tbtn_Cut.Text = "Cut";
			this.tbtn_Cut.ToolTipText = "Cut";
			// 
			// tbtn_Paste
			// 
			this.tbtn_Paste.ImageIndex = 9;
			this.tbtn_Paste.Text = "Paste";
			this.tbtn_Paste.ToolTipText = "Paste";
			// 
			// tbtn_Delete
			// 
			this.tbtn_Delete.ImageIndex = 11;
			this.tbtn_Delete.Text = "Delete";
			this.tbtn_Delete.ToolTipText = "Delete";
			// 
			// tbtn_Sep4
			// 
			this.tbtn_Sep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtn_UpOneLevel
			// 
			this.tbtn_UpOneLevel.ImageIndex = 12;
			this.tbtn_UpOneLevel.Text = "Up one";
			this.tbtn_UpOneLevel.ToolTipText = "Up one level";
			// 
			// tbtn_UpTopLevel
			// 
			this.tbtn_UpTopLevel.ImageIndex = 13;
			this.tbtn_UpTopLevel.Text = "Up top";
			this.tbtn_UpTopLevel.ToolTipText = "Up on top level";
			// 
			// tbtn_Sep5
			// 
			this.tbtn_Sep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtn_Views
			// 
			this.tbtn_Views.DropDownMenu = this.cm_MainTBar_Views;
			this.tbtn_Views.ImageIndex = 14;
			this.tbtn_Views.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbtn_Views.Text = "Views";
			this.tbtn_Views.ToolTipText = "Views";
			// 
			// cm_MainTBar_Views
			// 
			this.cm_MainTBar_Views.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.mi_tbtn_Details,
																							  this.mi_tbtn_List,
																							  this.mi_tbtn_Icons});
			// 
			// mi_tbtn_Details
			// 
			this.mi_tbtn_Details.Checked = true;
			this.mi_tbtn_Details.Index = 0;
			this.mi_tbtn_Details.Text = "Details";
			this.mi_tbtn_Details.Click += new System.EventHandler(this.mi_View_V_Details_Click);
			// 
			// mi_tbtn_List
			// 
			this.mi_tbtn_List.Index = 1;
			this.mi_tbtn_List.Text = "List";
			this.mi_tbtn_List.Click += new System.EventHandler(this.mi_View_V_List_Click);
			// 
			// mi_tbtn_Icons
			// 
			this.mi_tbtn_Icons.Index = 2;
			this.mi_tbtn_Icons.Text = "Icons";
			this.mi_tbtn_Icons.Click += new System.EventHandler(this.mi_View_V_Icons_Click);
			// 
			// tbtn_sort
			// 
			this.tbtn_sort.DropDownMenu = this.cm_MainTBar_Sort;
			this.tbtn_sort.ImageIndex = 15;
			this.tbtn_sort.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbtn_sort.Text = "Sort";
			this.tbtn_sort.ToolTipText = "Sorting";
			// 
			// cm_MainTBar_Sort
			// 
			this.cm_MainTBar_Sort.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.cmi_tbtn_SName,
																							 this.cmi_tbtn_SExt,
																							 this.cmi_tbtn_SSize,
																							 this.cmi_tbtn_SDate});
			// 
			// cmi_tbtn_SName
			// 
			this.cmi_tbtn_SName.Checked = true;
			this.cmi_tbtn_SName.Index = 0;
			this.cmi_tbtn_SName.Text = "Name";
			this.cmi_tbtn_SName.Click += new System.EventHandler(this.mi_View_S_Name_Click);
			// 
			// cmi_tbtn_SExt
			// 
			this.cmi_tbtn_SExt.Index = 1;
			this.cmi_tbtn_SExt.Text = "Extentions";
			this.cmi_tbtn_SExt.Click += new System.EventHandler(this.mi_View_S_Ext_Click);
			// 
			// cmi_tbtn_SSize
			// 
			this.cmi_tbtn_SSize.Index = 2;
			this.cmi_tbtn_SSize.Text = "Size";
			this.cmi_tbtn_SSize.Click += new System.EventHandler(this.mi_View_S_Size_Click);
			// 
			// cmi_tbtn_SDate
			// 
			this.cmi_tbtn_SDate.Index = 3;
			this.cmi_tbtn_SDate.Text = "Date";
			this.cmi_tbtn_SDate.Click += new System.EventHandler(this.mi_View_S_Date_Click);
			// 
			// imgls_InfoPanel
			// 
			this.imgls_InfoPanel.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imgls_InfoPanel.ImageSize = new System.Drawing.Size(48, 48);
			this.imgls_InfoPanel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgls_InfoPanel.ImageStream")));
			this.imgls_InfoPanel.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cm_lv_CatData
			// 
			this.cm_lv_CatData.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.mi_LV_Copy});
			// 
			// mi_LV_Copy
			// 
			this.mi_LV_Copy.Index = 0;
			this.mi_LV_Copy.Text = "Copy name";
			this.mi_LV_Copy.Click += new System.EventHandler(this.mi_LV_Copy_Click);
			// 
			// Frm_Main
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 550);
			this.Controls.Add(this.pan_MRight);
			this.Controls.Add(this.split_MLR);
			this.Controls.Add(this.pan_MLeft);
			this.Controls.Add(this.sb_MBottonPath);
			this.Controls.Add(this.tbar_Main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mn_Main;
			this.Name = "Frm_Main";
			this.Text = "CDOrg";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.pan_MLeft.ResumeLayout(false);
			this.pan_MRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		
		
		/// <summary>
		/// STAThread puts the UI thread in a single-threaded apartment, which Windows Forms needs
		/// for drag-and-drop and the clipboard used above.
		/// </summary>
		[STAThread]static void Main() 
		{
			// Settings are set up from the startup folder before the form is built, because the
			// constructor reads Configuration.PathToCurCat and Configuration.AppVer at once.
			Configuration.InicializeSettings(Application.StartupPath);
			Application.Run(new Frm_Main());
		}
	}
}
