/*
 * Checks the Catalog class and two helpers without opening the main window: filtering and
 * searching the catalog tree, naming and renaming catalogs on disk, the list sort order, and the
 * search and path rules over a CD listing. Catalogs come from Sandbox.Fresh and
 * Sandbox.NewCatalog, and the tree asserts show that Jazz holds folder A, folder B inside it and a
 * CD called JazzCD.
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
	/// The rules the catalog jobs rest on
	/// </summary>
	public class CatalogTests
	{
		[Fact]
		public void FillTreeView_Filters_AndSearchTreeNode_FindsByIdAtAnyDepth()
		{
			Sandbox.Fresh();
			Catalog cat = Sandbox.NewCatalog("Jazz");
			TreeView tv = new TreeView();
			// The type passed is the one left out: with CDs filtered, the root shows only folder
			// A, and A's child is B.
			cat.FillTreeView(tv, TypeItem.CD);
			Assert.Equal(new[] { "A" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			Assert.Equal("B", tv.Nodes[0].Nodes[0].Nodes[0].Text);
			// Filtering folders leaves only the CD, and None keeps both top-level nodes.
			cat.FillTreeView(tv, TypeItem.Folder);
			Assert.Equal(new[] { "JazzCD" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			cat.FillTreeView(tv, TypeItem.None);
			Assert.Equal(2, tv.Nodes[0].Nodes.Count);

			// B's id comes from the TagInfoItem that FillTreeView stores in each node's Tag;
			// SearchTreeNode finds it two levels down and returns null for an id that no node
			// carries.
			string idB = ((TagInfoItem)tv.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "A").Nodes[0].Tag).IdNode;
			Assert.Equal("B", cat.SearchTreeNode(tv.Nodes[0], idB).Text);
			Assert.Null(cat.SearchTreeNode(tv.Nodes[0], "id0"));

			// A fresh id starts with "id" and matches no element of the document yet.
			string id = cat.GetIdCatalog(cat.XmlCat);
			Assert.StartsWith("id", id);
			Assert.Null(cat.XmlCat.GetElementById(id));
		}

		[Fact]
		public void CatalogNames_FromSystemPaths_AndRenameRules()
		{
			string appDir = Sandbox.Fresh();
			Sandbox.NewCatalog("Jazz");
			Sandbox.NewCatalog("Rock");
			Catalog cat = new Catalog();
			Assert.Equal(new[] { "Jazz", "Rock" }, cat.ReadCatalogNames().OrderBy(n => n).ToArray());
			// A name already used by a catalog folder is refused with an exception.
			Assert.Throws<Exception>(() => cat.CreateNewCatalog("Rock", ""));

			// A catalog opened by a path the system gave: the same name changes only the
			// description, a new one renames its folder beside it, and later saves follow it
			Configuration.PathToCurCat = appDir + "/data/Rock";
			TagInfoItem tag = new TagInfoItem();
			tag.typeItem = TypeItem.Catalog;
			tag.IdNode = "id0001";
			string name = "Rock";
			// Returns 0 on success; the unchanged name rewrites only the desc attribute.
			Assert.Equal(0, cat.ReplaceCatNodeAttr(tag, ref name, "d"));
			Assert.Equal("d", new Catalog(appDir + "/data/Rock/catalog.xml").XmlCat.DocumentElement.GetAttribute("desc"));
			// The name comes back trimmed and with '*' removed, and the catalog's folder is
			// renamed to Pop.
			name = " Po*p ";
			Assert.Equal(0, cat.ReplaceCatNodeAttr(tag, ref name, "d"));
			Assert.Equal("Pop", name);
			// id0001 is the catalog node, so this adds a top-level folder, and it is written into
			// the renamed folder.
			cat.CreateCatalogNode("id0001", TypeItem.Folder, "Live", "", null);
			Assert.NotNull(new Catalog(Path.Combine(appDir, "data", "Pop", "catalog.xml")).XmlCat.SelectSingleNode("/catalog[@name='Pop']/folder[@name='Live']"));
		}

		[Fact]
		public void ListViewComparer_PutsUpAndDirectoriesFirst_AndSortsSizeAsNumbers()
		{
			ListView lv = new ListView();
			Form form = new Form();
			form.Controls.Add(lv);
			form.Show();
			// The rows give name, extension and size, in the column order SetListViewCol sets up
			// for a CD.
			new ControlExt().SetListViewCol(lv, TypeItem.CD);
			foreach (string[] row in new[] { new[] { "b", "txt", "12" }, new[] { "[dir]", "", "<DIR>" }, new[] { "a", "exe", "1 500" }, new[] { "[..]", "", "" } })
				lv.Items.Add(new ListViewItem(row));
			ListViewComparer comparer = new ListViewComparer();
			lv.ListViewItemSorter = comparer;

			// By size, "[..]" and "[dir]" lead, then sizes compare as numbers despite their group
			// spaces, so 12 comes before "1 500".
			comparer.SortColumn = 2;
			lv.Sort();
			Assert.Equal(new[] { "[..]", "[dir]", "b", "a" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
			// Descending by name still keeps "[..]" and "[dir]" on top and reverses only the
			// files, putting b before a.
			comparer.SortColumn = 0;
			comparer.OrderOfSort = SortOrder.Descending;
			lv.Sort();
			Assert.Equal(new[] { "[..]", "[dir]", "b", "a" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
			Assert.Equal(0, comparer.Compare(lv.Items[0], lv.Items[0]));
			form.Close();
		}

		[Fact]
		public void SearchRules_MatchAnyCase_AndPathsOfNestedItems()
		{
			CdDataXml cdXml = new CdDataXml();
			// Matching is a substring test in any case; a pattern longer than the name never
			// matches, and neither does null.
			Assert.True(cdXml.CheckSearchString("ReAd", "readme.txt"));
			Assert.False(cdXml.CheckSearchString("readme.txt2", "readme.txt"));
			Assert.False(cdXml.CheckSearchString(null, "readme.txt"));

			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<root><d n='docs'><d n='old'><f n='LICENSE' e='' /></d></d><f n='readme' e='txt' /></root>");
			// The path joins the names of the enclosing d elements, each followed by the
			// separator; a file directly under the root has no such element and gets null.
			Assert.Equal("docs\\old\\", cdXml.GetNodeFullPath(doc.SelectSingleNode("//f[@n='LICENSE']"), "\\"));
			Assert.Null(cdXml.GetNodeFullPath(doc.SelectSingleNode("//f[@n='readme']"), "\\"));
		}
	}
}
