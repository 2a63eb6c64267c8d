using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons of an alert.
    /// </summary>
    public enum Choice
    {
        OK = MessageBoxButtons.OK,
        YESNO = MessageBoxButtons.YesNo
    }
}
