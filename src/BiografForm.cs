/*
 * Edits one cinema inside a shared MaxiBio. aktuelBiograf is the current cinema; it is set by the
 * constructor, by Opret or by Find, and both Ret and the room buttons act on it. After each change
 * of current cinema the list box is refilled from that cinema's rooms. Choosing a room opens
 * BioGrafSalForm modally for that room.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public partial class BiografForm : Form
    {
        private MaxiBio aktuelMaxiBio;
        /// <summary>
        /// This is null when the form is opened without a cinema or after a failed search; Ret
        /// checks for that case.
        /// </summary>
        private Biograf aktuelBiograf;

        public BiografForm(MaxiBio initMaxiBio, Biograf initBiograf)
        {
            InitializeComponent();
            aktuelMaxiBio = initMaxiBio;
            aktuelBiograf = initBiograf;
            // A null cinema gives a blank form with nothing to list.
            if (aktuelBiograf != null)
            {
                txtBiografnavn.Text = aktuelBiograf.Biografnavn;
                fyldBiografsalListBox();
            }
        }
        private void fyldBiografsalListBox()
        {
            Biografsal[] bsArray = aktuelBiograf.HentAlleBiografsale();
            // Clearing before AddRange makes the list show exactly the current cinema's rooms. The
            // items are the room objects themselves, so SelectedItem can be cast back.
            lbxBiografsale.Items.Clear();
            lbxBiografsale.Items.AddRange(bsArray);
        }

        private void btnOpretBiograf_Click(object sender, EventArgs e)
        {
            string biografnavn = txtBiografnavn.Text;
            // A new cinema has no rooms yet, so the refill empties the list.
            aktuelBiograf = aktuelMaxiBio.OpretBiograf(biografnavn);
            fyldBiografsalListBox();
        }

        private void btnFindBiograf_Click(object sender, EventArgs e)
        {
            string biografnavn = txtBiografnavn.Text;

            // The match is partial and ignores case, so the text box keeps what was typed rather
            // than the found cinema's full name.
            aktuelBiograf = aktuelMaxiBio.FindBiograf(biografnavn);
            if (aktuelBiograf == null)
            {
                // No cinema is current after a miss, so the previous cinema's rooms go too.
                lbxBiografsale.Items.Clear();
                MessageBox.Show("Biograf findes ikke");
            }
            else
            {
                fyldBiografsalListBox();
            }
        }

        private void btnRetBiograf_Click(object sender, EventArgs e)
        {
            if (aktuelBiograf == null)
            {
                MessageBox.Show("Du skal først finde biograf");
                return;
            }
            String biografnavn = txtBiografnavn.Text;
            // This renames the object in place, so a cinema that came from OpretBiograf or
            // FindBiograf shows the new name in MaxiBio's list as well.
            aktuelBiograf.Biografnavn = biografnavn;
        }

        private void btnTilSale_Click(object sender, EventArgs e)
        {
            BioGrafSalForm bsForm = new BioGrafSalForm(aktuelBiograf, null);
            // ShowDialog blocks until the room form closes, and the room list is not refilled
            // afterwards.
            bsForm.ShowDialog();

        }

        private void lbxBiografsale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast yields null when nothing is selected.
            Biografsal aktuelBiografsal = lbxBiografsale.SelectedItem as Biografsal;
            // Clearing the list clears the selection too; then no room is chosen and no form opens.
            if (aktuelBiografsal != null)
            {
                BioGrafSalForm bsForm = new BioGrafSalForm(aktuelBiograf, aktuelBiografsal);
                bsForm.ShowDialog();
            }
        }
    }
}
