/*
 * Holds one record per icon AddIcons extracted: its image-list position and the extension name,
 * without the dot.
 */
namespace WinSysIcons {
    internal class IdentifIcons {

        /// <summary>
        /// AddIcons sets it to the image count before adding, so it equals the new icon's index.
        /// </summary>
        int iconIndex;
        string iconName;

        /// <summary>
        /// Main class constructor
        /// </summary>
        public IdentifIcons() { }

        public int IconIndex { get { return iconIndex; } set { iconIndex = value; } }
        public string IconName { get { return iconName; } set { iconName = value; } }

    }
}
