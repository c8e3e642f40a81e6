/*
 * Declares the main window's controls and builds them: a menu strip with Fail, SRT and Abi
 * drop-downs, a read-only multiline text box filling the content panel, and a status strip holding
 * one label. InitializeComponent hooks each menu item's Click and the form's FormClosing to
 * handlers in the other part of the class. It runs in the constructor after the entry list is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SRT_Lugeja
{
    partial class RaamAken
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip Olekuriba;
        private System.Windows.Forms.ToolStripContainer RibaÜmbris;
        private System.Windows.Forms.MenuStrip Menüüriba;
        private System.Windows.Forms.ToolStripMenuItem FailMenüü;
        private System.Windows.Forms.ToolStripMenuItem FailVäljuÜksus;
        /// <summary>
        /// The SRT drop-down shows its items in the order they are added: encoding, open, play and
        /// stop, then mark removal.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem SRTMenüü;
        private System.Windows.Forms.ToolStripMenuItem SRTAvaÜksus;
        private System.Windows.Forms.ToolStripMenuItem SRTKodeeringÜksus;
        private System.Windows.Forms.ToolStripSeparator Eraldaja1;
        /// <summary>
        /// Shows one time | text line per entry; it is rewritten by loading and by mark removal,
        /// and the user cannot edit it because it is read-only.
        /// </summary>
        private System.Windows.Forms.TextBox SRTTekst;
        private System.Windows.Forms.ToolStripMenuItem SRTPaneHääldeÜksus;
        private System.Windows.Forms.ToolStripSeparator Eraldaja2;
        private System.Windows.Forms.ToolStripMenuItem SRTPeataÜksus;
        /// <summary>
        /// Status label that MuudaOlekuribaMeetod fills with the elapsed time; it is emptied
        /// whenever playback is stopped or a file is loaded.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel InfoPaneel;
        private System.Windows.Forms.ToolStripMenuItem AbiMenüü;
        private System.Windows.Forms.ToolStripMenuItem AbiMidagiÜksus;
        private System.Windows.Forms.ToolStripSeparator Eraldaja3;
        private System.Windows.Forms.ToolStripMenuItem SRTEemaldaMärgidÜksus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Olekuriba = new System.Windows.Forms.StatusStrip();
            this.InfoPaneel = new System.Windows.Forms.ToolStripStatusLabel();
            this.RibaÜmbris = new System.Windows.Forms.ToolStripContainer();
            this.SRTTekst = new System.Windows.Forms.TextBox();
            this.Menüüriba = new System.Windows.Forms.MenuStrip();
            this.FailMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.FailVäljuÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.SRTMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.SRTKodeeringÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.Eraldaja1 = new System.Windows.Forms.ToolStripSeparator();
            this.SRTAvaÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.Eraldaja2 = new System.Windows.Forms.ToolStripSeparator();
            this.SRTPaneHääldeÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.SRTPeataÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.AbiMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.AbiMidagiÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.Eraldaja3 = new System.Windows.Forms.ToolStripSeparator();
            this.SRTEemaldaMärgidÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.Olekuriba.SuspendLayout();
            this.RibaÜmbris.ContentPanel.SuspendLayout();
            this.RibaÜmbris.TopToolStripPanel.SuspendLayout();
            this.RibaÜmbris.SuspendLayout();
            this.Menüüriba.SuspendLayout();
            this.SuspendLayout();
            // 
            // Olekuriba
            // 
            this.Olekuriba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoPaneel});
            this.Olekuriba.Location = new System.Drawing.Point(0, 239);
            this.Olekuriba.Name = "Olekuriba";
            this.Olekuriba.Size = new System.Drawing.Size(284, 22);
            this.Olekuriba.TabIndex = 0;
            // 
            // InfoPaneel
            // 
            this.InfoPaneel.Name = "InfoPaneel";
            this.InfoPaneel.Size = new System.Drawing.Size(0, 17);
            // 
            // RibaÜmbris.ContentPanel
            // 
            this.RibaÜmbris.ContentPanel.Controls.Add(this.SRTTekst);
            this.RibaÜmbris.ContentPanel.Size = new System.Drawing.Size(284, 215);
            this.RibaÜmbris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibaÜmbris.Location = new System.Drawing.Point(0, 0);
            this.RibaÜmbris.Name = "RibaÜmbris";
            this.RibaÜmbris.Size = new System.Drawing.Size(284, 239);
            this.RibaÜmbris.TabIndex = 1;
            // 
            // RibaÜmbris.TopToolStripPanel
            // 
            this.RibaÜmbris.TopToolStripPanel.Controls.Add(this.Menüüriba);
            // 
            // SRTTekst
            // 
            this.SRTTekst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRTTekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.SRTTekst.HideSelection = false;
            this.SRTTekst.Location = new System.Drawing.Point(0, 0);
            this.SRTTekst.Multiline = true;
            this.SRTTekst.Name = "SRTTekst";
            this.SRTTekst.ReadOnly = true;
            this.SRTTekst.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SRTTekst.Size = new System.Drawing.Size(284, 215);
            this.SRTTekst.TabIndex = 0;
            // 
            // Menüüriba
            // 
            this.Menüüriba.Dock = System.Windows.Forms.DockStyle.None;
            this.Menüüriba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FailMenüü,
            this.SRTMenüü,
            this.AbiMenüü});
            this.Menüüriba.Location = new System.Drawing.Point(0, 0);
            this.Menüüriba.Name = "Menüüriba";
            this.Menüüriba.Size = new System.Drawing.Size(284, 24);
            this.Menüüriba.TabIndex = 0;
            // 
            // FailMenüü
            // 
            this.FailMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FailVäljuÜksus});
            this.FailMenüü.Name = "FailMenüü";
            this.FailMenüü.Size = new System.Drawing.Size(37, 20);
            this.FailMenüü.Text = "&Fail";
            // 
            // FailVäljuÜksus
            // 
            this.FailVäljuÜksus.Name = "FailVäljuÜksus";
            this.FailVäljuÜksus.Size = new System.Drawing.Size(152, 22);
            this.FailVäljuÜksus.Text = "&Välju";
            this.FailVäljuÜksus.Click += new System.EventHandler(this.FailVäljuÜksus_Click);
            // 
            // SRTMenüü
            // 
            this.SRTMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SRTKodeeringÜksus,
            this.Eraldaja1,
            this.SRTAvaÜksus,
            this.Eraldaja2,
            this.SRTPaneHääldeÜksus,
            this.SRTPeataÜksus,
            this.Eraldaja3,
            this.SRTEemaldaMärgidÜksus});
            this.SRTMenüü.Name = "SRTMenüü";
            this.SRTMenüü.Size = new System.Drawing.Size(39, 20);
            this.SRTMenüü.Text = "SRT";
            // 
            // SRTKodeeringÜksus
            // 
            this.SRTKodeeringÜksus.Name = "SRTKodeeringÜksus";
            this.SRTKodeeringÜksus.Size = new System.Drawing.Size(207, 22);
            this.SRTKodeeringÜksus.Text = "&Kodeering...";
            this.SRTKodeeringÜksus.Click += new System.EventHandler(this.SRTKodeeringÜksus_Click);
            // 
            // Eraldaja1
            // 
            this.Eraldaja1.Name = "Eraldaja1";
            this.Eraldaja1.Size = new System.Drawing.Size(204, 6);
            // 
            // SRTAvaÜksus
            // 
            this.SRTAvaÜksus.Name = "SRTAvaÜksus";
            this.SRTAvaÜksus.Size = new System.Drawing.Size(207, 22);
            this.SRTAvaÜksus.Text = "&Ava...";
            this.SRTAvaÜksus.Click += new System.EventHandler(this.SRTAvaÜksus_Click);
            // 
            // Eraldaja2
            // 
            this.Eraldaja2.Name = "Eraldaja2";
            this.Eraldaja2.Size = new System.Drawing.Size(204, 6);
            // 
            // SRTPaneHääldeÜksus
            // 
            this.SRTPaneHääldeÜksus.Name = "SRTPaneHääldeÜksus";
            this.SRTPaneHääldeÜksus.Size = new System.Drawing.Size(207, 22);
            this.SRTPaneHääldeÜksus.Text = "Pane &häälde";
            this.SRTPaneHääldeÜksus.Click += new System.EventHandler(this.SRTPaneHääldeÜksus_Click);
            // 
            // SRTPeataÜksus
            // 
            this.SRTPeataÜksus.Name = "SRTPeataÜksus";
            this.SRTPeataÜksus.Size = new System.Drawing.Size(207, 22);
            this.SRTPeataÜksus.Text = "&Peata";
            this.SRTPeataÜksus.Click += new System.EventHandler(this.SRTPeataÜksus_Click);
            // 
            // AbiMenüü
            // 
            this.AbiMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AbiMidagiÜksus});
            this.AbiMenüü.Name = "AbiMenüü";
            this.AbiMenüü.Size = new System.Drawing.Size(37, 20);
            this.AbiMenüü.Text = "&Abi";
            // 
            // AbiMidagiÜksus
            // 
            this.AbiMidagiÜksus.Name = "AbiMidagiÜksus";
            this.AbiMidagiÜksus.Size = new System.Drawing.Size(120, 22);
            this.AbiMidagiÜksus.Text = "&Midagi...";
            this.AbiMidagiÜksus.Click += new System.EventHandler(this.AbiMidagiÜksus_Click);
            // 
            // Eraldaja3
            // 
            this.Eraldaja3.Name = "Eraldaja3";
            this.Eraldaja3.Size = new System.Drawing.Size(204, 6);
            // 
            // SRTEemaldaMärgidÜksus
            // 
            this.SRTEemaldaMärgidÜksus.Name = "SRTEemaldaMärgidÜksus";
            this.SRTEemaldaMärgidÜksus.Size = new System.Drawing.Size(207, 22);
            this.SRTEemaldaMärgidÜksus.Text = "&Eemalda kirjavahemärgid";
            this.SRTEemaldaMärgidÜksus.Click += new System.EventHandler(this.SRTEemaldaMärgidÜksus_Click);
            // 
            // RaamAken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.RibaÜmbris);
            this.Controls.Add(this.Olekuriba);
            this.MainMenuStrip = this.Menüüriba;
            this.Name = "RaamAken";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SRT Lugeja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaamAken_FormClosing);
            this.Olekuriba.ResumeLayout(false);
            this.Olekuriba.PerformLayout();
            this.RibaÜmbris.ContentPanel.ResumeLayout(false);
            this.RibaÜmbris.ContentPanel.PerformLayout();
            this.RibaÜmbris.TopToolStripPanel.ResumeLayout(false);
            this.RibaÜmbris.TopToolStripPanel.PerformLayout();
            this.RibaÜmbris.ResumeLayout(false);
            this.RibaÜmbris.PerformLayout();
            this.Menüüriba.ResumeLayout(false);
            this.Menüüriba.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
