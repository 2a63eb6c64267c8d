using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Runs the code inside its using block under another logon: the given user, domain and
    /// password are used for network access until Dispose. With an empty user name the current
    /// identity stays as it is. Windows only.
    /// </summary>
    public class Impersonator : IDisposable
    {
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_WINNT50 = 3;

        private IntPtr m_hToken = IntPtr.Zero;
        private WindowsImpersonationContext m_objContext = null;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        public Impersonator(string p_strUserName, string p_strDomain, string p_strPassword)
        {
            if (string.IsNullOrEmpty(p_strUserName))
            {
                return;
            }
            if (!LogonUser(p_strUserName, p_strDomain, p_strPassword, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, out m_hToken))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            m_objContext = WindowsIdentity.Impersonate(m_hToken);
        }

        public void Dispose()
        {
            if (m_objContext != null)
            {
                m_objContext.Undo();
                m_objContext = null;
            }
            if (m_hToken != IntPtr.Zero)
            {
                CloseHandle(m_hToken);
                m_hToken = IntPtr.Zero;
            }
        }
    }
}
