/*
 * Modal dialog in which the user refuses a job by choosing what happens to the item and,
 * optionally, typing instructions. The caller reads Action and AdditionalInfo after ShowDialog
 * returns OK. Cancel closes with DialogResult.Cancel and runs no check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyviLio
{
    public class RefuseJob : Form
    {
        public string Action
        {
            // The list uses DropDownList style, so Text is either empty or exactly one of the
            // three fixed item strings.
            get { return cmbAction.Text; }
        }

        public string AdditionalInfo
        {
            get { return txtAdditionalInfo.Text; }
        }

        public string Jobnumber { get; set; }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbAction;
        private System.Windows.Forms.TextBox txtAdditionalInfo;
        private System.Windows.Forms.Label lblWhatsNext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRefuse;
        private System.Windows.Forms.Button btnCancel;



        private System.ComponentModel.IContainer components = null;

        public RefuseJob()
        {
            InitializeComponent();
        }

        public RefuseJob(string JobNumber)
        {
            InitializeComponent();
            this.Jobnumber = JobNumber;
        }

        /// <summary>
        /// Setting DialogResult closes a dialog shown with ShowDialog, so the form stays open until
        /// an action is chosen.
        /// </summary>
        private void btnRefuse_Click(object sender, EventArgs e)
        {
            if (cmbAction.Text == "")
            {
                MessageBox.Show("You have to choose an action before you can continue!", "Please choose action", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                this.DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefuseJob));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.txtAdditionalInfo = new System.Windows.Forms.TextBox();
            this.lblWhatsNext = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefuse = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbAction);
            this.groupBox1.Controls.Add(this.txtAdditionalInfo);
            this.groupBox1.Controls.Add(this.lblWhatsNext);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 189);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Job Refuse?";
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Items.AddRange(new object[] {
            "Scrap",
            "Collect dismantled ",
            "Collect assembled (extra charges)"});
            this.cmbAction.Location = new System.Drawing.Point(19, 46);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(342, 21);
            this.cmbAction.TabIndex = 4;
            // 
            // txtAdditionalInfo
            // 
            this.txtAdditionalInfo.Location = new System.Drawing.Point(19, 86);
            this.txtAdditionalInfo.Multiline = true;
            this.txtAdditionalInfo.Name = "txtAdditionalInfo";
            this.txtAdditionalInfo.Size = new System.Drawing.Size(420, 79);
            this.txtAdditionalInfo.TabIndex = 3;
            // 
            // lblWhatsNext
            // 
            this.lblWhatsNext.AutoSize = true;
            this.lblWhatsNext.Location = new System.Drawing.Point(16, 30);
            this.lblWhatsNext.Name = "lblWhatsNext";
            this.lblWhatsNext.Size = new System.Drawing.Size(177, 13);
            this.lblWhatsNext.TabIndex = 1;
            this.lblWhatsNext.Text = "What action would you like to take?";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Additional Information/Special Instructions";
            // 
            // btnRefuse
            // 
            this.btnRefuse.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnRefuse.Location = new System.Drawing.Point(385, 222);
            this.btnRefuse.Name = "btnRefuse";
            this.btnRefuse.Size = new System.Drawing.Size(75, 23);
            this.btnRefuse.TabIndex = 5;
            this.btnRefuse.Text = "Refuse";
            this.btnRefuse.UseVisualStyleBackColor = true;
            this.btnRefuse.Click += new System.EventHandler(this.btnRefuse_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // RefuseJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(475, 259);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRefuse);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RefuseJob";
            this.Text = "RefuseJob";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
