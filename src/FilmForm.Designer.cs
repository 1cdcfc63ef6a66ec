using System;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    partial class FilmForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.panFilm = new System.Windows.Forms.Panel();
            this.btnOpretFilm = new System.Windows.Forms.Button();
            this.btnFindFilm = new System.Windows.Forms.Button();
            this.btnRetFilm = new System.Windows.Forms.Button();
            this.txtFilmTitel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilmGenre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFilmSkuespillere = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFilmResume = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFilmVarighed = new System.Windows.Forms.TextBox();
            this.chkFilmThx = new System.Windows.Forms.CheckBox();
            this.panFilm.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFilm
            // 
            this.panFilm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFilm.Controls.Add(this.chkFilmThx);
            this.panFilm.Controls.Add(this.label5);
            this.panFilm.Controls.Add(this.txtFilmVarighed);
            this.panFilm.Controls.Add(this.label4);
            this.panFilm.Controls.Add(this.txtFilmResume);
            this.panFilm.Controls.Add(this.label3);
            this.panFilm.Controls.Add(this.txtFilmSkuespillere);
            this.panFilm.Controls.Add(this.label2);
            this.panFilm.Controls.Add(this.txtFilmGenre);
            this.panFilm.Controls.Add(this.label1);
            this.panFilm.Controls.Add(this.txtFilmTitel);
            this.panFilm.Controls.Add(this.btnRetFilm);
            this.panFilm.Controls.Add(this.btnFindFilm);
            this.panFilm.Controls.Add(this.btnOpretFilm);
            this.panFilm.Location = new System.Drawing.Point(53, 43);
            this.panFilm.Name = "panFilm";
            this.panFilm.Size = new System.Drawing.Size(486, 360);
            this.panFilm.TabIndex = 0;
            // 
            // btnOpretFilm
            // 
            this.btnOpretFilm.Location = new System.Drawing.Point(380, 29);
            this.btnOpretFilm.Name = "btnOpretFilm";
            this.btnOpretFilm.Size = new System.Drawing.Size(75, 23);
            this.btnOpretFilm.TabIndex = 0;
            this.btnOpretFilm.Text = "Opret";
            this.btnOpretFilm.UseVisualStyleBackColor = true;
            this.btnOpretFilm.Click += new System.EventHandler(this.btnOpretFilm_Click);
            // 
            // btnFindFilm
            // 
            this.btnFindFilm.Location = new System.Drawing.Point(380, 58);
            this.btnFindFilm.Name = "btnFindFilm";
            this.btnFindFilm.Size = new System.Drawing.Size(75, 23);
            this.btnFindFilm.TabIndex = 1;
            this.btnFindFilm.Text = "Find";
            this.btnFindFilm.UseVisualStyleBackColor = true;
            this.btnFindFilm.Click += new System.EventHandler(this.btnFindFilm_Click);
            // 
            // btnRetFilm
            // 
            this.btnRetFilm.Location = new System.Drawing.Point(380, 87);
            this.btnRetFilm.Name = "btnRetFilm";
            this.btnRetFilm.Size = new System.Drawing.Size(75, 23);
            this.btnRetFilm.TabIndex = 2;
            this.btnRetFilm.Text = "Ret";
            this.btnRetFilm.UseVisualStyleBackColor = true;
            this.btnRetFilm.Click += new System.EventHandler(this.btnRetFilm_Click);
            // 
            // txtFilmTitel
            // 
            this.txtFilmTitel.Location = new System.Drawing.Point(132, 29);
            this.txtFilmTitel.Name = "txtFilmTitel";
            this.txtFilmTitel.Size = new System.Drawing.Size(100, 20);
            this.txtFilmTitel.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Titel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Genre";
            // 
            // txtFilmGenre
            // 
            this.txtFilmGenre.Location = new System.Drawing.Point(132, 55);
            this.txtFilmGenre.Name = "txtFilmGenre";
            this.txtFilmGenre.Size = new System.Drawing.Size(100, 20);
            this.txtFilmGenre.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Skuespillere";
            // 
            // txtFilmSkuespillere
            // 
            this.txtFilmSkuespillere.Location = new System.Drawing.Point(132, 130);
            this.txtFilmSkuespillere.Multiline = true;
            this.txtFilmSkuespillere.Name = "txtFilmSkuespillere";
            this.txtFilmSkuespillere.Size = new System.Drawing.Size(323, 78);
            this.txtFilmSkuespillere.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 220);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Resumé";
            // 
            // txtFilmResume
            // 
            this.txtFilmResume.Location = new System.Drawing.Point(132, 214);
            this.txtFilmResume.Multiline = true;
            this.txtFilmResume.Name = "txtFilmResume";
            this.txtFilmResume.Size = new System.Drawing.Size(323, 124);
            this.txtFilmResume.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Varighed";
            // 
            // txtFilmVarighed
            // 
            this.txtFilmVarighed.Location = new System.Drawing.Point(132, 104);
            this.txtFilmVarighed.Name = "txtFilmVarighed";
            this.txtFilmVarighed.Size = new System.Drawing.Size(100, 20);
            this.txtFilmVarighed.TabIndex = 11;
            // 
            // chkFilmThx
            // 
            this.chkFilmThx.AutoSize = true;
            this.chkFilmThx.Location = new System.Drawing.Point(132, 81);
            this.chkFilmThx.Name = "chkFilmThx";
            this.chkFilmThx.Size = new System.Drawing.Size(44, 17);
            this.chkFilmThx.TabIndex = 13;
            this.chkFilmThx.Text = "Thx";
            this.chkFilmThx.UseVisualStyleBackColor = true;
            // 
            // FilmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 450);
            this.Controls.Add(this.panFilm);
            this.Name = "FilmForm";
            this.Text = "FilmForm";
            this.panFilm.ResumeLayout(false);
            this.panFilm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panFilm;
        private System.Windows.Forms.TextBox txtFilmTitel;
        private System.Windows.Forms.Button btnRetFilm;
        private System.Windows.Forms.Button btnFindFilm;
        private System.Windows.Forms.Button btnOpretFilm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFilmResume;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFilmSkuespillere;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilmGenre;
        private System.Windows.Forms.CheckBox chkFilmThx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFilmVarighed;
   }
}
