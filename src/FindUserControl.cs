/*
 * Collects the logon and the drive choice for a search. The constructor fills the drive box with
 * this computer's drives. OK copies the entered values into the public fields and then raises
 * OkBtnClickEvt with the control itself, so the subscriber reads them from there. Cancel only
 * raises CancelBtnClickEvt. Each handler logs exceptions to FrmMain's logger instead of letting
 * them escape.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    /// <summary>
    /// The Find dialog's content: the logon to search with and the drives to search. The public
    /// fields hold what was entered when OK is clicked.
    /// </summary>
    public partial class FindUserControl : UserControl
    {
        public delegate void OnOkBtnClick(FindUserControl p_objFindUsrCntrl);
        public delegate void OnCancelClick();
        public event OnOkBtnClick OkBtnClickEvt;
        public event OnCancelClick CancelBtnClickEvt;

        /// <summary>
        /// These stay null until OK is first clicked and are overwritten on each click; m_strDrive
        /// is the box's text, typed or picked (e.g. "C:\"), and is taken even while All drives is
        /// checked.
        /// </summary>
        public string m_strUserName, m_strPassword, m_strDrive;
        public bool m_blAllDrive;

        public FindUserControl()
        {
            InitializeComponent();
            try
            {
                // GetDrives lists every drive type, including removable and network drives, not
                // only the fixed ones that FileFinder reports for a host.
                foreach (DriveInfo objDrive in DriveInfo.GetDrives())
                {
                    comboBox_Drive.Items.Add(objDrive.Name);
                }
            }
            catch (System.Exception ex)
            {
                FrmMain.m_objLogFile.Error(" Class : FindUserControl, Fun : FindUserControl");
                FrmMain.m_objLogFile.Error(" " + ex.Message);
                FrmMain.m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void checkBox_AllDrives_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The drive box is used only when All drives is cleared.
                comboBox_Drive.Enabled = !checkBox_AllDrives.Checked;
            }
            catch (System.Exception ex)
            {
                FrmMain.m_objLogFile.Error(" Class : FindUserControl, Fun : checkBox_AllDrives_CheckedChanged");
                FrmMain.m_objLogFile.Error(" " + ex.Message);
                FrmMain.m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                m_strUserName = textBox_UserName.Text;
                m_strPassword = textBox_Password.Text;
                m_strDrive = comboBox_Drive.Text;
                m_blAllDrive = checkBox_AllDrives.Checked;
                // With no subscriber, a click only stores the values.
                if (OkBtnClickEvt != null)
                {
                    OkBtnClickEvt(this);
                }
            }
            catch (System.Exception ex)
            {
                FrmMain.m_objLogFile.Error(" Class : FindUserControl, Fun : button_OK_Click");
                FrmMain.m_objLogFile.Error(" " + ex.Message);
                FrmMain.m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (CancelBtnClickEvt != null)
                {
                    CancelBtnClickEvt();
                }
            }
            catch (System.Exception ex)
            {
                FrmMain.m_objLogFile.Error(" Class : FindUserControl, Fun : button_Cancel_Click");
                FrmMain.m_objLogFile.Error(" " + ex.Message);
                FrmMain.m_objLogFile.Error(" " + ex.StackTrace);
            }
        }
    }
}
