using System;
using System.Xml;
using System.Windows.Forms;
using CdData;
using WinSysIcons;

namespace CDOrg
{
	/// <summary>
	/// CdDataXml class read data source and additional data for selected CD catalog
	/// </summary>
	public class CdDataXml
	{
		/// <summary>
		/// The document and the cursor path are static, so all instances share one open CD listing
		/// and one browsing position.
		/// </summary>
		static XmlDocument	xmlCdData;
		
		private	long		freeSpace			= 0;
		private	long		totalSpace			= 0;
		private	int			filesCount			= 0;
		private int			foldersCount		= 0;
		private	static string		cursorPath;
		
		/// <summary>
		/// Initialize an instance of CDDataXml class
		/// </summary>
		public CdDataXml()
		{
		}
		
		/// <summary>
		/// Accessor to get current CD Free Space accessible in X Megabytes and name
		/// </summary>
		public string FreeSpace
		{
			get
			{
				// The stored value is divided by 1024 before formatting. For example, 716800
				// becomes 700.
				long iSpace	= freeSpace / 1024;
				
				CdData.DataProcess	dp	= new DataProcess();
				
				return dp.AdjustFileSize( iSpace.ToString() );
			}
		}
		
		/// <summary>
		/// Accessor to get current CD Total Space in Megabytes and name
		/// </summary>
		public string TotalSpace
		{
			get
			{
				long iSpace	= totalSpace / 1024;
				
				CdData.DataProcess	dp	= new DataProcess();
				
				return dp.AdjustFileSize( iSpace.ToString() );
			}
		}
		
		/// <summary>
		/// Accessor to get current CD FilesCount value
		/// </summary>
		public int FilesCount
		{
			get
			{
				return filesCount;
			}
		}
		
		/// <summary>
		/// Accessor to get current CD FoldersCount value
		/// </summary>
		public int FoldersCount
		{
			get
			{
				return foldersCount;
			}
		}

		/// <summary>
		/// Accessor to get current cursor path on the CD
		/// </summary>
		public string CursorPath
		{
			get
			{
				return cursorPath;
			}
		}

