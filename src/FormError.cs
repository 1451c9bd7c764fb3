/*
 * Shows a report of error lines and keeps the window open until the user types a random code into
 * a box. The constructor picks the code and loads the localized labels from mainForm. The caller
 * fills listaerrori, then calls SetErrori to build the report. The esci flag, checked in
 * FormClosing, cancels every close until btEsci_Click sees a matching code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    public class FormError : Form
    {
        private IContainer components;

        private TextBox tBReport;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button btEsci;
        private Label lbTesto;
        private Label lb1;
        private Label lb2;
        /// <summary>
        /// Source of the resource manager rm and culture used for every localized text here.
        /// </summary>
        private MainForm mainForm;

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
            this.tBReport = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btEsci = new System.Windows.Forms.Button();
            this.lbTesto = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tBReport
            // 
            this.tBReport.Location = new System.Drawing.Point(13, 24);
            this.tBReport.Multiline = true;
            this.tBReport.Name = "tBReport";
            this.tBReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBReport.Size = new System.Drawing.Size(635, 203);
            this.tBReport.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(329, 249);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(118, 20);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(329, 291);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(118, 20);
            this.textBox2.TabIndex = 2;
            // 
            // btEsci
            // 
            this.btEsci.Location = new System.Drawing.Point(502, 291);
            this.btEsci.Name = "btEsci";
            this.btEsci.Size = new System.Drawing.Size(75, 23);
            this.btEsci.TabIndex = 3;
            this.btEsci.Text = "Ok";
            this.btEsci.UseVisualStyleBackColor = true;
            this.btEsci.Click += new System.EventHandler(this.btEsci_Click);
            // 
            // lbTesto
            // 
            this.lbTesto.AutoSize = true;
            this.lbTesto.Location = new System.Drawing.Point(13, 249);
            this.lbTesto.Name = "lbTesto";
            this.lbTesto.Size = new System.Drawing.Size(0, 13);
            this.lbTesto.TabIndex = 4;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(58, 252);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(243, 13);
            this.lb1.TabIndex = 5;
            this.lb1.Text = "Per chiudere la finestra ricopiare questo codice =>";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(200, 294);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(101, 13);
            this.lb2.TabIndex = 6;
            this.lb2.Text = "in questa casella =>";
            // 
            // FormError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 362);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.lbTesto);
            this.Controls.Add(this.btEsci);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tBReport);
            this.Name = "FormError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormError";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormError_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each entry becomes one report line, so it must be filled before SetErrori runs.
        /// </summary>
        public List<string> listaerrori = new List<string>();
        private Random random = new Random();
        private bool esci = true;
    
        public FormError(MainForm mainForm)
        {
            InitializeComponent();
            // The upper bound is exclusive, so the code is always four digits, from 1000 to 4999.
            int code = random.Next(1000, 5000);
            textBox1.Text = code.ToString();
            this.mainForm = mainForm;

            lb1.Text = mainForm.rm.GetString("ERROR_LB1", mainForm.culture) + " =>";
            lb2.Text = mainForm.rm.GetString("ERROR_LB2", mainForm.culture) + " =>";
        }

        public void SetErrori()
        {
            tBReport.Text = mainForm.rm.GetString("ERROR_WARNING1", mainForm.culture) + "\r\n" + mainForm.rm.GetString("ERROR_WARNING2", mainForm.culture) + "\r\n\r\n";
            foreach (string errore in this.listaerrori)
            {
                tBReport.Text += errore + "\r\n";
            }
        }

        private void btEsci_Click(object sender, EventArgs e)
        {
            // Only the typed text is trimmed, so " 2345 " matches the code 2345.
            if (textBox2.Text.Trim() == textBox1.Text)
            {
                esci = false;
                this.Close();
            }
        }

        private void FormError_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close attempt, including the title-bar button, is cancelled while esci is true.
            e.Cancel = esci;
        }
    }
}
