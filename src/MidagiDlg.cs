/*
 * A fixed-size dialog showing the caption "SRT Lugeja" with one OK button. That button is both
 * AcceptButton and CancelButton and carries DialogResult.OK, so Enter, Escape or a click all close
 * the dialog with result OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SRT_Lugeja
{
    /// <summary>
    /// Dialog of the Abi menu that names the program.
    /// </summary>
    public class MidagiDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Pealdis1;
        private System.Windows.Forms.Button OKNupp;

        public MidagiDlg()
        {
            InitializeComponent();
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
            this.Pealdis1 = new System.Windows.Forms.Label();
            this.OKNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Pealdis1.AutoSize = true;
            this.Pealdis1.Location = new System.Drawing.Point(12, 17);
            this.Pealdis1.Name = "Pealdis1";
            this.Pealdis1.Size = new System.Drawing.Size(64, 13);
            this.Pealdis1.TabIndex = 0;
            this.Pealdis1.Text = "SRT Lugeja";
            this.OKNupp.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKNupp.Location = new System.Drawing.Point(137, 12);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 23);
            this.OKNupp.TabIndex = 1;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OKNupp;
            this.ClientSize = new System.Drawing.Size(224, 47);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.Pealdis1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MidagiDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Midagi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
