using System;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    partial class BiografForm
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
            this.btnOpretBiograf = new System.Windows.Forms.Button();
            this.txtBiografnavn = new System.Windows.Forms.TextBox();
            this.panBiograf = new System.Windows.Forms.Panel();
            this.btnFindBiograf = new System.Windows.Forms.Button();
            this.btnRetBiograf = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTilSale = new System.Windows.Forms.Button();
            this.lbxBiografsale = new System.Windows.Forms.ListBox();
            this.panBiograf.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpretBiograf
            // 
            this.btnOpretBiograf.Location = new System.Drawing.Point(236, 13);
            this.btnOpretBiograf.Name = "btnOpretBiograf";
            this.btnOpretBiograf.Size = new System.Drawing.Size(75, 23);
            this.btnOpretBiograf.TabIndex = 0;
            this.btnOpretBiograf.Text = "Opret";
            this.btnOpretBiograf.UseVisualStyleBackColor = true;
            this.btnOpretBiograf.Click += new System.EventHandler(this.btnOpretBiograf_Click);
            // 
            // txtBiografnavn
            // 
            this.txtBiografnavn.Location = new System.Drawing.Point(95, 13);
            this.txtBiografnavn.Name = "txtBiografnavn";
            this.txtBiografnavn.Size = new System.Drawing.Size(100, 20);
            this.txtBiografnavn.TabIndex = 1;
            // 
            // panBiograf
            // 
            this.panBiograf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBiograf.Controls.Add(this.btnFindBiograf);
            this.panBiograf.Controls.Add(this.btnRetBiograf);
            this.panBiograf.Controls.Add(this.label1);
            this.panBiograf.Controls.Add(this.txtBiografnavn);
            this.panBiograf.Controls.Add(this.btnOpretBiograf);
            this.panBiograf.Location = new System.Drawing.Point(56, 46);
            this.panBiograf.Name = "panBiograf";
            this.panBiograf.Size = new System.Drawing.Size(354, 109);
            this.panBiograf.TabIndex = 2;
            // 
            // btnFindBiograf
            // 
            this.btnFindBiograf.Location = new System.Drawing.Point(236, 42);
            this.btnFindBiograf.Name = "btnFindBiograf";
            this.btnFindBiograf.Size = new System.Drawing.Size(75, 23);
            this.btnFindBiograf.TabIndex = 4;
            this.btnFindBiograf.Text = "Find";
            this.btnFindBiograf.UseVisualStyleBackColor = true;
            this.btnFindBiograf.Click += new System.EventHandler(this.btnFindBiograf_Click);
            // 
            // btnRetBiograf
            // 
            this.btnRetBiograf.Location = new System.Drawing.Point(236, 71);
            this.btnRetBiograf.Name = "btnRetBiograf";
            this.btnRetBiograf.Size = new System.Drawing.Size(75, 23);
            this.btnRetBiograf.TabIndex = 3;
            this.btnRetBiograf.Text = "Ret";
            this.btnRetBiograf.UseVisualStyleBackColor = true;
            this.btnRetBiograf.Click += new System.EventHandler(this.btnRetBiograf_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Navn";
            // 
            // btnTilSale
            // 
            this.btnTilSale.Location = new System.Drawing.Point(342, 175);
            this.btnTilSale.Name = "btnTilSale";
            this.btnTilSale.Size = new System.Drawing.Size(75, 23);
            this.btnTilSale.TabIndex = 3;
            this.btnTilSale.Text = "Til Sale";
            this.btnTilSale.UseVisualStyleBackColor = true;
            this.btnTilSale.Click += new System.EventHandler(this.btnTilSale_Click);
            // 
            // lbxBiografsale
            // 
            this.lbxBiografsale.FormattingEnabled = true;
            this.lbxBiografsale.Location = new System.Drawing.Point(56, 175);
            this.lbxBiografsale.Name = "lbxBiografsale";
            this.lbxBiografsale.Size = new System.Drawing.Size(251, 95);
            this.lbxBiografsale.TabIndex = 4;
            this.lbxBiografsale.SelectedIndexChanged += new System.EventHandler(this.lbxBiografsale_SelectedIndexChanged);
            // 
            // BiografForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 293);
            this.Controls.Add(this.lbxBiografsale);
            this.Controls.Add(this.btnTilSale);
            this.Controls.Add(this.panBiograf);
            this.Name = "BiografForm";
            this.Text = "BiografForm";
            this.panBiograf.ResumeLayout(false);
            this.panBiograf.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOpretBiograf;
        private System.Windows.Forms.TextBox txtBiografnavn;
        private System.Windows.Forms.Panel panBiograf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFindBiograf;
        private System.Windows.Forms.Button btnRetBiograf;
        private System.Windows.Forms.Button btnTilSale;
        private System.Windows.Forms.ListBox lbxBiografsale;
   }
}
