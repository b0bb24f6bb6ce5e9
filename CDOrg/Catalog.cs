using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using CDOrg;

namespace CDOrg
{
	/// <summary>
	/// Catalog class keep Main Database Catalog Structure
	/// </summary>
	public class Catalog
	{
		private XmlDocument xmlCat;
		private string pathToCurCatalog;
		
		/// <summary>
		/// Initialize an instance of Catalog Class
		/// </summary>
		public Catalog()
		{
		}
		
		/// <summary>
		/// Initialize an instance of Catalog with defined catalog path
		/// </summary>
		/// <param name="pathToCatalog">Path to current catalog file</param>
		public Catalog( string pathToCatalog )
		{
			// The path is kept so later edits can save back to the same file.
			pathToCurCatalog = pathToCatalog;
			
			xmlCat = new XmlDocument();
			// With no resolver, nothing outside the file is fetched. The internal DTD subset is
			// still read, and it declares "id" as an ID, which GetElementById depends on.
			xmlCat.XmlResolver = null;
			xmlCat.Load( pathToCatalog );
		}
		
		/// <summary>
		/// Accessor to get or set Xml Document object
		/// </summary>
		public XmlDocument XmlCat
		{
			get
			{
				return xmlCat;
			}
			set
			{
				xmlCat			= value;
			}
		}

		/// <summary>
		/// Accessor to get all cd nodes of the catalog
		/// </summary>
		public XmlNodeList CdCatCollection
		{
			get
			{
				try
				{
					// Matches cd elements at any depth, including those inside nested folders.
					return xmlCat.SelectNodes( "//cd" );
				}
				catch
				{
					// Any failure, such as no document loaded yet, gives null rather than an
					// exception.
					return null;
				}
			}
		}

		/// <summary>
		/// Create new catalog. Creates new directory and catalog file with empty structure
		/// </summary>
		/// <param name="catName">New catalog name</param>
		/// <param name="catDesc">New catalog description</param>
		/// <returns>Created xml document with new catalog empty structure</returns>
		public XmlDocument CreateNewCatalog( string catName, string catDesc )
		{
			// The catalog name becomes a directory under data, so two catalogs cannot share a
			// name.
			string sDirPath	= Configuration.AppPath +@"\data\"+ catName;
			
			if( Directory.Exists( sDirPath ) )
				throw new Exception( "Catalog with this name already exists" );
			
			Directory.CreateDirectory( sDirPath );
			
			XmlDocument xmlDoc	= new XmlDocument();
			
			// The template carries the DTD that declares "id" as an ID attribute. Without it,
			// GetElementById would find no nodes in this catalog.
			xmlDoc.LoadXml( Configuration.TemplateNewCatalog );
			XmlElement	root	= xmlDoc.DocumentElement;
			
			// This overwrites the template's root id. Node ids from GetIdCatalog look like "id"
			// plus a number, and GetIdCatalog checks each new one against the document.
			root.SetAttribute( "id", "id0001" );
			root.SetAttribute( "name", catName );
			root.SetAttribute( "desc", catDesc );
			
			xmlDoc.Save( sDirPath + @"\catalog.xml" );
			
			// The new catalog also becomes the current one stored in the registry.
			Configuration.PathToCurCat = sDirPath;
			
			return xmlDoc;
		}
		
		/// <summary>
		/// Delete current catalog directory
		/// </summary>
		/// <param name="catPath">Path to the catalog directory</param>
		public void DeleteCurCatalog( string catPath )
		{
			// The document is released before its directory and files are removed recursively.
			xmlCat			= null;
			Directory.Delete( catPath, true );
		}
		
