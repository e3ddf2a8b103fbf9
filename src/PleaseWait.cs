using System.Windows.Forms;

namespace GalreVan
{
    public partial class PleaseWait : Form
    {
        public PleaseWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the bar and repaints at once: the caller holds the UI thread while it waits.
        /// </summary>
        public void UpdateProgressBar(int value)
        {
            PleaseWaitProgressBar.Value = value;
            this.Refresh();
        }
    }
}