		/// <summary>
		/// Fill in passed ListView object with data from CD Data file
		/// </summary>
		/// <param name="fillLv">ListView object, to fill with data</param>
		/// <param name="tagItem">Current TagInfoObject, contains current node info</param>
		public void FillListView( ListView fillLv, TagInfoItem tagItem )
		{
			try
			{
				ControlExt	ctrlEx	= new ControlExt();

				switch( tagItem.typeItem )
				{
					case TypeItem.CD:
						ctrlEx.SetListViewCol( fillLv, tagItem.typeItem );
						
						xmlCdData		= new XmlDocument();
						xmlCdData.XmlResolver	= null;
						xmlCdData.Load( Configuration.PathToCurCat + @"\" + tagItem.PathToCd );
						
						// The root of the CD file must carry all four numeric attributes, or
						// parsing throws and the error is wrapped.
						freeSpace		= long.Parse( xmlCdData.DocumentElement.Attributes[ "freespace" ].Value );
						totalSpace		= long.Parse( xmlCdData.DocumentElement.Attributes[ "totalspace" ].Value );
						filesCount		= int.Parse( xmlCdData.DocumentElement.Attributes[ "files" ].Value );
						foldersCount	= int.Parse( xmlCdData.DocumentElement.Attributes[ "folders" ].Value );
						
						// Opening a CD resets the cursor path to its top level. Null concatenates
						// as empty when a directory is entered.
						cursorPath		= null;
						
						AddChildNodes( xmlCdData.DocumentElement, fillLv, null );

						break;
					case TypeItem.DirUpOne:
						// The trailing backslash is removed, then the last segment is cut. For
						// example, "A\B\" becomes "A\B", then "A\". At the top level, "A\" becomes
						// "".
						cursorPath		= cursorPath.Remove( cursorPath.LastIndexOf( @"\" ), 1 );
						cursorPath		= cursorPath.Substring( 0, cursorPath.LastIndexOf( @"\" ) + 1 );
						AddChildNodes( tagItem.XmlNodeItem, fillLv, tagItem.SelXmlNode );
						break;
					case TypeItem.Dir:
						// Entering a directory appends its name and a backslash. For example, "A\"
						// plus B gives "A\B\". A search result, which names its item in SelXmlNode,
						// opens the item's own directory, at the top level too.
						if( tagItem.SelXmlNode != null )
							cursorPath	= GetNodeFullPath( tagItem.SelXmlNode, @"\" );
						else
							cursorPath		= cursorPath + tagItem.XmlNodeItem.Attributes[ "n" ].Value + @"\";
						
						AddChildNodes( tagItem.XmlNodeItem, fillLv, tagItem.SelXmlNode );
						
						break;
				}
			}
			catch( Exception ex )
			{
				throw new Exception( "Could not read data file for selected CD!\n", ex );
			}
		}
		
		/// <summary>
		/// Private method to transfer data from the CD Data file to List viev object
		/// </summary>
		/// <param name="parNode">Current node to parse for childs data</param>
		/// <param name="curLv">Current listview object to fill in</param>
		/// <param name="selParNode">Node whose item should be selected</param>
		private void AddChildNodes( XmlNode parNode, ListView curLv, XmlNode selParNode )
		{
			try
			{
				if( parNode == null )
					return;
				
				curLv.Items.Clear();
				
				ListViewItem	lvItem;
				TagInfoItem		lvTagItem;
				
				// The "[..]" entry only appears below the root and points at the parent.
				// SelXmlNode makes the directory just left selected again after going up.
				if( parNode.Name != "root" )
				{
					lvItem				= new ListViewItem();
						
					lvItem.Text			= "[..]";
					lvItem.ImageIndex	= 6;
						
					lvTagItem			= new TagInfoItem();
						
					lvTagItem.XmlNodeItem= parNode.ParentNode;
					lvTagItem.typeItem	= TypeItem.DirUpOne;
					lvTagItem.SelXmlNode= parNode;
						
					lvItem.Tag			= lvTagItem;
					// The up entry starts selected, so a list always has a selection when it is
					// not the root.
					lvItem.Selected		= true;
						
					curLv.Items.Add( lvItem );
				}
				
				for( int i=0; i<parNode.ChildNodes.Count; i++ )
				{
					switch( parNode.ChildNodes[i].Name )
					{
						case "d":
							lvItem				= new ListViewItem();
							
							lvItem.Text			= "[" + parNode.ChildNodes[i].Attributes[ "n" ].Value + "]";
							lvItem.ImageIndex	= 0;
							
							lvTagItem			= new TagInfoItem();
							
							lvTagItem.typeItem	= TypeItem.Dir;
							lvTagItem.XmlNodeItem	= parNode.ChildNodes[i];
							
							lvItem.Tag			= lvTagItem;
							
							lvItem.SubItems.Add( "" );
							lvItem.SubItems.Add( "<DIR>" );
							lvItem.SubItems.Add( parNode.ChildNodes[i].Attributes[ "d" ].Value );
							
							curLv.Items.Add( lvItem );
							
							// Equals on XmlNode compares references, so only the exact node that
							// was left is highlighted.
							if( parNode.ChildNodes[i].Equals( selParNode ) )
							{
								lvItem.Selected = true;
								lvItem.EnsureVisible();
							}
							
							break;
						case "f":
							string	sFileExt	= parNode.ChildNodes[i].Attributes[ "e" ].Value;
							
							lvItem				= new ListViewItem();
							
							lvItem.Text			= parNode.ChildNodes[i].Attributes[ "n" ].Value;
							lvItem.ImageIndex	= SysIcons.GetIconIndex( sFileExt );
							
							lvTagItem			= new TagInfoItem();
							
							lvTagItem.typeItem	= TypeItem.File;
							
							lvItem.Tag			= lvTagItem;
							
							lvItem.SubItems.Add( sFileExt );
							lvItem.SubItems.Add( parNode.ChildNodes[i].Attributes[ "s" ].Value );
							lvItem.SubItems.Add( parNode.ChildNodes[i].Attributes[ "d" ].Value );
							
							curLv.Items.Add( lvItem );
							
							if( parNode.ChildNodes[i].Equals( selParNode ) )
							{
								lvItem.Selected = true;
								lvItem.EnsureVisible();
							}
							
							break;
					}
				}
			}
			catch( XmlException xmlEx )
			{
				throw new Exception( "Could not read data file!\n", xmlEx );
			}
		}

		/// <summary>
		/// Search data file catalogs and transfer the conforming tho the search string records to ListView
		/// </summary>
		/// <param name="strSearch">String search</param>
		/// <param name="lvCur">ListView object where to show results</param>
		/// <param name="parNode">Parent node which childs should be checked</param>
		/// <param name="curCdName">Current CD name display at the ListView</param>
		/// <param name="ndCatId">Catalog node id of the current CD</param>
		public void SearchRecords( string strSearch, ListView lvCur, XmlNode parNode, string curCdName, string ndCatId )
		{
			try
			{
				
				if( strSearch == null )
					return;

				bool			boolFind;
				ListViewItem	lvCurItem;
				
				for(int i=0; i<parNode.ChildNodes.Count; i++)
				{
					switch( parNode.ChildNodes[i].Name )
					{
						case "f":
							string	sFileName	= parNode.ChildNodes[i].Attributes[ "n" ].Value;
							
							// An empty extension adds no dot. For example, n "readme" with e ""
							// matches as "readme".
							if( parNode.ChildNodes[i].Attributes[ "e" ].Value != "" )
								sFileName	= sFileName +"."+ parNode.ChildNodes[i].Attributes[ "e" ].Value;
							
							boolFind		= CheckSearchString( strSearch, sFileName );
							
							if( boolFind )
							{
								lvCurItem		= CreateLvItem( parNode.ChildNodes[i], curCdName, ndCatId );

								if( lvCurItem != null )
									lvCur.Items.Add( lvCurItem );
							}
							
							break;
						case "d":
							boolFind		= CheckSearchString( strSearch, parNode.ChildNodes[i].Attributes[ "n" ].Value );
							
							if( boolFind )
							{
								lvCurItem		= CreateLvItem( parNode.ChildNodes[i], curCdName, ndCatId );
								
								if( lvCurItem != null )
									lvCur.Items.Add( lvCurItem );
							}
								
							// Subdirectories are searched whether or not their own name matched.
							SearchRecords( strSearch, lvCur, parNode.ChildNodes[i], curCdName, ndCatId );
							
							break;
					}
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Create search result ListviewItem
		/// </summary>
		/// <param name="ndItem">Current node with searched file or directory</param>
		/// <param name="cdName">Cd Name for finded node</param>
		/// <param name="ndId">Catalog node id of the CD</param>
		/// <returns>Filled in ListViewITem</returns>
		private ListViewItem CreateLvItem( XmlNode ndItem, string cdName, string ndId )
		{
			try
			{
				string		strFullPath	= GetNodeFullPath( ndItem, @"\" ) + ndItem.Attributes[ "n" ].Value;
				ListViewItem	lvItm		= new ListViewItem();
			
				switch( ndItem.Name )
				{
					case "f" :
						if( ndItem.Attributes[ "e" ].Value != "" )
							strFullPath			= strFullPath +"."+ ndItem.Attributes[ "e" ].Value;
						
						lvItm.ImageIndex	= SysIcons.GetIconIndex( ndItem.Attributes[ "e" ].Value );
						
						break;
					case "d" :
						lvItm.ImageIndex	= 2;
						
						break;
				}
				
				lvItm.Text				= strFullPath;
				
				TagInfoItem	tagSearchItm	= new TagInfoItem();
				
				// A result is tagged as Dir with its parent node, so opening it shows the
				// containing directory with the found item selected.
				tagSearchItm.typeItem		= TypeItem.Dir;
				tagSearchItm.XmlNodeItem		= ndItem.ParentNode;
				tagSearchItm.SelXmlNode		= ndItem;
				tagSearchItm.IdNode			= ndId;
				
				lvItm.Tag				= tagSearchItm;
				
				lvItm.SubItems.Add( cdName );
				
				return lvItm;
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// Check if string for compare if match to string to search
		/// </summary>
		/// <param name="strSearch">String to search</param>
		/// <param name="strCompare">String to compare</param>
		/// <returns>True if finded a needed string</returns>
		public bool CheckSearchString( string strSearch, string strCompare )
		{
			try
			{
				if( strSearch == null || strCompare == null )
					return false;
				
				strSearch			= strSearch.ToUpper();
				strCompare			= strCompare.ToUpper();
				
				// The comparison is case-insensitive substring matching. Equal strings are already
				// covered by IndexOf.
				if( strCompare.IndexOf( strSearch ) >= 0 || strCompare == strSearch )
					return true;
			}
			catch
			{ }
			
			return false;
		}
		
		/// <summary>
		/// Get current node full path string
		/// </summary>
		/// <param name="curNode">Current node</param>
		/// <param name="delimiter">Delimiter between directory names</param>
		/// <returns>Full path</returns>
		public string GetNodeFullPath( XmlNode curNode, string delimiter )
		{
			try
			{
				string			finStr	= null;
				
				// The path is built from the nearest ancestor outward, and only "d" ancestors
				// count. For example, d A > d B > f gives "A\B\". With no d ancestor, the result
				// is null.
				for( XmlNode curParNode = curNode.ParentNode; curParNode != null; curParNode= curParNode.ParentNode )
					if( curParNode.Name == "d" )
						finStr		= curParNode.Attributes[ "n" ].Value + delimiter + finStr;

				return finStr;
			}
			catch
			{
				return null;
			}
		}
		
	}
}
