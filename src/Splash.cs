using System.Windows.Forms;
using PrinoVex.Main;

namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    /// <summary>
    /// The start screen: the product's title and version.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
            label_Title.Text = ConfigurationManager.Title + " " + ConfigurationManager.AppVersion;
        }
    }
}
