using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
	/// <summary>
	/// Stand-in for the VB6 compatibility DriveListBox, which is not on this machine: a list of
	/// this machine's drives, one entry "drive [label]" each; Drive gives the selected entry.
	/// </summary>
	public class DriveListBox : ComboBox
	{
		public DriveListBox()
		{
			DropDownStyle	= ComboBoxStyle.DropDownList;

			foreach( DriveInfo drive in DriveInfo.GetDrives() )
				Items.Add( drive.Name.TrimEnd( '\\' ) + " [" + ( drive.IsReady ? drive.VolumeLabel : "" ) + "]" );
		}

		public string Drive
		{
			get
			{
				return Text;
			}
		}
	}
}