		/// <summary>
		/// Fill specified TreeView with current Catalog Structure. Depend on given filter typeNode
		/// </summary>
		/// <param name="tv">TreeView object to fill</param>
		/// <param name="typeItem">Type of filter: All, or only folders all or only cds all..</param>
		public void FillTreeView( TreeView tv, TypeItem typeItem )
		{
			try
			{
				XmlNode rootNode	= xmlCat.DocumentElement;
				
				tv.Nodes.Clear();
				
				TreeNode trRootNode	= new TreeNode( rootNode.Attributes[ "name" ].Value, 1, 1 );
				
				TagInfoItem	tagRoot	= new TagInfoItem();
				
				tagRoot.typeItem	= TypeItem.Catalog;
				tagRoot.ItemDesc	= rootNode.Attributes[ "desc" ].Value;
				tagRoot.IdNode		= rootNode.Attributes[ "id" ].Value;
				
				trRootNode.Tag		= tagRoot;
				
				tv.Nodes.Add( trRootNode );
				
				// The root is added before its children are read, so the recursion always has a
				// parent TreeNode.
				ReadCatalogData( rootNode, trRootNode, typeItem );
				
				tv.ExpandAll();
				
				tv.Select();
				
				// The root node is selected so a selection handler has a node to work with right
				// after filling.
				tv.SelectedNode		= tv.Nodes[0];
			}
			catch( Exception ex )
			{
				throw new Exception( "Could not fill TreeView with data", ex );
			}
		}
		
		/// <summary>
		/// Private function to scan directory and read catalog xml file for data
		/// </summary>
		/// <param name="parNode">Current node parent which childs should be added to TreeView</param>
		/// <param name="parTrNd">Current TreeNode parent which childs should be added to TreeView</param>
		/// <param name="filterType">Type of catalog data to be added at the TreeView</param>
		private void ReadCatalogData( XmlNode parNode, TreeNode parTrNd, TypeItem filterType )
		{
			TreeNode curNode	= null;
			
			try
			{
				if( parNode == null || parTrNd == null )
					return;
				
				for( int i=0; i<parNode.ChildNodes.Count; i++ )
				{
					TagInfoItem	tagItem = new TagInfoItem();
					
					curNode	= null;
					
					switch( parNode.ChildNodes[i].Name )
					{
						case "folder":
							// The filter works by exclusion: passing Folder hides folders, and
							// with them everything nested inside.
							if( filterType != TypeItem.Folder )
							{
								curNode					= new TreeNode( parNode.ChildNodes[i].Attributes[ "name" ].Value, 2, 2 );
								tagItem.typeItem		= TypeItem.Folder;
								tagItem.IdNode			= parNode.ChildNodes[i].Attributes[ "id" ].Value;
								tagItem.ItemDesc		= parNode.ChildNodes[i].Attributes[ "desc" ].Value;
								
								curNode.Tag				= tagItem;
							}
							break;
						case "cd":
							// Passing CD hides cd nodes. Catalog or any other value shows both
							// kinds.
							if( filterType != TypeItem.CD )
							{
								curNode					= new TreeNode( parNode.ChildNodes[i].Attributes[ "name" ].Value, 3, 3 );
								tagItem.typeItem		= TypeItem.CD;
								tagItem.PathToCd		= parNode.ChildNodes[i].Attributes[ "file" ].Value;
								tagItem.IdNode			= parNode.ChildNodes[i].Attributes[ "id" ].Value;
								tagItem.ItemDesc			= parNode.ChildNodes[i].Attributes[ "desc" ].Value;
								
								curNode.Tag				= tagItem;
							}
							break;
					}
					// The recursion only goes into nodes that were added, so children of a
					// filtered-out node are never shown.
					if( curNode != null )
					{
						parTrNd.Nodes.Add( curNode );
						
						ReadCatalogData( parNode.ChildNodes[i], curNode, filterType );
					}
				}
			}
			catch( XmlException ){ }
			catch( Exception ex )
			{
				throw new Exception( "Could not read catalog data", ex );
			}
		}
		
		/// <summary>
		/// Fill passed ListView with current catalog node data. Depend on subnodes of current selected node
		/// </summary>
		/// <param name="fillLv">ListView object to be filled with data</param>
		/// <param name="tagItem">Current catalog node information object</param>
		public void FillListView( ListView fillLv, TagInfoItem tagItem )
		{
			try
			{
				fillLv.Items.Clear();
				
				ControlExt	ctrlEx	= new ControlExt();
				
				ctrlEx.SetListViewCol( fillLv, tagItem.typeItem );
				
				// The node is found by its ID attribute. An unknown id gives null, and the failure
				// below is wrapped.
				AddChildLvNodes( xmlCat.GetElementById( tagItem.IdNode ), fillLv );
			}
			catch( Exception ex )
			{
				throw new Exception( "Cannot read selected folder", ex );
			}
		}
		
