/*
 * Shows the wizard's fixed opening text in one label, sized to fill most of the 536 by 270 step
 * area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDOrg
{
	/// <summary>
	/// Step one of the New Catalog Wizard: the welcome page.
	/// </summary>
	public class UC_Catalog_Wizard_1 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label LAB_INTRO;

		public UC_Catalog_Wizard_1()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.LAB_INTRO = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.LAB_INTRO.Location = new System.Drawing.Point(16, 16);
			this.LAB_INTRO.Name = "LAB_INTRO";
			this.LAB_INTRO.Size = new System.Drawing.Size(504, 120);
			this.LAB_INTRO.TabIndex = 0;
			this.LAB_INTRO.Text = "This wizard creates a new catalog of your CDs.\n\nOn the next step enter the name and the description of the catalog, then build its folder tree. Press Finish to create it.";
			this.Controls.Add(this.LAB_INTRO);
			this.Name = "UC_Catalog_Wizard_1";
			this.Size = new System.Drawing.Size(536, 270);
			this.ResumeLayout(false);
		}
	}
}
