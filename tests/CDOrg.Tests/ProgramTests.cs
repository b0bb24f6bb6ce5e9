/*
 * Drives whole user tasks through the real windows: the first-run wizard; opening, switching,
 * closing, deleting and renaming catalogs; browsing a CD's listing; making, moving and deleting
 * folders; scanning a disc; searching, sorting and the small commands. Most tests reset the app
 * directory with Sandbox.Fresh and work on a Jazz catalog whose tree holds folder A, folder B
 * inside it and a CD JazzCD. Dialogs are answered by handlers queued with Sandbox.WhenShown before
 * the call that opens them. Private handlers are invoked by name with Sandbox.Call, so those names
 * must match the forms' members.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CDOrg.Tests
{
	/// <summary>
	/// The program's jobs, run through its windows as the program joins them (needs a display)
	/// </summary>
	public class ProgramTests
	{
		/// <summary>
		/// Texts of a node collection in display order, for comparing with expected arrays.
		/// </summary>
		static string[] Names(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		/// <summary>
		/// Finds a direct child of the tree's root by its text; First throws if none matches, which
		/// fails the test.
		/// </summary>
		static TreeNode Node(TreeView tv, string text)
		{
			return tv.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == text);
		}

		/// <summary>
		/// Showing the main window runs its start-up, which the first test relies on to bring up
		/// the wizard when no catalog exists.
		/// </summary>
		static Frm_Main Open()
		{
			Frm_Main main = new Frm_Main();
			main.Show();
			return main;
		}

		[Fact]
		public void Start_OnACleanMachine_RunsTheWizard_WhoseFinishWritesTheCatalog()
		{
			string appDir = Sandbox.Fresh();
			// Queued before Open, because the wizard comes up during the main window's start-up
			// and must be answered there.
			Sandbox.WhenShown<Frm_NewCatalogWizard>(wiz =>
			{
				// The first Next leaves the welcome page; the second, after the name and
				// description are set, leads to the folder tree.
				Button next = Sandbox.Get<Button>(wiz, "BTN_NEXT");
				next.PerformClick();
				wiz.newCatWiz2.tbx_CatalogName.Text = "Films";
				wiz.newCatWiz2.tbx_Desc.Text = "DVDs";
				next.PerformClick();
				// Nodes[0] is the root that stands for the catalog, and a node's Tag string
				// becomes the folder's desc attribute.
				TreeNode drama = new TreeNode("Drama");
				drama.Tag = "sad ones";
				wiz.newCatWiz3.TV_Create_Catalog.Nodes[0].Nodes.Add(drama);
				drama.Nodes.Add(new TreeNode("Old") { Tag = "" });
				Sandbox.Get<Button>(wiz, "BTN_FINISH").PerformClick();
			});

			Frm_Main main = Open();

			// Finish writes data/Films/catalog.xml with folder elements nested as in the tree, and
			// the main window then opens Films.
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(appDir, "data", "Films", "catalog.xml"));
			XmlElement dramaEl = (XmlElement)doc.SelectSingleNode("/catalog[@name='Films'][@desc='DVDs']/folder[@name='Drama'][@desc='sad ones']");
			Assert.NotNull(dramaEl);
			Assert.NotNull(dramaEl.SelectSingleNode("folder[@name='Old']"));
			Assert.Equal("Films", Sandbox.Get<ComboBox>(main, "cb_Catalogs").Text);
			Assert.Equal(new[] { "Drama" }, Names(Sandbox.Get<TreeView>(main, "tv_Catalog").Nodes[0].Nodes));
		}

		[Fact]
		public void OpenCatalog_FromTheList_AndSwitchWithTheComboBox()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Sandbox.NewCatalog("Rock");
			Frm_Main main = Open();
			ComboBox cb = Sandbox.Get<ComboBox>(main, "cb_Catalogs");
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			// The combo box lists both catalogs by name, Jazz before Rock.
			Assert.Equal(new object[] { "Jazz", "Rock" }, cb.Items.Cast<object>().ToArray());

			Sandbox.WhenShown<Frm_OpenCatalog>(dlg =>
			{
				ListView lv = Sandbox.Get<ListView>(dlg, "LV_OPEN_CAT");
				// Matched with EndsWith, so the entry text may carry more before the catalog name.
				lv.Items.Cast<ListViewItem>().First(i => i.Text.EndsWith("Jazz")).Selected = true;
				Sandbox.Get<Button>(dlg, "BTN_OK").PerformClick();
			});
			// Opening makes Jazz current in both the combo box and the tree root.
			Sandbox.Call(main, "OpenCatalog");
			Assert.Equal("Jazz", cb.Text);
			Assert.Equal("Jazz", tv.Nodes[0].Text);

			// Setting SelectedItem in code raises no SelectionChangeCommitted, so the handler is
			// called directly; it reloads the tree from Rock, whose top level holds A and RockCD.
			cb.SelectedItem = "Rock";
			Sandbox.Call(main, "cb_Catalogs_SelectionChangeCommitted", cb, EventArgs.Empty);
			Assert.Equal("Rock", tv.Nodes[0].Text);
			Assert.Equal(new[] { "A", "RockCD" }, Names(tv.Nodes[0].Nodes));
		}

		[Fact]
		public void CloseCatalog_EmptiesTheViews_AndDisablesItsCommands()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			// Closing empties the tree, disables the close command and clears the current path to
			// an empty string.
			Sandbox.Call(main, "CloseCatalog");
			Assert.Empty(Sandbox.Get<TreeView>(main, "tv_Catalog").Nodes);
			Assert.False(Sandbox.Get<MenuItem>(main, "mi_Catalog_CLOSE").Enabled);
			Assert.Equal("", Configuration.PathToCurCat);
		}

		[Fact]
		public void DeleteCatalog_RemovesItsFolder()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			// NewCatalog leaves the new catalog current, so this path is the folder to delete.
			string path = Configuration.PathToCurCat;
			new Catalog().DeleteCurCatalog(path);
			Assert.False(Directory.Exists(path));
			// With the current catalog gone, listing the names fails with ArgumentNullException
			// rather than returning an empty list.
			Assert.Throws<ArgumentNullException>(() => new Catalog().ReadCatalogNames());
		}

		[Fact]
		public void Browse_ACdNode_FillsTheListAndTheInfoPanel_AndItsDirectoriesGoUpAndDown()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			ListView lv = Sandbox.Get<ListView>(main, "lv_CatData");
			StatusBar sb = Sandbox.Get<StatusBar>(main, "sb_MBottonPath");

			// AfterSelect is invoked directly to load the CD's listing into the list and its
			// details into the info labels.
			tv.SelectedNode = Node(tv, "JazzCD");
			Sandbox.Call(main, "TV_Catalog_AfterSelect", tv, new TreeViewEventArgs(tv.SelectedNode));
			Assert.Equal("cd desc", main.lab_DescInf.Text);
			// The counts come from the listing's files and folders totals, and the size label
			// reads in KB.
			Assert.Equal("4 File(s), 2 Folder(s)", main.lab_ConInf.Text);
			Assert.Contains(" KB of ", main.lab_SizeInf.Text);
			// Directories show in brackets, and files without their extension.
			Assert.Equal(new[] { "[docs]", "readme", "setup" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());

			lv.Items.Cast<ListViewItem>().First(i => i.Text == "[docs]").Selected = true;
			// Activating a directory opens it; the status bar shows the CD name in brackets as a
			// drive, then the path with a trailing backslash.
			Sandbox.Call(main, "LV_CatData_ItemActivate", lv, EventArgs.Empty);
			Assert.Equal("[JazzCD]:\\docs\\", sb.Text);
			lv.Items.Cast<ListViewItem>().First(i => i.Text == "[old]").Selected = true;
			Sandbox.Call(main, "LV_CatData_ItemActivate", lv, EventArgs.Empty);
			Assert.Equal("[JazzCD]:\\docs\\old\\", sb.Text);
			// Item 0 inside a directory is the "[..]" up entry, so the first file is item 1.
			Assert.Equal("LICENSE", lv.Items[1].Text);

			// Going up reselects the directory just left.
			Sandbox.Call(main, "LV_CatData_UpOneLevel");
			Assert.Equal("[JazzCD]:\\docs\\", sb.Text);
			Assert.Equal("[old]", lv.SelectedItems[0].Text);

			// The top level of a CD has no "[..]" entry.
			Sandbox.Call(main, "LV_CatData_JumpTopLevel");
			Assert.Equal("[JazzCD]:\\", sb.Text);
			Assert.DoesNotContain("[..]", lv.Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		[Fact]
		public void NewFolder_UnderTheSelectedFolder_IsSavedAndShown()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			// The new folder goes under the selected node, after its existing child B, and is
			// written under folder A in catalog.xml.
			tv.SelectedNode = Node(tv, "A");
			Sandbox.WhenShown<Frm_CreateNewFolder>(dlg =>
			{
				dlg.TB_NAME.Text = "Live";
				dlg.TB_DESC.Text = "concerts";
				dlg.BTN_OK.PerformClick();
			});
			Sandbox.Call(main, "CreateNewFolder");
			Assert.Equal(new[] { "B", "Live" }, Names(Node(tv, "A").Nodes));
			XmlDocument doc = new XmlDocument();
			doc.Load(Configuration.PathToCurCat + "/catalog.xml");
			Assert.NotNull(doc.SelectSingleNode("//folder[@name='A']/folder[@name='Live'][@desc='concerts']"));
		}

		[Fact]
		public void EditCatalog_RenamesItsFolder_AndTheComboBoxFollows()
		{
			string appDir = Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			// The catalog is opened by a path that the system gave, with '/'
			Configuration.PathToCurCat = Directory.GetDirectories(appDir + "/data")[0];
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			Sandbox.WhenShown<Frm_CreateNewFolder>(dlg =>
			{
				dlg.TB_NAME.Text = "Blues";
				dlg.TB_DESC.Text = "new desc";
				dlg.BTN_OK.PerformClick();
			});
			// Editing the root renames the whole catalog: data/Jazz is gone, and the combo box and
			// tree root show Blues.
			Sandbox.Call(main, "EditTVNode", tv.Nodes[0]);
			Assert.True(File.Exists(Path.Combine(appDir, "data", "Blues", "catalog.xml")));
			Assert.False(Directory.Exists(Path.Combine(appDir, "data", "Jazz")));
			Assert.Equal("Blues", Sandbox.Get<ComboBox>(main, "cb_Catalogs").Text);
			Assert.Equal("Blues", tv.Nodes[0].Text);
		}

		[Fact]
		public void MoveAFolder_IntoAnother_AndDeleteIt_WithItsChildren()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			tv.SelectedNode = Node(tv, "JazzCD");
			// Cut marks the CD; the paste onto B moves it in both the tree and catalog.xml.
			Sandbox.Call(main, "CutSelTVNode");
			tv.SelectedNode = Node(tv, "A").Nodes[0];
			Sandbox.Call(main, "PasteSelectedTVNode");
			Assert.Equal("JazzCD", Node(tv, "A").Nodes[0].Nodes[0].Text);
			XmlDocument doc = new XmlDocument();
			doc.Load(Configuration.PathToCurCat + "/catalog.xml");
			Assert.NotNull(doc.SelectSingleNode("/catalog/folder[@name='A']/folder[@name='B']/cd[@name='JazzCD']"));

			// Not into its own subfolder, and not once its catalog was opened again
			string idA = ((TagInfoItem)Node(tv, "A").Tag).IdNode, idB = ((TagInfoItem)Node(tv, "A").Nodes[0].Tag).IdNode;
			// CutTVNode refuses to move A into its own child B and returns null.
			Assert.Null(new Catalog(Configuration.PathToCurCat + @"\catalog.xml").CutTVNode(idA, idB));
			tv.SelectedNode = Node(tv, "A");
			Sandbox.Call(main, "CutSelTVNode");
			// Committing the combo box reloads the catalog, and the paste onto the root that
			// follows leaves A in place in both the tree and the file.
			Sandbox.Call(main, "cb_Catalogs_SelectionChangeCommitted", null, EventArgs.Empty);
			tv.SelectedNode = tv.Nodes[0];
			Sandbox.Call(main, "PasteSelectedTVNode");
			Assert.Equal(new[] { "A" }, Names(tv.Nodes[0].Nodes));
			doc.Load(Configuration.PathToCurCat + "/catalog.xml");
			Assert.NotNull(doc.SelectSingleNode("/catalog/folder[@name='A']/folder[@name='B']/cd[@name='JazzCD']"));

			// Deleting A removes its whole subtree from the file and the tree, the CD inside B
			// included, and no Jazz1.xml is left in the catalog folder.
			new Catalog(Configuration.PathToCurCat + @"\catalog.xml").DeleteTVNode(Node(tv, "A"));
			doc.Load(Configuration.PathToCurCat + "/catalog.xml");
			Assert.Null(doc.SelectSingleNode("//folder"));
			Assert.Null(doc.SelectSingleNode("//cd"));
			Assert.False(File.Exists(Configuration.PathToCurCat + "/Jazz1.xml"));
			Assert.Empty(tv.Nodes[0].Nodes);

			// Closing the catalog disables Paste even after a cut.
			Sandbox.Call(main, "CutSelTVNode");
			Sandbox.Call(main, "CloseCatalog");
			Assert.False(Sandbox.Get<MenuItem>(main, "mi_Edit_PASTE").Enabled);
		}

		[Fact]
		public void ScanCd_IntoTheChosenFolder_SavesItsListing_AndAddsItsNode()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			tv.SelectedNode = tv.Nodes[0];
			Frm_ScanCdData scan = new Frm_ScanCdData(tv);
			// The folder is chosen in the Select Folder dialog, away from the root it pre-selects
			Sandbox.WhenShown<Frm_ScanSelFolder>(dlg =>
			{
				dlg.tv_folders.SelectedNode = Node(dlg.tv_folders, "A");
				Sandbox.Get<Button>(dlg, "btn_ok").PerformClick();
			});
			// Called as a click would be; the queued answer picks folder A instead of the
			// preselected root.
			Sandbox.Call(scan, "BTN_FOLDER_Click", null, EventArgs.Empty);
			ComboBox drives = Sandbox.Get<ComboBox>(scan, "drlbx_scandr");
			string disc = Sandbox.Disc();
			// The entry follows the "path [label]" form that the drive list uses, and selecting it
			// fills the label box.
			drives.SelectedIndex = drives.Items.Add(disc + " [" + Path.GetFileName(disc) + "]");
			// The label is the name of the folder the disc is mounted on: here that is "/"
			Assert.Equal("", Sandbox.Get<TextBox>(scan, "tb_label").Text);
			Sandbox.Get<TextBox>(scan, "tb_label").Text = "Backup";
			Sandbox.Get<TextBox>(scan, "tb_desc").Text = "backup";

			// The scan saves the listing as 1.xml in the catalog folder, adds a cd element under A
			// with the typed description and that file name, and adds a tree node titled by the
			// label.
			Sandbox.Call(scan, "BTN_SCAN_Click", null, EventArgs.Empty);

			string file = "1.xml";
			XmlDocument doc = new XmlDocument();
			doc.Load(Configuration.PathToCurCat + "/catalog.xml");
			Assert.NotNull(doc.SelectSingleNode("//folder[@name='A']/cd[@desc='backup'][@file='" + file + "']"));
			doc.Load(Configuration.PathToCurCat + "/" + file);
			Assert.Equal("4", doc.DocumentElement.GetAttribute("files"));
			// Sizes are stored already grouped, so 12345 reads "12 345".
			Assert.Equal("12 345", ((XmlElement)doc.SelectSingleNode("/root/f[@n='setup']")).GetAttribute("s"));
			Assert.Contains("Backup", Names(Node(tv, "A").Nodes));
		}

		[Fact]
		public void Search_ListsMatchesOnEveryCd_AndGoToFileOpensItsDirectory()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			// A second listing of the same disc is added under the catalog node id0001, so each
			// search finds a hit on both CDs.
			Catalog cat = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
			CdData.DataProcess dp = new CdData.DataProcess();
			dp.StartScanDisk(Sandbox.Disc(), null);
			dp.SaveDoc(Configuration.PathToCurCat + @"\second.xml");
			cat.CreateCatalogNode("id0001", TypeItem.CD, "Second", "", "second.xml");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			ListView lv = Sandbox.Get<ListView>(main, "lv_CatData");
			Frm_Search search = new Frm_Search(tv, lv);
			search.Show();
			ListView results = Sandbox.Get<ListView>(search, "lv_results");
			// Tab 1 with the CD option shows the checklist of CDs to search.
			Sandbox.Get<TabControl>(search, "TABC_SEARCH").SelectedIndex = 1;
			Sandbox.Get<RadioButton>(search, "RB_CHECK_CD").Checked = true;
			Assert.True(Sandbox.Get<ListView>(search, "LV_CHECK_CD").Visible);

			Sandbox.Get<ComboBox>(search, "cb_search").Text = "nothing-like-this";
			Sandbox.Call(search, "StartSearching");
			Assert.Empty(results.Items);

			// The search ignores case; each hit gives the path inside the CD in its first column
			// and the CD name in its second.
			Sandbox.Get<ComboBox>(search, "cb_search").Text = "NOTES";
			Sandbox.Call(search, "StartSearching");
			Assert.Equal(new[] { "JazzCD", "Second" }, results.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(t => t).ToArray());
			Assert.Equal("docs\\notes.txt", results.Items[0].Text);

			results.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Second").Selected = true;
			// Going to a hit selects its CD in the tree, opens the file's directory in the list
			// with "[..]" first, and selects the file.
			Sandbox.Call(search, "ActivateSearchItem");
			Assert.Equal("Second", tv.SelectedNode.Text);
			Assert.Equal("notes", lv.SelectedItems[0].Text);
			Assert.Equal("[..]", lv.Items[0].Text);

			// Opens a new search window for each lookup and goes to the first hit for the text.
			void GoToFirst(string text)
			{
				search = new Frm_Search(tv, lv);
				search.Show();
				Sandbox.Get<ComboBox>(search, "cb_search").Text = text;
				Sandbox.Call(search, "StartSearching");
				Sandbox.Get<ListView>(search, "lv_results").Items[0].Selected = true;
				Sandbox.Call(search, "ActivateSearchItem");
			}

			// A file at the top of the CD opens the top
			GoToFirst("readme");
			Assert.Equal("readme", lv.SelectedItems[0].Text);
			Assert.DoesNotContain("[..]", lv.Items.Cast<ListViewItem>().Select(i => i.Text));

			// A deeper one goes up level by level
			GoToFirst("LICENSE");
			// The status bar follows each step up, whichever CD the first hit was on.
			StatusBar sb = Sandbox.Get<StatusBar>(main, "sb_MBottonPath");
			Sandbox.Call(main, "LV_CatData_UpOneLevel");
			Assert.Equal("[" + tv.SelectedNode.Text + "]:\\docs\\", sb.Text);
			Sandbox.Call(main, "LV_CatData_UpOneLevel");
			Assert.Equal("[" + tv.SelectedNode.Text + "]:\\", sb.Text);
		}

		[Fact]
		public void SortByColumn_AgainReverses_AndViewsAndCopyName()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			ListView lv = Sandbox.Get<ListView>(main, "lv_CatData");
			tv.SelectedNode = Node(tv, "JazzCD");
			Sandbox.Call(main, "TV_Catalog_AfterSelect", tv, new TreeViewEventArgs(tv.SelectedNode));

			// The first click on a column sorts by it in ascending order and a second click
			// reverses it; the directory stays first, and the size item in the View menu is
			// checked.
			Sandbox.Call(main, "lv_CatData_ColumnClick", lv, new ColumnClickEventArgs(2));
			Assert.Equal(new[] { "[docs]", "readme", "setup" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
			Sandbox.Call(main, "lv_CatData_ColumnClick", lv, new ColumnClickEventArgs(2));
			Assert.Equal(new[] { "[docs]", "setup", "readme" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
			Assert.True(Sandbox.Get<MenuItem>(main, "mi_View_S_Size").Checked);

			// The view command sets the list view and checks only the matching item, both in the
			// menu and in the toolbar menu.
			Sandbox.Call(main, "mi_View_V_List_Click", null, EventArgs.Empty);
			Assert.Equal(View.List, lv.View);
			Assert.True(Sandbox.Get<MenuItem>(main, "mi_tbtn_List").Checked);
			Assert.False(Sandbox.Get<MenuItem>(main, "mi_View_V_Details").Checked);

			lv.Items[1].Selected = true;
			// Copy puts the selected file's full name, with its extension, on the clipboard.
			Sandbox.Call(main, "mi_LV_Copy_Click", null, EventArgs.Empty);
			Assert.Equal("setup.exe", Clipboard.GetText());
		}

		[Fact]
		public void EjectTogglesTheDoor_OptionsKeepTheDrive_AboutAndExpand()
		{
			Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Frm_Main main = Open();
			// Each toggle flips the remembered door action, open first, then close.
			Sandbox.Call(main, "ToggleCdRom");
			Assert.Equal(CDRomDevice.CdromDoorAction.openDoor, Sandbox.Get<CDRomDevice.CdromDoorAction>(main, "curCdRomAction"));
			Sandbox.Call(main, "ToggleCdRom");
			Assert.Equal(CDRomDevice.CdromDoorAction.closeDoor, Sandbox.Get<CDRomDevice.CdromDoorAction>(main, "curCdRomAction"));

			Frm_Options options = new Frm_Options();
			ComboBox drives = Sandbox.Get<ComboBox>(options, "drls_drive");
			drives.Items.Add("/other [other]");
			drives.SelectedIndex = 1;
			// Apply stores the position of the chosen drive in the list, not its name.
			Sandbox.Call(options, "btn_Apply_Click", null, EventArgs.Empty);
			Assert.Equal(1, Configuration.CurrentDrive);
			// A saved position past the end of the list, after drives were removed, selects none
			Configuration.CurrentDrive = 99;
			Assert.Equal(-1, Sandbox.Get<ComboBox>(new Frm_Options(), "drls_drive").SelectedIndex);
			Assert.Equal(-1, Sandbox.Get<ComboBox>(new Frm_ScanCdData(Sandbox.Get<TreeView>(main, "tv_Catalog")), "drlbx_scandr").SelectedIndex);

			Frm_AboutApp about = new Frm_AboutApp();
			about.Show();
			Assert.Equal("CDOrg 0.9", Sandbox.Get<Label>(about, "LAB_VER").Text);
			about.Close();

			TreeView tv = Sandbox.Get<TreeView>(main, "tv_Catalog");
			tv.SelectedNode = Node(tv, "A");
			tv.SelectedNode.Collapse();
			MenuItem expCol = Sandbox.Get<MenuItem>(main, "cmi_TV_ExpCol");
			// The popup handler runs first, as it does when the menu opens, so the expand/collapse
			// item is prepared for the selected node; clicking it then expands the collapsed A.
			Sandbox.Call(main, "cm_tv_Catalog_Popup", null, EventArgs.Empty);
			Sandbox.Call(main, "cmi_TV_ExpCol_Click", expCol, EventArgs.Empty);
			Assert.True(Node(tv, "A").IsExpanded);
		}
	}
}