		/// <summary>
		/// Function to scan childs of the given node and to add them to the current ListView object
		/// </summary>
		/// <param name="parNode">Current parent node, which childs should be added to ListView</param>
		/// <param name="curLv">ListView object to be filled with data</param>
		private void AddChildLvNodes( XmlNode parNode, ListView curLv )
		{
			try
			{
				ListViewItem	lvNodeItem;
				TagInfoItem		tagItem;
				
				for( int i=0; i<parNode.ChildNodes.Count; i++ )
				{
					switch( parNode.ChildNodes[i].Name )
					{
						case "folder":
							lvNodeItem	= new ListViewItem();
							
							lvNodeItem.Text			= parNode.ChildNodes[i].Attributes[ "name" ].Value;
							lvNodeItem.ImageIndex	= 2;
							
							tagItem					= new TagInfoItem();
							
							tagItem.typeItem		= TypeItem.Folder;
							tagItem.IdNode 			= parNode.ChildNodes[i].Attributes[ "id" ].Value;
							
							lvNodeItem.Tag			= tagItem;
							
							lvNodeItem.SubItems.Add( parNode.ChildNodes[i].Attributes[ "desc" ].Value );
							
							curLv.Items.Add( lvNodeItem );
							
							break;
						case "cd":
							lvNodeItem	= new ListViewItem();
							
							lvNodeItem.Text			= parNode.ChildNodes[i].Attributes[ "name" ].Value;
							lvNodeItem.ImageIndex	= 3;
							
							tagItem					= new TagInfoItem();
							
							tagItem.typeItem		= TypeItem.CD;
							tagItem.PathToCd		= parNode.ChildNodes[i].Attributes[ "file" ].Value;
							
							lvNodeItem.Tag			= tagItem;
							
							lvNodeItem.SubItems.Add( parNode.ChildNodes[i].Attributes[ "desc" ].Value );
							
							curLv.Items.Add( lvNodeItem );
							
							break;
					}
				}
			}
			catch( Exception ex )
			{
				throw new Exception( "Cannot read catalog xml file", ex );
			}
		}
		
		/// <summary>
		/// Creates a new catalog xml node
		/// </summary>
		/// <param name="nIdPar">Id of the parent node</param>
		/// <param name="nType">Type of node, provided to create</param>
		/// <param name="name">Name for new node</param>
		/// <param name="desc">Desc for new node</param>
		/// <param name="cdFile">Data file name for a cd node</param>
		/// <returns>Created node</returns>
		public XmlElement CreateCatalogNode( string nIdPar, TypeItem nType, string name, string desc, string cdFile )
		{
			try
			{
				string	typeName	= null;
				
				switch( nType )
				{
					case TypeItem.CD:
						typeName	= "cd";
						break;
					case TypeItem.Folder:
						typeName	= "folder";
						break;
					default:
						return null;
				}
				
				XmlElement	newEl		= xmlCat.CreateElement( typeName );
				
				// The id is checked as unused before this element joins the document.
				newEl.SetAttribute( "id", GetIdCatalog( xmlCat ) );
				newEl.SetAttribute( "name", name );
				newEl.SetAttribute( "desc", desc );
				
				if( nType == TypeItem.CD )
					newEl.SetAttribute( "file", cdFile );
				
				XmlNode newNode		= xmlCat.GetElementById( nIdPar );
				
				// The new element is attached to the node whose id matches nIdPar and is saved to
				// disk at once.
				newNode.AppendChild( newEl );
				
				xmlCat.Save( pathToCurCatalog );
				
				return newEl;
			}
			catch( System.Xml.XmlException ex )
			{
				throw new Exception( "Could not create a Catalog Node" + ex.Message );
			}
		}
		
		/// <summary>
		/// Get random ID for new catalog (node)
		/// </summary>
		/// <param name="xmlDoc">Create for current xml document</param>
		/// <returns>String with new random id</returns>
		public string GetIdCatalog( XmlDocument xmlDoc )
		{
			string		idNode;
			
			Random		rndId	= new Random();
			
			do
			{
				// The "id" prefix keeps the value a valid XML ID, which cannot start with a digit.
				// Next(1, 999999) yields 1 to 999998.
				idNode		= "id" + rndId.Next( 1, 999999 ).ToString();
			}
			while( xmlDoc.GetElementById( idNode ) != null );
			
			return	idNode;
		}
		
