/*
 * Shows any array of objects in a list box that fills the form, and returns the chosen item, or
 * null if none is selected.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public partial class ValgListBoxForm : Form
    {
        public ValgListBoxForm(object[] objekterne)
        {
            InitializeComponent();
            listBox.Items.AddRange(objekterne);
        }

        public object GetSelectedItem()
        {
            return listBox.SelectedItem;
        }

    }
}
