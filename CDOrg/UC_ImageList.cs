using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDOrg
{
	/// <summary>
	/// Icons of the catalog tree and lists, used by index: 0 directory, 1 catalog, 2 folder, 3 CD,
	/// 4 .exe file, 5 any other file, 6 the "[..]" up entry. The art is a blank placeholder.
	/// </summary>
	public class UC_ImageList : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.ImageList IML_Icons;

		public UC_ImageList()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.IML_Icons = new System.Windows.Forms.ImageList();
			this.IML_Icons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.IML_Icons.ImageSize = new System.Drawing.Size(16, 16);
			for (int i = 0; i < 7; i++)
				this.IML_Icons.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.Name = "UC_ImageList";
		}
	}
}
