/*
 * Lets the user create, find and edit the performances of one auditorium given at construction.
 * Each button first parses both the date box and the time box as integers and stops with a message
 * if either fails. Opret and Find replace the current performance, and Ret writes the parsed
 * values into it. Because the performance object is shared with the auditorium's list, edits show
 * up in later lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public class ForestillingForm : Form
    {

        /// <summary>
        /// Every create and find call goes to this auditorium. It is set only by the constructor.
        /// </summary>
        Biografsal aktuelBiografsal;
        /// <summary>
        /// The performance that Ret edits. Find sets it to null when nothing matches, which blocks
        /// Ret until a later Find or Opret succeeds.
        /// </summary>
        Forestilling aktuelForestilling;
        private Panel panForestilling;
        private Button btnRetForestilling;
        private Button btnOpretForestilling;
        private TextBox txtTidspunkt;
        private TextBox txtDato;
        private Button btnFindForestilling;
        private Label label2;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A null performance leaves both boxes empty.
        /// </summary>
        public ForestillingForm(Biografsal initBiografsal, Forestilling initForestilling)
        {
            InitializeComponent();
            this.aktuelBiografsal = initBiografsal;
            this.aktuelForestilling = initForestilling;
            if (aktuelForestilling != null)
            {
                txtDato.Text = aktuelForestilling.Dato.ToString();
                txtTidspunkt.Text = aktuelForestilling.Tidspunkt.ToString();
            }
        }

        private void btnOpretForestilling_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text in either box is reported, and nothing is created.
            if (!int.TryParse(txtDato.Text, out int dato) || !int.TryParse(txtTidspunkt.Text, out int tidspunkt))
            {
                MessageBox.Show("Dato og tidspunkt skal være tal");
                return;
            }

            // Uses the overload without a film. The result becomes the current performance, so Ret
            // can edit it at once.
            aktuelForestilling = aktuelBiografsal.OpretForestilling(dato, tidspunkt);
            
        }

        private void btnFindForestilling_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtDato.Text, out int dato) || !int.TryParse(txtTidspunkt.Text, out int tidspunkt))
            {
                MessageBox.Show("Dato og tidspunkt skal være tal");
                return;
            }

            // Both values must match exactly, so date 5 with time 20 does not find a performance
            // at date 5, time 21.
            aktuelForestilling = aktuelBiografsal.FindForestilling(dato, tidspunkt);

            if(aktuelForestilling == null) MessageBox.Show("Forestilling findes ikke");
        }

        private void btnRetForestilling_Click(object sender, EventArgs e)
        {
            if (aktuelForestilling == null)
            {
                MessageBox.Show("Du skal først finde en forestilling");
            }
            else
            {
                if (!int.TryParse(txtDato.Text, out int dato) || !int.TryParse(txtTidspunkt.Text, out int tidspunkt))
                {
                    MessageBox.Show("Dato og tidspunkt skal være tal");
                    return;
                }

                // The performance is changed in place and stays in the auditorium's list, so later
                // lookups find it under the new date and time.
                aktuelForestilling.Dato = dato;
                aktuelForestilling.Tidspunkt = tidspunkt;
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
            this.panForestilling = new System.Windows.Forms.Panel();
            this.btnFindForestilling = new System.Windows.Forms.Button();
            this.txtDato = new System.Windows.Forms.TextBox();
            this.txtTidspunkt = new System.Windows.Forms.TextBox();
            this.btnOpretForestilling = new System.Windows.Forms.Button();
            this.btnRetForestilling = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panForestilling.SuspendLayout();
            this.SuspendLayout();
            // 
            // panForestilling
            // 
            this.panForestilling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panForestilling.Controls.Add(this.label2);
            this.panForestilling.Controls.Add(this.label1);
            this.panForestilling.Controls.Add(this.btnRetForestilling);
            this.panForestilling.Controls.Add(this.btnOpretForestilling);
            this.panForestilling.Controls.Add(this.txtTidspunkt);
            this.panForestilling.Controls.Add(this.txtDato);
            this.panForestilling.Controls.Add(this.btnFindForestilling);
            this.panForestilling.Location = new System.Drawing.Point(43, 30);
            this.panForestilling.Name = "panForestilling";
            this.panForestilling.Size = new System.Drawing.Size(355, 138);
            this.panForestilling.TabIndex = 0;
            // 
            // btnFindForestilling
            // 
            this.btnFindForestilling.Location = new System.Drawing.Point(250, 44);
            this.btnFindForestilling.Name = "btnFindForestilling";
            this.btnFindForestilling.Size = new System.Drawing.Size(75, 23);
            this.btnFindForestilling.TabIndex = 0;
            this.btnFindForestilling.Text = "Find";
            this.btnFindForestilling.UseVisualStyleBackColor = true;
            this.btnFindForestilling.Click += new System.EventHandler(this.btnFindForestilling_Click);
            // 
            // txtDato
            // 
            this.txtDato.Location = new System.Drawing.Point(88, 18);
            this.txtDato.Name = "txtDato";
            this.txtDato.Size = new System.Drawing.Size(100, 20);
            this.txtDato.TabIndex = 1;
            // 
            // txtTidspunkt
            // 
            this.txtTidspunkt.Location = new System.Drawing.Point(88, 44);
            this.txtTidspunkt.Name = "txtTidspunkt";
            this.txtTidspunkt.Size = new System.Drawing.Size(100, 20);
            this.txtTidspunkt.TabIndex = 2;
            // 
            // btnOpretForestilling
            // 
            this.btnOpretForestilling.Location = new System.Drawing.Point(250, 15);
            this.btnOpretForestilling.Name = "btnOpretForestilling";
            this.btnOpretForestilling.Size = new System.Drawing.Size(75, 23);
            this.btnOpretForestilling.TabIndex = 3;
            this.btnOpretForestilling.Text = "Opret";
            this.btnOpretForestilling.UseVisualStyleBackColor = true;
            this.btnOpretForestilling.Click += new System.EventHandler(this.btnOpretForestilling_Click);
            // 
            // btnRetForestilling
            // 
            this.btnRetForestilling.Location = new System.Drawing.Point(250, 73);
            this.btnRetForestilling.Name = "btnRetForestilling";
            this.btnRetForestilling.Size = new System.Drawing.Size(75, 23);
            this.btnRetForestilling.TabIndex = 4;
            this.btnRetForestilling.Text = "Ret";
            this.btnRetForestilling.UseVisualStyleBackColor = true;
            this.btnRetForestilling.Click += new System.EventHandler(this.btnRetForestilling_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Dato";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Tidspunkt";
            // 
            // ForestillingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 319);
            this.Controls.Add(this.panForestilling);
            this.Name = "ForestillingForm";
            this.Text = "ForestillingForm";
            this.panForestilling.ResumeLayout(false);
            this.panForestilling.PerformLayout();
            this.ResumeLayout(false);

        }

        
    }
}
