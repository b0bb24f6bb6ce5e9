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
        /// Public so the scanning code can set its value and range; nothing in this form moves the
        /// bar.
        /// </summary>
        public ProgressBar progbar_data;

        public Frm_ScanProcess()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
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
            base.SuspendLayout();
            this.progbar_data.Location = new Point(0x18, 0x58);
            this.progbar_data.Name = "progbar_data";
            this.progbar_data.Size = new Size(0x160, 0x17);
            this.progbar_data.TabIndex = 0;
            this.pb_cd.Image = (Image)resources.GetObject("pb_cd.Image");
            this.pb_cd.Location = new Point(360, 8);
            this.pb_cd.Name = "pb_cd";
            this.pb_cd.Size = new Size(0x19, 0x19);
            this.pb_cd.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pb_cd.TabIndex = 1;
            this.pb_cd.TabStop = false;
            this.pan_top.BackColor = Color.White;
            this.pan_top.Controls.Add(this.lab_topic);
            this.pan_top.Controls.Add(this.pb_cd);
            this.pan_top.Dock = DockStyle.Top;
            this.pan_top.Location = new Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new Size(0x192, 0x28);
            this.pan_top.TabIndex = 2;
            this.lab_topic.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.lab_topic.Location = new Point(8, 8);
            this.lab_topic.Name = "lab_topic";
            this.lab_topic.Size = new Size(0x148, 0x17);
            this.lab_topic.TabIndex = 2;
            this.lab_topic.Text = "Scaning drive";
            this.lab_wait.Location = new Point(8, 0x38);
            this.lab_wait.Name = "lab_wait";
            this.lab_wait.Size = new Size(0x120, 0x17);
            this.lab_wait.TabIndex = 3;
            this.lab_wait.Text = "Please wait";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(0x192, 0x8f);
            base.Controls.Add(this.lab_wait);
            base.Controls.Add(this.pan_top);
            base.Controls.Add(this.progbar_data);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "Frm_ScanProcess";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scanning disk data";
            this.pan_top.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
