using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Icon of an alert.
    /// </summary>
    public enum IconType
    {
        INFORMATION = MessageBoxIcon.Information,
        QUESTION = MessageBoxIcon.Question
    }
}
