/*
 * Shows one image in a PictureBox that is docked to fill the form. Zoom scaling keeps the whole
 * picture visible at its own aspect ratio at any window size. The constructor sets the image after
 * InitializeComponent has created the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyviLio
{
    /// <summary>
    /// Shows a job's picture scaled to the window; the caller maximizes it for full size.
    /// </summary>
    public class ViewImage : Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;

        private System.ComponentModel.IContainer components = null;

        public ViewImage(Image Picture)
        {
            InitializeComponent();
            this.pictureBox1.Image = Picture;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // ViewImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ViewImage";
            this.Text = "View Image";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
