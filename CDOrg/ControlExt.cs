using System;
using System.Drawing;
using System.Windows.Forms;
using WinSysIcons;

namespace CDOrg
{
	/// <summary>
	/// Collection of methods to manipulate windows controls
	/// </summary>
	public class ControlExt
	{
		private const int		ext		= 50;
		private const int		size	= 110;
		private const int		date	= 110;
		
		public const string		colName	= "Name";
		public const string		colExt	= "Ext";
		public const string		colSize	= "Size";
		public const string		colDate	= "Date";
		public const string		colDesc	= "Description";
		
		/// <summary>
		/// Initialize an instance of the ControlExt class
		/// </summary>
		public ControlExt(){ }
	
		/// <summary>
		/// Set proper columns to be displayed in the ListView object depend on current TreeNode type
		/// </summary>
		/// <param name="lvSet">ListView object</param>
		/// <param name="typeIt">TreeNode Item information object</param>
		public void SetListViewCol( ListView lvSet, TypeItem typeIt )
		{
			if( lvSet.Columns.Count > 0 )
				lvSet.Columns.Clear();

			switch( typeIt )
			{
				case TypeItem.CD:
					// 270 is ext + size + date (50 + 110 + 110). The Name column gets the
					// remaining width less 21.
					lvSet.Columns.Add( colName, lvSet.Width - 270 - 21, HorizontalAlignment.Left );
					lvSet.Columns.Add( colExt, ext, HorizontalAlignment.Left );
					lvSet.Columns.Add( colSize, size, HorizontalAlignment.Right );
					lvSet.Columns.Add( colDate, date, HorizontalAlignment.Right );
					break;
				default:
					lvSet.Columns.Add( colName, lvSet.Width / 2, HorizontalAlignment.Left );
					lvSet.Columns.Add( colDesc, lvSet.Width / 2 - 15, HorizontalAlignment.Left );
					break;
			}
		}
		
		/// <summary>
		/// Get index of column by its name
		/// </summary>
		/// <param name="lvColums">Array with columns to seek</param>
		/// <param name="strName">Name to seek</param>
		/// <returns>Seek column number</returns>
		public int IndexOfColumnName( ListView.ColumnHeaderCollection lvColums, string strName )
		{
			try
			{
				int		colInd	= 0;
				
				// The last matching column wins. No match returns 0, the same as the first column.
				for( int i=0; i<lvColums.Count; i++)
					if( lvColums[i].Text == strName )
						colInd	= i;
				
				return	colInd;
			}
			catch
			{
				return 0;
			}
		}		
		/// <summary>
		/// Resize all the ListView Columns
		/// </summary>
		/// <param name="lvSet">ListView object</param>
		/// <param name="typeIt">TreeView item data type</param>
		public void ResizeListViewCol( ListView lvSet, TypeItem typeIt )
		{
			// This assumes the columns were set by SetListViewCol for the same type. Other types
			// are left unchanged.
			switch( typeIt  )
			{
				case TypeItem.CD:
					lvSet.Columns[ 0 ].Width		= lvSet.Width - 270 - 21;
					lvSet.Columns[ 1 ].Width		= ext;
					lvSet.Columns[ 2 ].Width		= size;
					lvSet.Columns[ 3 ].Width		= date;
					break;
				case TypeItem.Folder:
				case TypeItem.Catalog:
					lvSet.Columns[ 0 ].Width		= lvSet.Width / 2;
					lvSet.Columns[ 1 ].Width		= lvSet.Width / 2 - 15;
					break;
			}
		}
		
		/// <summary>
		/// Set focus and select first item at the ListView
		/// </summary>
		/// <param name="lvSetFc">Listview object to set focus to</param>
		public void SetFocusToControl( ListView lvSetFc )
		{
			lvSetFc.Select();
			
			if( lvSetFc.Items.Count > 0 )
			{
				if( lvSetFc.SelectedItems.Count == 0 )
					lvSetFc.Items[ 0 ].Selected = true;
				
				// A selection is made first, so SelectedItems[0] exists whenever there are items.
				lvSetFc.SelectedItems[ 0 ].Focused	= true;
			}
		}
		
		/// <summary>
		/// Make Synchronization between context(Right mouse down) and main menu
		/// </summary>
		/// <param name="curMi">Current menuItem from the context menu</param>
		/// <param name="miCol">Menu collection to synchronize with</param>
		public void SynchConMiMi( MenuItem curMi, Menu.MenuItemCollection miCol )
		{
			// Only the passed item ends up checked, so the items behave like radio choices.
			for(int i=0; i<miCol.Count; i++)
				miCol[i].Checked	= false;
			
			curMi.Checked	= true;
		}
		
	}
}
