using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace WinSysIcons {
    /// <summary>
    /// Wraps the Shell32 ExtractIconEx call to turn an icon file path and index into a
    /// System.Drawing.Icon.
    /// </summary>
    public class IconPath {

        /// <summary>
        /// Dll function to get icon
        /// </summary>
        [DllImport("Shell32.dll")]
        private static extern IntPtr ExtractIconEx( string lpszFile,
          int nIconIndex, out IntPtr phiconLarge, out IntPtr phiconSmall, uint nIcons );

        /// <summary>
        /// Dll function to free an icon handle that ExtractIconEx gave
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon( IntPtr hIcon );

        /// <summary>
        /// Main class constructor
        /// </summary>
        public IconPath() { }

        /// <summary>
        /// Method search system icon
        /// </summary>
        /// <param name="strPath">Path icon file</param>
        /// <param name="iconIndex">index icon file</param>
        /// <param name="size">size icon</param>
        /// <returns>Icon file</returns>
        public Icon GetIcon( string strPath, int iconIndex, bool size ) {
            try {
                IntPtr large, small;
                // Asks for one icon; the return value is ignored, so a missing icon shows up as an
                // exception from FromHandle and becomes null.
                ExtractIconEx( strPath, iconIndex, out large, out small, 1 );
                Icon temp;
                // A true size picks the small icon handle, false the large one. The icon is a
                // copy, so both handles are freed.
                if ( size ) temp = (Icon)Icon.FromHandle( small ).Clone();
                else temp = (Icon)Icon.FromHandle( large ).Clone();
                DestroyIcon( large );
                DestroyIcon( small );
                return temp;
            } catch {
                return null;
            }
        }
    }
}
