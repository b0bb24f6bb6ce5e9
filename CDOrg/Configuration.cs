using System;
using Microsoft.Win32;
using System.IO;

namespace CDOrg
{
	/// <summary>
	/// Configuration class contain methods to manage application settings in the registry
	/// </summary>
	public class Configuration
	{
		public const string AppVer				= "CDOrg 0.9";
		public const string SystemRegistryPath	= @"Software\CDOrg";
		/// <summary>
		/// Separators a path is cut at: the program joins paths with '\', the system may give '/'
		/// </summary>
		public static readonly char[] PathSeparators	= { '\\', '/' };
		/// <summary>
		/// This DTD makes "id" an ID type on all three elements, which GetElementById in Catalog
		/// depends on.
		/// </summary>
		public const string TemplateNewCatalog	= "<?xml version=\"1.0\" encoding=\"UTF-8\"?> <!DOCTYPE catalog[ <!ELEMENT catalog ANY> <!ELEMENT folder ANY> <!ELEMENT cd ANY> <!ATTLIST catalog id ID #REQUIRED name CDATA #REQUIRED desc CDATA #REQUIRED  ><!ATTLIST folder id ID #REQUIRED name CDATA #REQUIRED desc CDATA #REQUIRED ><!ATTLIST cd id ID #REQUIRED name CDATA #REQUIRED file CDATA #REQUIRED desc CDATA #REQUIRED> ]> <catalog id=\"ID0001\" name=\"\" desc=\"\"> </catalog>";
		
		private	static string pathToCurCat;
		private	static string appPath;
		
		/// <summary>
		/// Get full path to current catalog
		/// </summary>
		public static string PathToCurCat
		{
			get
			{
				try
				{
					// The registry is read once. After that, the cached value is returned until
					// the setter replaces it.
					if( pathToCurCat == null )
					{
						RegistryKey regKey	= Registry.CurrentUser.OpenSubKey( SystemRegistryPath );
						pathToCurCat		= regKey.GetValue( "open_cat" ).ToString();
						regKey.Close();
					}
					
					return	pathToCurCat;
				}
				catch
				{
					// A missing key or value gives null instead of throwing.
					return null;
				}
			}
			set
			{
				try
				{
					RegistryKey regKey	= Registry.CurrentUser.OpenSubKey( SystemRegistryPath, true );
					// The registry is written before the cache, so a failed write leaves the old
					// cached value in place.
					regKey.SetValue( "open_cat", value );
					pathToCurCat		= value;
					regKey.Close();
				}
				catch( Exception ex)
				{
					throw new Exception( "Could not read path to current catalog from registry", ex );
				}
			}
		}
		
		/// <summary>
		/// Get a path to CDOrg root directory
		/// </summary>
		public static string AppPath
		{
			get
			{
				try
				{
					if( appPath == null )
					{
						RegistryKey regKey	= Registry.CurrentUser.OpenSubKey( SystemRegistryPath );
						appPath				= regKey.GetValue( "cdorg_path" ).ToString();
						regKey.Close();
					}
					
					return	appPath;
				}
				catch
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// Create the settings that an installer made, where they are missing: the program's
		/// folder and its data folder, and the first drive of the drive list
		/// </summary>
		/// <param name="programPath">Folder of the program</param>
		public static void InicializeSettings( string programPath )
		{
			RegistryKey regKey	= Registry.CurrentUser.CreateSubKey( SystemRegistryPath );
			if( regKey.GetValue( "cdorg_path" ) == null )
				regKey.SetValue( "cdorg_path", programPath );
			Directory.CreateDirectory( regKey.GetValue( "cdorg_path" ) + @"\data" );
			regKey.Close();
			
			regKey				= Registry.CurrentUser.CreateSubKey( @"Software\CDOrg\General" );
			if( regKey.GetValue( "cur_drive" ) == null )
				regKey.SetValue( "cur_drive", 0 );
			regKey.Close();
		}
		
		/// <summary>
		/// Get and Set current selected drive in the CDOrg application
		/// </summary>
		public	static int CurrentDrive
		{
			get
			{
				try
				{
					RegistryKey regKey	= Registry.CurrentUser.OpenSubKey( @"Software\CDOrg\General" );
					int			curDrive= Convert.ToInt32( regKey.GetValue( "cur_drive" ).ToString() );
					regKey.Close();
					return	curDrive;
				}
				catch
				{
					// Any read failure falls back to 1.
					return 1;
				}
			}
			set
			{
				try
				{
					RegistryKey regKey	= Registry.CurrentUser.OpenSubKey( @"Software\CDOrg\General", true );
					regKey.SetValue( "cur_drive", value );
					regKey.Close();
				}
				catch( Exception ex )
				{
					throw new Exception( "Could not read path to current catalog from registry", ex );
				}
			}
		}
		
	}
}
