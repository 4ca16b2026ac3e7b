/*
 * Borderless top-most loading window that LoadingHelper shows and disposes.
 */
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Self.Help
{
    public partial class frmLoading : Form
    {
        public frmLoading()
        {
            InitializeComponent();
        }
    }
}
