/*
 * Lets the user create, find and edit the auditoriums of one cinema, and opens the performance
 * form for the current auditorium. The constructor receives the cinema and an optional auditorium
 * and copies their values into the boxes. Opret and Find need a cinema. Opret, Find and the
 * constructor set the current auditorium, which Ret and Til forestillinger then require. Ret
 * writes the box values straight into that object, so any other holder of the same reference sees
 * the new values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public class BioGrafSalForm : Form
    {
        TextBox txtSalnavn;
        CheckBox chkThx;
        TextBox txtAntalpladser;
        Label label1;
        Label label2;
        Panel panBiografsal;
        Button BtnRetSal;
        Button btnFindSal;
        Button btnOpretSal;
        Label label3;
        TextBox txtBiografnavn;
        Button btnTilForestillinger;
        /// <summary>
        /// The cinema that auditoriums are created in and searched in. It is assigned only in the
        /// constructor, so when it is null, Opret and Find stay blocked for the life of the form.
        /// </summary>
        Biograf aktuelBiograf;
        /// <summary>
        /// The auditorium that Ret edits and Til forestillinger opens. It is set by the
        /// constructor, by Opret, and by Find, which sets it to null when the search fails.
        /// </summary>
        Biografsal aktuelBiografsal;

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
            this.txtSalnavn = new System.Windows.Forms.TextBox();
            this.chkThx = new System.Windows.Forms.CheckBox();
            this.txtAntalpladser = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panBiografsal = new System.Windows.Forms.Panel();
            this.BtnRetSal = new System.Windows.Forms.Button();
            this.btnFindSal = new System.Windows.Forms.Button();
            this.btnOpretSal = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBiografnavn = new System.Windows.Forms.TextBox();
            this.btnTilForestillinger = new System.Windows.Forms.Button();
            this.panBiografsal.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSalnavn
            // 
            this.txtSalnavn.Location = new System.Drawing.Point(77, 13);
            this.txtSalnavn.Name = "txtSalnavn";
            this.txtSalnavn.Size = new System.Drawing.Size(100, 20);
            this.txtSalnavn.TabIndex = 0;
            // 
            // chkThx
            // 
            this.chkThx.AutoSize = true;
            this.chkThx.Location = new System.Drawing.Point(77, 39);
            this.chkThx.Name = "chkThx";
            this.chkThx.Size = new System.Drawing.Size(44, 17);
            this.chkThx.TabIndex = 1;
            this.chkThx.Text = "Thx";
            this.chkThx.UseVisualStyleBackColor = true;
            // 
            // txtAntalpladser
            // 
            this.txtAntalpladser.Location = new System.Drawing.Point(77, 62);
            this.txtAntalpladser.Name = "txtAntalpladser";
            this.txtAntalpladser.Size = new System.Drawing.Size(100, 20);
            this.txtAntalpladser.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Salens navn";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Antal pladser";
            // 
            // panBiografsal
            // 
            this.panBiografsal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBiografsal.Controls.Add(this.BtnRetSal);
            this.panBiografsal.Controls.Add(this.btnFindSal);
            this.panBiografsal.Controls.Add(this.btnOpretSal);
            this.panBiografsal.Controls.Add(this.txtSalnavn);
            this.panBiografsal.Controls.Add(this.label2);
            this.panBiografsal.Controls.Add(this.chkThx);
            this.panBiografsal.Controls.Add(this.label1);
            this.panBiografsal.Controls.Add(this.txtAntalpladser);
            this.panBiografsal.Location = new System.Drawing.Point(32, 38);
            this.panBiografsal.Name = "panBiografsal";
            this.panBiografsal.Size = new System.Drawing.Size(362, 100);
            this.panBiografsal.TabIndex = 5;
            // 
            // BtnRetSal
            // 
            this.BtnRetSal.Location = new System.Drawing.Point(206, 59);
            this.BtnRetSal.Name = "BtnRetSal";
            this.BtnRetSal.Size = new System.Drawing.Size(75, 23);
            this.BtnRetSal.TabIndex = 7;
            this.BtnRetSal.Text = "Ret sal";
            this.BtnRetSal.UseVisualStyleBackColor = true;
            this.BtnRetSal.Click += new System.EventHandler(this.BtnRetSal_Click);
            // 
            // btnFindSal
            // 
            this.btnFindSal.Location = new System.Drawing.Point(206, 33);
            this.btnFindSal.Name = "btnFindSal";
            this.btnFindSal.Size = new System.Drawing.Size(75, 23);
            this.btnFindSal.TabIndex = 6;
            this.btnFindSal.Text = "Find sal";
            this.btnFindSal.UseVisualStyleBackColor = true;
            this.btnFindSal.Click += new System.EventHandler(this.btnFindSal_Click);
            // 
            // btnOpretSal
            // 
            this.btnOpretSal.Location = new System.Drawing.Point(206, 9);
            this.btnOpretSal.Name = "btnOpretSal";
            this.btnOpretSal.Size = new System.Drawing.Size(75, 23);
            this.btnOpretSal.TabIndex = 5;
            this.btnOpretSal.Text = "Opret sal";
            this.btnOpretSal.UseVisualStyleBackColor = true;
            this.btnOpretSal.Click += new System.EventHandler(this.btnOpretSal_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Biografnavn";
            // 
            // txtBiografnavn
            // 
            this.txtBiografnavn.Location = new System.Drawing.Point(116, 12);
            this.txtBiografnavn.Name = "txtBiografnavn";
            this.txtBiografnavn.Size = new System.Drawing.Size(150, 20);
            this.txtBiografnavn.TabIndex = 7;
            // 
            // btnTilForestillinger
            // 
            this.btnTilForestillinger.Location = new System.Drawing.Point(32, 150);
            this.btnTilForestillinger.Name = "btnTilForestillinger";
            this.btnTilForestillinger.Size = new System.Drawing.Size(119, 23);
            this.btnTilForestillinger.TabIndex = 8;
            this.btnTilForestillinger.Text = "Til forestillinger";
            this.btnTilForestillinger.UseVisualStyleBackColor = true;
            this.btnTilForestillinger.Click += new System.EventHandler(this.btnTilForestillinger_Click);
            // 
            // BioGrafSalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 273);
            this.Controls.Add(this.btnTilForestillinger);
            this.Controls.Add(this.txtBiografnavn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panBiografsal);
            this.Name = "BioGrafSalForm";
            this.Text = "BioGrafSalForm";
            this.panBiografsal.ResumeLayout(false);
            this.panBiografsal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Either argument may be null, and only the non-null ones fill the boxes. A null cinema
        /// leaves the cinema name box empty.
        /// </summary>
        public BioGrafSalForm(Biograf initBiograf, Biografsal initBiografsal )
        {
            InitializeComponent();
            this.aktuelBiograf = initBiograf;
            this.aktuelBiografsal = initBiografsal;

            if(aktuelBiograf != null)
            {
                txtBiografnavn.Text = aktuelBiograf.Biografnavn;
            }
          
            if (aktuelBiografsal != null)
            {
              
                txtSalnavn.Text = aktuelBiografsal.Navn;
                txtAntalpladser.Text = aktuelBiografsal.AntalPladser.ToString();
                chkThx.Checked = aktuelBiografsal.Thx;
            }
         
        }

        private void btnOpretSal_Click(object sender, EventArgs e)
        {
            if (aktuelBiograf == null)
            {
                MessageBox.Show("Find først en biograf");
                return;
            }
            string nyNavn = txtSalnavn.Text;
            // TryParse turns down empty or non-numeric text such as "12a", and then nothing is
            // created. A signed value such as "-5" passes.
            if (!int.TryParse(txtAntalpladser.Text, out int nyAntalpladser))
            {
                MessageBox.Show("Antal pladser skal være et tal");
                return;
            }
            bool nyThx = chkThx.Checked;

            // The new auditorium becomes current, so Ret edits it right away.
            aktuelBiografsal = aktuelBiograf.OpretBiografsal(nyNavn, nyThx, nyAntalpladser);
        }

        private void btnFindSal_Click(object sender, EventArgs e)
        {
            if (aktuelBiograf == null)
            {
                MessageBox.Show("Find først en biograf");
                return;
            }
            string søgNavn = txtSalnavn.Text;


            // A null result means no auditorium matched the typed name.
            Biografsal foundSal = aktuelBiograf.FindBiografsal(søgNavn);

            if (foundSal != null)
            {
                aktuelBiografsal = foundSal;
                txtSalnavn.Text = aktuelBiografsal.Navn;
                // The boxes are refreshed from the found object, so a following Ret starts from
                // its stored values.
                txtAntalpladser.Text = aktuelBiografsal.AntalPladser.ToString();
                chkThx.Checked = aktuelBiografsal.Thx;
            }
            else
            {
                MessageBox.Show("Sal findes ikke");
                // After a failed search, Ret and Til forestillinger are blocked until a later Find
                // or Opret succeeds. The boxes keep the typed text.
                aktuelBiografsal = null;
            }
        }

        private void BtnRetSal_Click(object sender, EventArgs e)
        {
            if (aktuelBiografsal == null)
            {
                MessageBox.Show("Find først en sal");
            }
            else
            {
                string nyNavn = txtSalnavn.Text;
            // The seat count is checked before any property is written, so bad input leaves the
            // name and Thx unchanged as well.
            if (!int.TryParse(txtAntalpladser.Text, out int nyAntalpladser))
            {
                MessageBox.Show("Antal pladser skal være et tal");
                return;
            }
            bool nyThx = chkThx.Checked;

            // The existing object is changed in place, and no new auditorium is added to the
            // cinema.
            aktuelBiografsal.Navn = nyNavn;
            aktuelBiografsal.Thx = nyThx;
            aktuelBiografsal.AntalPladser = nyAntalpladser;
            }
            
        }

        private void btnTilForestillinger_Click(object sender, EventArgs e)
        {
            if (aktuelBiografsal == null)
            {
                MessageBox.Show("Find først en sal");
                return;
            }
            // Passing null as the performance opens the form with empty boxes. ShowDialog blocks
            // this form until that one closes.
            ForestillingForm fForm = new ForestillingForm(aktuelBiografsal, null);
            fForm.ShowDialog();
        }
    }
}
