using System.Windows.Forms;

namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    /// <summary>
    /// The Find dialog. FrmMain fills panel_Main with a FindUserControl.
    /// </summary>
    public partial class FrmFind : Form
    {
        public FrmFind()
        {
            InitializeComponent();
        }
    }
}
