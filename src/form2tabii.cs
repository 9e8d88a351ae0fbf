/*
 * Pages through the .bmp images in a "pic" folder beside the executable, showing one at a time in
 * a picture box while a progress bar marks the position. Load reads the file list and shows the
 * image at index 0. Two buttons step forward and back with wraparound, re-reading the list before
 * each image load, and a third opens a document. The page field is the shared index into address,
 * and the bar's value is set to page + 1 each time.
 */
namespace ریاضی_درس_اول
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class form2tabii : Form
    {
        private string[] address;
        private Button button1;
        private Button button2;
        private Button button14;
        private IContainer components = null;
        private int page = 0;
        private Label label1;
        private Label label10;
        private PictureBox pic;
        private ProgressBar pro;

        public form2tabii()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Any exception from the folder read or the image load is discarded by the empty catch
            // below.
            try
            {
                // The index moves first, against the list read on the previous load or click, and
                // the list is re-read afterwards. With 5 files, page 4 wraps to 0.
                if (this.page < (this.address.Length - 1))
                {
                    this.page++;
                }
                else if (this.page == (this.address.Length - 1))
                {
                    this.page = 0;
                }
                this.address = Directory.GetFiles(Path.Combine(Application.StartupPath, "pic"), "*.bmp");
                Image shown = this.pic.Image;
                this.pic.Image = Image.FromFile(this.address[this.page]);
                // The page turned away from is released, so its file is no longer held open.
                shown?.Dispose();
                this.pro.Value = this.page + 1;
            }
            catch
            {
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Opens a fixed absolute path with the program Windows associates with its extension.
            Process.Start(@"G:\barname\جواب.doc");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.page > 0)
                {
                    this.page--;
                }
                else if (this.page == 0)
                {
                    // Stepping back from the first page wraps to the last, so 0 becomes 4 with 5
                    // files.
                    this.page = this.address.Length - 1;
                }
                this.address = Directory.GetFiles(Path.Combine(Application.StartupPath, "pic"), "*.bmp");
                Image shown = this.pic.Image;
                this.pic.Image = Image.FromFile(this.address[this.page]);
                shown?.Dispose();
                this.pro.Value = this.page + 1;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void form2tabii_Load(object sender, EventArgs e)
        {
            // Load has no catch, so an empty or missing folder throws here.
            this.address = Directory.GetFiles(Path.Combine(Application.StartupPath, "pic"), "*.bmp");
            this.pic.Image = Image.FromFile(this.address[this.page]);
            this.pro.Minimum = 0;
            // The bar runs from 0 to the page count, and the value is index + 1. With 5 pages, the
            // last page (page = 4) gives 5, a full bar.
            this.pro.Maximum = this.address.Length;
            this.pro.Value = this.page + 1;
        }

        private void InitializeComponent()
        {
            this.pro = new ProgressBar();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button14 = new Button();
            this.pic = new PictureBox();
            this.label1 = new Label();
            this.label10 = new Label();
            ((ISupportInitialize)this.pic).BeginInit();
            base.SuspendLayout();
            this.pro.Location = new Point(0x121, 0x24b);
            this.pro.Name = "pro";
            this.pro.Size = new Size(0x6f, 12);
            this.pro.TabIndex = 2;
            this.button1.Location = new Point(0x17, 0x1f);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 3;
            this.button1.Text = "بعدی";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x17, 70);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4b, 0x17);
            this.button2.TabIndex = 4;
            this.button2.Text = "قبلی";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button14.Location = new Point(0x17, 0x6d);
            this.button14.Name = "button14";
            this.button14.Size = new Size(0x4b, 0x17);
            this.button14.TabIndex = 6;
            this.button14.Text = "جواب";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new EventHandler(this.button14_Click);
            this.pic.Location = new Point(0x7f, 12);
            this.pic.Name = "pic";
            this.pic.Size = new Size(0x1d2, 0x252);
            this.pic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.label1.Location = new Point(0x196, 0x24a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x74, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "نمایش پیشرفت صفحات";
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Yellow;
            this.label10.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label10.ForeColor = Color.Red;
            this.label10.Location = new Point(0x1f, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x3f, 14);
            this.label10.TabIndex = 0x20;
            this.label10.Text = "torravik.ir";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(600, 0x263);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.button14);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.pro);
            base.Controls.Add(this.pic);
            this.MaximizeBox = false;
            base.Name = "form2tabii";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "form2tabii";
            base.Load += new EventHandler(this.form2tabii_Load);
            ((ISupportInitialize)this.pic).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
