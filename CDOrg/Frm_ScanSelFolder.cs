/*
 * A modal folder picker. Building it loads the current catalogue's CD folders into a sorted tree.
 * OK or a double-click copies the highlighted node into SelectedFolder and closes with
 * DialogResult.OK. Cancel or Escape closes without setting it, so on a fresh dialog it stays null.
 * Callers should read SelectedFolder only after ShowDialog returns OK.
 */
namespace CDOrg
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Frm_ScanSelFolder : Form
    {
        private IContainer components = null;
        private Button btn_cancel;
        private Button btn_ok;
        private Label lab_select;
        private Panel pan_bottom;
        private Panel pan_top;
        public TreeView tv_folders;
        // Taken while the dialog is open: Mono's TreeView without its window answers
        // SelectedNode with the node selected before the window was made.
        public TreeNode SelectedFolder;

        public Frm_ScanSelFolder()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates tv_folders that this call fills.
            this.InicializeAppComp();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // SelectedNode is null when nothing is highlighted, so an OK result can still carry a
            // null folder.
            this.SelectedFolder = this.tv_folders.SelectedNode;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InicializeAppComp()
        {
            // The icon list is attached before the tree is filled.
            this.tv_folders.ImageList = new UC_ImageList().IML_Icons;
            // Reads catalog.xml under the current catalogue path each time the dialog is built.
            new Catalog(Configuration.PathToCurCat + @"\catalog.xml").FillTreeView(this.tv_folders, TypeItem.CD);
        }

        private void InitializeComponent()
        {
            this.tv_folders = new TreeView();
            this.lab_select = new Label();
            this.btn_cancel = new Button();
            this.pan_top = new Panel();
            this.pan_bottom = new Panel();
            this.btn_ok = new Button();
            this.pan_top.SuspendLayout();
            this.pan_bottom.SuspendLayout();
            this.SuspendLayout();
            this.tv_folders.Dock = DockStyle.Fill;
            this.tv_folders.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.tv_folders.FullRowSelect = true;
            this.tv_folders.HideSelection = false;
            this.tv_folders.ImageIndex = -1;
            this.tv_folders.Location = new Point(0, 0);
            this.tv_folders.Name = "tv_folders";
            this.tv_folders.SelectedImageIndex = -1;
            this.tv_folders.Size = new Size(296, 237);
            this.tv_folders.Sorted = true;
            this.tv_folders.TabIndex = 0;
            this.tv_folders.DoubleClick += new EventHandler(this.tv_folders_DoubleClick);
            this.lab_select.Dock = DockStyle.Top;
            this.lab_select.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.lab_select.Location = new Point(0, 0);
            this.lab_select.Name = "lab_select";
            this.lab_select.Size = new Size(296, 32);
            this.lab_select.TabIndex = 1;
            this.lab_select.Text = "Select Folder ";
            this.lab_select.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.FlatStyle = FlatStyle.System;
            this.btn_cancel.Location = new Point(160, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.Click += new EventHandler(this.BTN_CANCEL_Click);
            this.pan_top.Controls.Add(this.tv_folders);
            this.pan_top.Dock = DockStyle.Fill;
            this.pan_top.Location = new Point(0, 32);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new Size(296, 237);
            this.pan_top.TabIndex = 4;
            this.pan_bottom.Controls.Add(this.btn_ok);
            this.pan_bottom.Controls.Add(this.btn_cancel);
            this.pan_bottom.Dock = DockStyle.Bottom;
            this.pan_bottom.Location = new Point(0, 269);
            this.pan_bottom.Name = "pan_bottom";
            this.pan_bottom.Size = new Size(296, 40);
            this.pan_bottom.TabIndex = 5;
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.FlatStyle = FlatStyle.System;
            this.btn_ok.Location = new Point(64, 8);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "&OK";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.AcceptButton = this.btn_ok;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(296, 309);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.lab_select);
            this.Controls.Add(this.pan_bottom);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ScanSelFolder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Folder";
            this.pan_top.ResumeLayout(false);
            this.pan_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A double-click accepts whatever node is selected at that moment, which may also be null.
        /// </summary>
        private void tv_folders_DoubleClick(object sender, EventArgs e)
        {
            // Set OK explicitly because a double-click bypasses btn_ok, so the caller sees the
            // same result as pressing OK.
            this.SelectedFolder = this.tv_folders.SelectedNode;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
