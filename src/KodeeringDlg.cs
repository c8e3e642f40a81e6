/*
 * Modal dialog for choosing one of three encodings by radio button, using codes 0, 1 and 2 both
 * for the preselected choice passed in and for the choice read back through Valik. The caller
 * shows it with ShowDialog and reads Valik after an OK result; both buttons close it by setting
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SRT_Lugeja
{
    public class KodeeringDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Pealdis1;
        private System.Windows.Forms.RadioButton ANSIValik;
        private System.Windows.Forms.RadioButton UnicodeValik;
        private System.Windows.Forms.RadioButton UTF8Valik;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
        
        /// <summary>
        /// A code outside 0 to 2 checks no button, so Valik reads -1 unless the user then picks
        /// one.
        /// </summary>
        public KodeeringDlg(int nValik)
        {
            InitializeComponent();

            if (nValik == 0)
            {
                ANSIValik.Checked = true;
            }
            else if (nValik == 1)
            {
                UnicodeValik.Checked = true;
            }
            else if (nValik == 2)
            {
                UTF8Valik.Checked = true;
            }
        }       

        /// <summary>
        /// Setting DialogResult closes the modal form; Enter does the same since OKNupp is the
        /// AcceptButton.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void LoobuNupp_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public int Valik
        {
            get
            {
                if (ANSIValik.Checked)
                {
                    return 0;
                }
                if (UnicodeValik.Checked)
                {
                    return 1;
                }
                if (UTF8Valik.Checked)
                {
                    return 2;
                }
                return -1;
            }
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
            this.ANSIValik = new System.Windows.Forms.RadioButton();
            this.UnicodeValik = new System.Windows.Forms.RadioButton();
            this.UTF8Valik = new System.Windows.Forms.RadioButton();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Pealdis1.AutoSize = true;
            this.Pealdis1.Location = new System.Drawing.Point(12, 9);
            this.Pealdis1.Name = "Pealdis1";
            this.Pealdis1.Size = new System.Drawing.Size(58, 13);
            this.Pealdis1.TabIndex = 0;
            this.Pealdis1.Text = "Kodeering:";
            this.ANSIValik.AutoSize = true;
            this.ANSIValik.Location = new System.Drawing.Point(15, 25);
            this.ANSIValik.Name = "ANSIValik";
            this.ANSIValik.Size = new System.Drawing.Size(50, 17);
            this.ANSIValik.TabIndex = 1;
            this.ANSIValik.TabStop = true;
            this.ANSIValik.Text = "ANSI";
            this.ANSIValik.UseVisualStyleBackColor = true;
            this.UnicodeValik.AutoSize = true;
            this.UnicodeValik.Location = new System.Drawing.Point(15, 48);
            this.UnicodeValik.Name = "UnicodeValik";
            this.UnicodeValik.Size = new System.Drawing.Size(65, 17);
            this.UnicodeValik.TabIndex = 2;
            this.UnicodeValik.TabStop = true;
            this.UnicodeValik.Text = "Unicode";
            this.UnicodeValik.UseVisualStyleBackColor = true;
            this.UTF8Valik.AutoSize = true;
            this.UTF8Valik.Location = new System.Drawing.Point(15, 71);
            this.UTF8Valik.Name = "UTF8Valik";
            this.UTF8Valik.Size = new System.Drawing.Size(55, 17);
            this.UTF8Valik.TabIndex = 3;
            this.UTF8Valik.TabStop = true;
            this.UTF8Valik.Text = "UTF-8";
            this.UTF8Valik.UseVisualStyleBackColor = true;
            this.OKNupp.Location = new System.Drawing.Point(137, 12);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 23);
            this.OKNupp.TabIndex = 4;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(137, 41);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 23);
            this.LoobuNupp.TabIndex = 5;
            this.LoobuNupp.Text = "Loobu";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            this.LoobuNupp.Click += new System.EventHandler(this.LoobuNupp_Click);
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(224, 161);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.UTF8Valik);
            this.Controls.Add(this.UnicodeValik);
            this.Controls.Add(this.ANSIValik);
            this.Controls.Add(this.Pealdis1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KodeeringDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kodeering";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
