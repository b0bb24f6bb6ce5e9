/*
 * Builds a fixed-border dialog, centred on its parent, with a white header (caption and image), a
 * wait message and a progress bar.
 */
namespace CDOrg
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class Frm_ScanProcess : Form
    {
        private IContainer components = null;
        private Label lab_topic;
        private Label lab_wait;
        private PictureBox pb_cd;
        private Panel pan_top;
        /// <summary>
        /// Public so code outside the form can update the bar.
        /// </summary>
        public ProgressBar progbar_data;

        public Frm_ScanProcess()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the container only on explicit disposal, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(Frm_ScanProcess));
            this.progbar_data = new ProgressBar();
            this.pb_cd = new PictureBox();
            this.pan_top = new Panel();
            this.lab_topic = new Label();
            this.lab_wait = new Label();
            this.pan_top.SuspendLayout();
            this.SuspendLayout();
            this.progbar_data.Location = new Point(24, 88);
            this.progbar_data.Name = "progbar_data";
            this.progbar_data.Size = new Size(352, 23);
            this.progbar_data.TabIndex = 0;
            this.pb_cd.Image = (Image)resources.GetObject("pb_cd.Image");
            this.pb_cd.Location = new Point(360, 8);
            this.pb_cd.Name = "pb_cd";
            this.pb_cd.Size = new Size(25, 25);
            this.pb_cd.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pb_cd.TabIndex = 1;
            this.pb_cd.TabStop = false;
            this.pan_top.BackColor = Color.White;
            this.pan_top.Controls.Add(this.lab_topic);
            this.pan_top.Controls.Add(this.pb_cd);
            this.pan_top.Dock = DockStyle.Top;
            this.pan_top.Location = new Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new Size(402, 40);
            this.pan_top.TabIndex = 2;
            this.lab_topic.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_topic.Location = new Point(8, 8);
            this.lab_topic.Name = "lab_topic";
            this.lab_topic.Size = new Size(328, 23);
            this.lab_topic.TabIndex = 2;
            this.lab_topic.Text = "Scaning drive";
            this.lab_wait.Location = new Point(8, 56);
            this.lab_wait.Name = "lab_wait";
            this.lab_wait.Size = new Size(288, 23);
            this.lab_wait.TabIndex = 3;
            this.lab_wait.Text = "Please wait";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(402, 143);
            this.Controls.Add(this.lab_wait);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.progbar_data);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_ScanProcess";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scanning disk data";
            this.pan_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
