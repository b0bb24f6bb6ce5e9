using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace WinSysIcons {
    public class SysIcons {

        /// <summary>
        /// Static, so every SysIcons instance adds to and reads from one image list.
        /// </summary>
        static ImageList imgls_Icons;
        static string[,] arrIconInfo;
        ArrayList idIconImgLs;

        /// <summary>
        /// Main class constructor
        /// </summary>
        public SysIcons() {
            if ( imgls_Icons == null )
                imgls_Icons = new ImageList();
            // Settings are applied on every construction, including to a list that already holds
            // images.
            imgls_Icons.ColorDepth = ColorDepth.Depth32Bit;
            imgls_Icons.ImageSize = new Size( 16, 16 );
            idIconImgLs = new ArrayList();
        }

        public static ImageList Imgls_Icons { get { return imgls_Icons; }
          set { imgls_Icons = value; } }

        /// <summary>
        /// Get system icons
        /// </summary>
        /// <returns>ImageList With icons</returns>
        public ImageList ReadSysIcons() {
            // Every subkey name under HKEY_CLASSES_ROOT is read; only names starting with a dot
            // are treated as file extensions.
            string[] regPaths = Registry.ClassesRoot.GetSubKeyNames();
            for ( int i = 0; i < regPaths.GetLength( 0 ); i++ ) {
                if ( regPaths[i].Length > 0 ) {
                    if ( regPaths[i].StartsWith( "." ) ) {
                        string iconPath = ReadRegistryIconPath( regPaths[i] );
                        if ( iconPath != null ) {
                            // The leading dot is removed, so ".txt" is stored as "txt".
                            AddIcons( iconPath, regPaths[i].Remove( 0, 1 ) );
                        }
                    }
                }
            }
            // The lookup table is rebuilt only after the full scan, so GetIconIndex sees nothing
            // from this scan until then.
            InicializeArrIconInfo();
            return imgls_Icons;
        }

        /// <summary>
        /// Method to read the default icon path of a file extension
        /// </summary>
        /// <param name="extFile">extension file</param>
        /// <returns>icon path</returns>
        public string ReadRegistryIconPath( string extFile ) {
            try {
                RegistryKey keyExtFile = Registry.ClassesRoot.OpenSubKey( extFile );
                // The extension key's default value names the file type; its DefaultIcon subkey
                // holds the icon path. Any missing key or value ends in null.
                RegistryKey keyExtType = Registry.ClassesRoot.OpenSubKey
                  ( keyExtFile.GetValue( "" ) + @"\DefaultIcon" );
                string extValue = keyExtType.GetValue( "" ).ToString();
                keyExtFile.Close();
                keyExtType.Close();
                return extValue;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Method to get system icons
        /// </summary>
        /// <param name="icPath">icon path in system</param>
        private ArrayList AddIcons( string icPath, string icExt ) {
            try {
                int iconIndex;
                // A trailing ",N" is split off as the icon index; for "\"shell32.dll\",3" the path
                // becomes shell32.dll and the index 3.
                if ( icPath.LastIndexOf( ',' ) > 0 ) {
                    // A non-numeric index throws and the extension is skipped.
                    iconIndex = int.Parse( icPath.Remove( 0, icPath.LastIndexOf( ',' ) + 1 ) );
                    icPath = icPath.Substring( 0, icPath.LastIndexOf( ',' ) );
                } else iconIndex = 0;
                // Quotes around the path go, with an index or without one.
                if ( icPath.StartsWith( "\"" ) && icPath.EndsWith( "\"" ) ) {
                    icPath = icPath.Remove( 0, 1 );
                    icPath = icPath.Remove( icPath.Length - 1, 1 );
                }
                IconPath sysClass = new IconPath();
                Icon ic = sysClass.GetIcon( icPath, iconIndex, true );
                if ( ic != null ) {
                    IdentifIcons icInf = new IdentifIcons();
                    // The index is taken before the image is added, so it equals the new image's
                    // position.
                    icInf.IconIndex = imgls_Icons.Images.Count;
                    icInf.IconName = icExt;
                    idIconImgLs.Add( icInf );
                    imgls_Icons.Images.Add( ic );
                }
                return idIconImgLs;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Method to initialize a variable with the name of the
        /// type of extension and the index in the list of images
        /// </summary>
        private void InicializeArrIconInfo() {
            arrIconInfo = new string[idIconImgLs.Count, 2];
            for ( int i = 0; i < idIconImgLs.Count; i++ ) {
                IdentifIcons temp = (IdentifIcons)idIconImgLs[i];
                arrIconInfo[i, 0] = temp.IconIndex.ToString();
                arrIconInfo[i, 1] = temp.IconName;
            }
        }

        /// <summary>
        /// Method to get the index of a particular image
        /// </summary>
        /// <param name="ext">image extension</param>
        /// <returns>List Image Index</returns>
        public static int GetIconIndex( string ext ) {
            try {
                // Without a match, 5 is returned, and EXE always gets 4; those fixed positions are
                // separate from the indexes stored from the scan.
                int index = 5;
                if ( ext.ToUpper() == "EXE" ) return 4;
                // Comparison ignores case and expects the extension without its dot; before
                // ReadSysIcons runs, the table is null and the catch returns 5.
                for ( int i = 0; i <= arrIconInfo.GetUpperBound( 0 ); i++ )
                    if ( arrIconInfo[i, 1].ToUpper() == ext.ToUpper() ) 
                        return int.Parse( arrIconInfo[i, 0] );
                return index;
            } catch {
                return 5;
            }
        }
    }
}
