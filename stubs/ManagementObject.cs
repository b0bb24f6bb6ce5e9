using System;
using System.IO;

namespace System.Management
{
	/// <summary>
	/// Stand-in for Windows' WMI (System.Management), which does not run under Mono. It answers
	/// win32_logicaldisk.deviceid="drive" from the drive's file system (DriveInfo); the drive is
	/// a mount point here, and a disc's volume name is the folder it is mounted on (/media/LABEL).
	/// </summary>
	public class ManagementObject
	{
		private string path;
		private DriveInfo drive;

		public ManagementObject( string path )
		{
			this.path = path;
		}

		/// <summary>
		/// Binds the object to its drive; a drive that is not there is not found
		/// </summary>
		public void Get()
		{
			int start = path.IndexOf( '"' );
			string deviceId = path.Substring( start + 1, path.LastIndexOf( '"' ) - start - 1 );

			if( !path.StartsWith( "win32_logicaldisk.deviceid=", StringComparison.OrdinalIgnoreCase ) || !Directory.Exists( deviceId ) )
				throw new Exception( "Not found" );

			drive = new DriveInfo( deviceId );
		}

		/// <summary>
		/// Reads the properties VolumeName, Size and FreeSpace
		/// </summary>
		public object this[ string propertyName ]
		{
			get
			{
				switch( propertyName )
				{
					case "VolumeName":
						return Path.GetFileName( drive.Name.TrimEnd( '/' ) );
					case "Size":
						return (ulong) drive.TotalSize;
					case "FreeSpace":
						return (ulong) drive.TotalFreeSpace;
					default:
						return null;
				}
			}
		}
	}
}
