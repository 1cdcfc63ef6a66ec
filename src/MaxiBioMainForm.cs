/*
 * Start window that keeps a reference to the façade's cinema-chain object, lists its cinemas and
 * opens the cinema, film and selection dialogs. The constructor loads test data, fetches the
 * object and fills the list box. Each File menu item follows the same order: replace the façade's
 * object, fetch it again, refill the list. Picking a cinema in the list box, or in the selection
 * dialog, opens the cinema form for that cinema. Dialogs are modal, so each one closes before the
 * main window reacts again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public class MaxiBioMainForm : Form
    {
        private Button btnTilBigrafForm;
        private ListBox lbxBiografer;
        private Button btnFyldBiografListBox;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem tomMaxiBioToolStripMenuItem;
        private ToolStripMenuItem opretMaxiBioMedTestdataToolStripMenuItem;
        private ToolStripMenuItem biografToolStripMenuItem;
        private ToolStripMenuItem filmToolStripMenuItem;
        private ToolStripMenuItem startListeMedBiograferToolStripMenuItem;
        /// <summary>
        /// This field must be fetched again after every call that replaces the façade's object.
        /// Otherwise the form keeps working on the old one.
        /// </summary>
        MaxiBio aktuelMaxiBio;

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
            this.btnTilBigrafForm = new System.Windows.Forms.Button();
            this.lbxBiografer = new System.Windows.Forms.ListBox();
            this.btnFyldBiografListBox = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tomMaxiBioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opretMaxiBioMedTestdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.biografToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startListeMedBiograferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTilBigrafForm
            // 
            this.btnTilBigrafForm.Location = new System.Drawing.Point(31, 26);
            this.btnTilBigrafForm.Name = "btnTilBigrafForm";
            this.btnTilBigrafForm.Size = new System.Drawing.Size(119, 23);
            this.btnTilBigrafForm.TabIndex = 0;
            this.btnTilBigrafForm.Text = "Til biograf formular";
            this.btnTilBigrafForm.UseVisualStyleBackColor = true;
            this.btnTilBigrafForm.Click += new System.EventHandler(this.btnTilBigrafForm_Click);
            // 
            // lbxBiografer
            // 
            this.lbxBiografer.FormattingEnabled = true;
            this.lbxBiografer.Location = new System.Drawing.Point(30, 55);
            this.lbxBiografer.Name = "lbxBiografer";
            this.lbxBiografer.Size = new System.Drawing.Size(120, 95);
            this.lbxBiografer.TabIndex = 1;
            this.lbxBiografer.SelectedIndexChanged += new System.EventHandler(this.lbxBiografer_SelectedIndexChanged);
            // 
            // btnFyldBiografListBox
            // 
            this.btnFyldBiografListBox.Location = new System.Drawing.Point(177, 26);
            this.btnFyldBiografListBox.Name = "btnFyldBiografListBox";
            this.btnFyldBiografListBox.Size = new System.Drawing.Size(173, 23);
            this.btnFyldBiografListBox.TabIndex = 2;
            this.btnFyldBiografListBox.Text = "Fyld Biograf ListBox";
            this.btnFyldBiografListBox.UseVisualStyleBackColor = true;
            this.btnFyldBiografListBox.Click += new System.EventHandler(this.btnFyldBiografListBox_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.biografToolStripMenuItem,
            this.filmToolStripMenuItem,
            this.startListeMedBiograferToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(475, 24);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tomMaxiBioToolStripMenuItem,
            this.opretMaxiBioMedTestdataToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // tomMaxiBioToolStripMenuItem
            // 
            this.tomMaxiBioToolStripMenuItem.Name = "tomMaxiBioToolStripMenuItem";
            this.tomMaxiBioToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.tomMaxiBioToolStripMenuItem.Text = "Tom MaxiBio";
            this.tomMaxiBioToolStripMenuItem.Click += new System.EventHandler(this.tomMaxiBioToolStripMenuItem_Click);
            // 
            // opretMaxiBioMedTestdataToolStripMenuItem
            // 
            this.opretMaxiBioMedTestdataToolStripMenuItem.Name = "opretMaxiBioMedTestdataToolStripMenuItem";
            this.opretMaxiBioMedTestdataToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.opretMaxiBioMedTestdataToolStripMenuItem.Text = "Opret MaxiBio med testdata";
            this.opretMaxiBioMedTestdataToolStripMenuItem.Click += new System.EventHandler(this.opretMaxiBioMedTestdataToolStripMenuItem_Click);
            // 
            // biografToolStripMenuItem
            // 
            this.biografToolStripMenuItem.Name = "biografToolStripMenuItem";
            this.biografToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.biografToolStripMenuItem.Text = "Biograf";
            this.biografToolStripMenuItem.Click += new System.EventHandler(this.biografToolStripMenuItem_Click);
            // 
            // filmToolStripMenuItem
            // 
            this.filmToolStripMenuItem.Name = "filmToolStripMenuItem";
            this.filmToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.filmToolStripMenuItem.Text = "Film";
            this.filmToolStripMenuItem.Click += new System.EventHandler(this.filmToolStripMenuItem_Click);
            // 
            // startListeMedBiograferToolStripMenuItem
            // 
            this.startListeMedBiograferToolStripMenuItem.Name = "startListeMedBiograferToolStripMenuItem";
            this.startListeMedBiograferToolStripMenuItem.Size = new System.Drawing.Size(138, 20);
            this.startListeMedBiograferToolStripMenuItem.Text = "Start Liste med Biografer";
            this.startListeMedBiograferToolStripMenuItem.Click += new System.EventHandler(this.startListeMedBiograferToolStripMenuItem_Click);
            // 
            // MaxiBioMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 273);
            this.Controls.Add(this.btnFyldBiografListBox);
            this.Controls.Add(this.lbxBiografer);
            this.Controls.Add(this.btnTilBigrafForm);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MaxiBioMainForm";
            this.Text = "MaxiBioMainForm";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public MaxiBioMainForm()
        {
            InitializeComponent();
            // Test data is loaded before the fetch, so the list starts out filled from it.
            MaxiBioFasade.OpretMaxiBioMedTestData();
            aktuelMaxiBio = MaxiBioFasade.GetMaxiBioObjektet();
            fyldBiografListBox();
        }
        /// <summary>
        /// metode til at åbne BiografForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTilBigrafForm_Click(object sender, EventArgs e)
        {
            // Passing null as the cinema opens the form with no cinema chosen.
            BiografForm nyForm = new BiografForm(aktuelMaxiBio, null);
            nyForm.ShowDialog();
        }

        /// <summary>
        /// metode der henter alle Biograf-objekterne til et array,
        /// tømmer biografListBoxen og smider den dernæst i listboxen.
        /// </summary>
        private void fyldBiografListBox()
        {
            // Clear runs before AddRange so that a refill does not duplicate entries. The items
            // are the cinema objects themselves, and the list box shows their ToString text.
            Biograf[] liste = aktuelMaxiBio.HentAlleBiografer();
            lbxBiografer.Items.Clear();
            lbxBiografer.Items.AddRange(liste);
        }
        private void btnFyldBiografListBox_Click(object sender, EventArgs e)
        {
            fyldBiografListBox();
        }

        private void lbxBiografer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, as a refill of the list does, and
            // then no form opens.
            Biograf valgtBiograf = lbxBiografer.SelectedItem as Biograf;
            if (valgtBiograf != null)
            {
                // The dialog shares the same façade object, so changes made there stay in it after
                // the dialog closes.
                BiografForm nyBiografForm = new BiografForm(aktuelMaxiBio, valgtBiograf);
                nyBiografForm.ShowDialog();
            }
        }

        private void biografToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BiografForm nyForm = new BiografForm(aktuelMaxiBio, null);
            nyForm.ShowDialog();
        }

        private void filmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The film form is opened without any cinema data.
            FilmForm nyForm = new FilmForm();
            nyForm.ShowDialog();
        }

        private void tomMaxiBioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The façade replaces its object, so the new one is fetched again.
            MaxiBioFasade.OpretTomMaxiBio();
            aktuelMaxiBio = MaxiBioFasade.GetMaxiBioObjektet();
            fyldBiografListBox();
        }

        private void opretMaxiBioMedTestdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same create, fetch and refill order as the constructor, so the list matches
            // the new object.
            MaxiBioFasade.OpretMaxiBioMedTestData();
            aktuelMaxiBio = MaxiBioFasade.GetMaxiBioObjektet();
            fyldBiografListBox();
        }

        private void startListeMedBiograferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The array is taken at the moment the menu is clicked, so the dialog shows the
            // cinemas as they are then.
            Biograf[] enBiografListe = aktuelMaxiBio.HentAlleBiografer();
            ValgListBoxForm nyValgListBoxForm = new ValgListBoxForm(enBiografListe);
            nyValgListBoxForm.ShowDialog();
            // The value is read only after the dialog closes. The as-cast gives null when the item
            // is missing or not a cinema, and then no form opens.
            Biograf valgtBiograf = nyValgListBoxForm.GetSelectedItem() as Biograf;
            if (valgtBiograf != null)
            {
                BiografForm enBiografForm = new BiografForm(aktuelMaxiBio, valgtBiograf);
                enBiografForm.ShowDialog();
            }
        }
    }
}