		/// <summary>
		/// Recursive deleting git deep Tree nodes
		/// </summary>
		/// <param name="delNode">Node to be removed from Tree</param>
		public void DeleteTVNode( TreeNode delNode )
		{
			if( delNode == null )
				return;
			
			TagInfoItem	tagItem	= (TagInfoItem) delNode.Tag;
			
			switch( tagItem.typeItem )
			{
				case TypeItem.CD:
					try
					{
						// CD listings are stored as separate files inside the catalog directory,
						// and the file goes before the xml node.
						File.Delete( Configuration.PathToCurCat +@"\"+ tagItem.PathToCd );
					}
					catch( Exception ex )
					{
						MessageBox.Show( "Could not read data file for current CD \n" + ex.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error );
						// If the file cannot be deleted, only the tree node is removed. The xml
						// element stays in the catalog.
						delNode.Remove();
						return;
					}
					break;
				case TypeItem.Folder:
					// Children are taken from the last one back, because each recursive call
					// removes its node and shifts the lower indexes.
					for( int i=delNode.Nodes.Count-1; i>=0; i-- )
						DeleteTVNode( delNode.Nodes[i] );
					break;
			}
			
			try
			{
				XmlElement	delElement	= xmlCat.GetElementById( tagItem.IdNode );
				XmlNode		parElement	= delElement.ParentNode;
				
				parElement.RemoveChild( delElement );
				delNode.Remove();
				// The catalog is saved after every removed node, so a failure part way leaves the
				// earlier removals on disk.
				xmlCat.Save( pathToCurCatalog );
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Could not remove current node!" + delNode.Text +"\n"+ ex.Message, Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}
		
		/// <summary>
		/// Cut current node and paste it to the given parent node
		/// </summary>
		/// <param name="nIdCut">Node, that should be cut</param>
		/// <param name="nIdPar">Parent node, where to paste</param>
		/// <returns>New created node</returns>
		public XmlNode CutTVNode( string nIdCut, string nIdPar )
		{
			try
			{
				// Moving a node into itself is refused, and null is returned.
				if( nIdCut != nIdPar )
				{
					XmlElement	cutEl	= xmlCat.GetElementById( nIdCut );
					XmlElement	parEl	= xmlCat.GetElementById( nIdPar );
					
					// Nor into a node of its own subtree, which would leave with it.
					for( XmlNode upEl = parEl; upEl != null; upEl = upEl.ParentNode )
						if( upEl == cutEl )
							return null;
					
					// A deep copy is taken before removal, so the subtree and its ids move
					// together to the new parent.
					XmlNode curNode		= cutEl.CloneNode( true );
					
					cutEl.ParentNode.RemoveChild( cutEl );
					parEl.AppendChild( curNode );
					
					xmlCat.Save( pathToCurCatalog );
					
					return curNode;
				}
				else
					return null;
			}
			catch( Exception ex )
			{
				throw new Exception( "Cannot read current Catalog file", ex );
			}
		}
		
		/// <summary>
		/// Read all catalogs directory names
		/// </summary>
		/// <returns>Array with catalog names</returns>
		public string[] ReadCatalogNames()
		{
			try
			{
				if( Configuration.AppPath == null )
					throw new ArgumentNullException( "Catalog have invalid path" );
				
				string[]	catDirs	= Directory.GetDirectories( Configuration.AppPath + @"\data" );
				
				// An empty data directory is reported as an error, not as an empty array.
				if( catDirs.GetLength( 0 ) == 0 )
					throw new ArgumentNullException( "Nothing catalog is finded" );
				
				string[]	catNames	= new string[ catDirs.GetLength( 0 ) ];
				
				for(int i=0; i<catDirs.GetLength( 0 ); i++)
					catNames[ i ]	= catDirs[ i ].Remove( 0, ( catDirs[i].LastIndexOfAny( Configuration.PathSeparators ) + 1 ) );
				
				return catNames;
				
			}
			catch( IOException ex )
			{
				throw new Exception( "Cannot read catalogs from local computer", ex );
			}
		}
		
		/// <summary>
		/// Replace current node or directory attributes.
		/// </summary>
		/// <param name="tagNode">Current TagItemInfo object with item description</param>
		/// <param name="nodeName">New name of node</param>
		/// <param name="nodeDesc">New description of node</param>
		public int ReplaceCatNodeAttr( TagInfoItem tagNode, ref string nodeName, string nodeDesc )
		{
			try
			{
				string	newCatPath;
				
				if( tagNode.typeItem == TypeItem.Catalog )
				{
					// This is the parent directory of the current catalog, the data directory that
					// catalogs sit in, with the separator the path has there.
					newCatPath	= Configuration.PathToCurCat.Substring( 0, Configuration.PathToCurCat.LastIndexOfAny( Configuration.PathSeparators ) + 1 );
					
					// Backslashes and asterisks are removed, and the name is trimmed, because the
					// name becomes a directory name. The ref parameter hands the cleaned name back
					// to the caller.
					nodeName		= nodeName.Replace( @"\", "" );
					nodeName		= nodeName.Replace( "*", "" );
					nodeName		= nodeName.Trim();
					
					newCatPath	= newCatPath + nodeName;
					
					// The return value 1 means nothing changed because a catalog with that name
					// exists. The same name keeps the folder and changes only the description.
					if( newCatPath != Configuration.PathToCurCat )
					{
						if( !CheckIfCatExist( newCatPath ) )
						{
							Directory.Move( Configuration.PathToCurCat, newCatPath );
							Configuration.PathToCurCat = newCatPath;
						}
						else
							return 1;
					}
				}
				
				// The document and its path are taken again from the current path, which may have
				// just moved, so this and later saves go to the new location.
				pathToCurCatalog	= Configuration.PathToCurCat + @"\catalog.xml";
				xmlCat		= new XmlDocument();
				xmlCat.XmlResolver = null;
				xmlCat.Load( pathToCurCatalog );
				
				XmlElement	repEl	= xmlCat.GetElementById( tagNode.IdNode );
				
				repEl.Attributes[ "name" ].Value = nodeName;
				repEl.Attributes[ "desc" ].Value = nodeDesc;
				
				xmlCat.Save( pathToCurCatalog );
				
				return	0;
			}
			catch( IOException ex )
			{
				throw new Exception( "Cannot rename catalog directory", ex );
			}
			catch( XmlException ex )
			{
				throw new Exception( "Cannot replace node attributes", ex );
			}
		}
		
		/// <summary>
		/// Check if passed catalog directory exist
		/// </summary>
		/// <param name="catPath">Path to the catalog directory</param>
		/// <returns>True if catalog directory exist</returns>
		public bool CheckIfCatExist( string catPath )
		{
			try
			{
				if( Directory.Exists( catPath ) )
				{
					MessageBox.Show( "Catalog whith this name is already exist.\nYou must enter the unique catalog name.\n", Configuration.AppVer, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return true;
				}
				else
				{
					return false;
				}
			}
			catch( Exception ex )
			{
				throw new Exception("Cannot read catalog directory", ex );
			}
		}
		
		/// <summary>
		/// Search for a tree node by given unique node Identificator
		/// </summary>
		/// <param name="parNode">Parent node from where to begin search</param>
		/// <param name="nodeId">Node Idenificator to find</param>
		/// <returns>Finded TreeNode</returns>
		public TreeNode SearchTreeNode( TreeNode parNode, string nodeId )
		{
			try
			{
				// The start node is compared first, then each child, then the child's subtree,
				// depth first.
				if( ( (TagInfoItem) parNode.Tag ).IdNode == nodeId)
					return parNode;
				for( int i=0; i<parNode.Nodes.Count; i++ )
				{
					if( ( (TagInfoItem) parNode.Nodes[i].Tag ).IdNode == nodeId )
						return parNode.Nodes[i];
					
					TreeNode curNode;
					if( ( curNode = SearchTreeNode( parNode.Nodes[i], nodeId ) ) != null )
						return curNode;
				}
				
				return	null;
			}
			catch
			{
				// On any failure, such as a Tag that is not a TagInfoItem, the tree's first root
				// node is returned.
				return parNode.TreeView.Nodes[0];
			}
		}
		
	}
}
