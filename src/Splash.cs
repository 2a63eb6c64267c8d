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

        /// <summary>
        /// Mono raises Shown inside Show(): the pending paint is handled here, so the screen is
        /// drawn before doSplash sleeps. Windows raises Shown later and paints in Update().
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
        }
    }
}
