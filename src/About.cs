using System;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class About : Form
    {
        public About()
        {
            // Creates the label and the OK button, whose Click handler closes the form.
            InitializeComponent();
        }

        private void btnAboutOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
