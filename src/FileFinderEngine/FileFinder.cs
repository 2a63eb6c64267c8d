/*
 * Finds the computer accounts of the current domain through Active Directory, lists the fixed
 * drives of a host, and searches given drives for files with one extension, raising FileFound for
 * each match. On this computer's drives the search walks folders through System.IO; on another
 * host it sends one WMI query per drive. Callers usually take a host name, get its drive roots,
 * and pass that list to Search. StopSearch only sets a flag, which Search and its helpers read
 * between drives, folders and files, so it can be called from another thread while Search runs.
 * File sizes reach handlers in gigabytes rounded to two places.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Management;
using log4net;

namespace TORTEZA.PrinoVex.Recovery.SysFileFinder.FileFinderEngine
{
    /// <summary>
    /// Finds the hosts of the current domain, the drives of a host and the files with a given
    /// extension on them: on this computer through System.IO, on another host through WMI.
    /// </summary>
    public class FileFinder
    {
        /// <summary>
        /// Handlers run synchronously on the thread that called Search, so a slow handler slows the
        /// search.
        /// </summary>
        public delegate void OnFileFound(object sender, FileFoundEventArgs e);
        public event OnFileFound FileFound;

        /// <summary>
        /// Chosen by the caller for Search and not derived from the host name, unlike the name
        /// check in GetDriveListOnRemoteMachine; Local ignores the user name and password.
        /// </summary>
        public enum MachineType
        {
            Local,
            Network
        }

        private static readonly ILog m_objLogFile = LogManager.GetLogger(typeof(FileFinder));
        /// <summary>
        /// 1024³ = 1073741824 bytes, so a 5368709120-byte file is reported as 5.
        /// </summary>
        private const double BYTES_PER_GB = 1024.0 * 1024.0 * 1024.0;
        /// <summary>
        /// Volatile, so a StopSearch write from another thread is seen by the search loops without
        /// being cached.
        /// </summary>
        private volatile bool m_blStop;

        /// <summary>
        /// The DNS name of the domain this computer belongs to, or an empty string when it belongs
        /// to none or that can't be told.
        /// </summary>
        public string GetCurrentDomainName()
        {
            try
            {
                // GetComputerDomain throws when the computer is in no domain or no domain
                // controller answers, which the catch turns into the empty string.
                using (Domain objDomain = Domain.GetComputerDomain())
                {
                    return objDomain.Name;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Debug(" No domain: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The names of the computer accounts of the current domain.
        /// </summary>
        public ArrayList GetHostNamesInCurrentDomain()
        {
            // Unlike GetCurrentDomainName there is no catch here, so a missing domain or a failed
            // directory search throws to the caller.
            ArrayList arrLstHostNames = new ArrayList();
            using (Domain objDomain = Domain.GetComputerDomain())
            using (DirectoryEntry objRoot = objDomain.GetDirectoryEntry())
            using (DirectorySearcher objSearcher = new DirectorySearcher(objRoot, "(objectCategory=computer)", new string[] { "name" }))
            {
                // A non-zero page size turns on paged searching, so domains with more computers
                // than the server's per-query limit are returned in full across pages.
                objSearcher.PageSize = 1000;
                using (SearchResultCollection objResults = objSearcher.FindAll())
                {
                    foreach (SearchResult objResult in objResults)
                    {
                        // Entries with no name value are skipped rather than added as empty.
                        if (objResult.Properties["name"].Count > 0)
                        {
                            arrLstHostNames.Add(objResult.Properties["name"][0].ToString());
                        }
                    }
                }
            }
            return arrLstHostNames;
        }

        /// <summary>
        /// The roots of the fixed drives of a host: this computer's through System.IO, another
        /// host's local disks through WMI. A host that can't be reached gives an empty list.
        /// </summary>
        public ArrayList GetDriveListOnRemoteMachine(string p_strMachine, string p_strUserName, string p_strPassword)
        {
            ArrayList arrLstDrives = new ArrayList();
            try
            {
                // The comparison ignores case, but an IP address or full DNS name of this computer
                // does not match and goes the WMI way.
                if (string.Equals(p_strMachine, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (DriveInfo objDrive in DriveInfo.GetDrives())
                    {
                        // Drives that are not ready are left out; RootDirectory.FullName gives
                        // roots such as "C:\".
                        if (objDrive.DriveType == DriveType.Fixed && objDrive.IsReady)
                        {
                            arrLstDrives.Add(objDrive.RootDirectory.FullName);
                        }
                    }
                }
                else
                {
                    // DriveType 3 is a local disk in Win32_LogicalDisk.
                    ObjectQuery objQuery = new ObjectQuery("SELECT DeviceID FROM Win32_LogicalDisk WHERE DriveType = 3");
                    using (ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(ConnectTo(p_strMachine, p_strUserName, p_strPassword), objQuery))
                    using (ManagementObjectCollection objDisks = objSearcher.Get())
                    {
                        foreach (ManagementObject objDisk in objDisks)
                        {
                            // DeviceID is "C:", so the backslash gives "C:\", the same form as the
                            // local branch; SearchNetworkDrive takes the first two characters back
                            // off.
                            arrLstDrives.Add(objDisk["DeviceID"] + @"\");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed connection or query is logged and swallowed; if it fails partway, the
                // drives read so far are still returned.
                m_objLogFile.Error(" Class : FileFinder, Fun : GetDriveListOnRemoteMachine, Host : " + p_strMachine);
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
            return arrLstDrives;
        }

        /// <summary>
        /// Raises FileFound for each file with the extension on the given drives of the host, until
        /// done or until StopSearch is called.
        /// </summary>
        public void Search(MachineType p_objType, string p_strMachine, string p_strUserName, string p_strPassword, string p_strExtension, ArrayList p_arrLstDrives)
        {
            // Cleared at the start, so a StopSearch made before Search begins has no effect on
            // this search.
            m_blStop = false;
            // Each item is cast to string, so a non-string entry throws.
            foreach (string strDrive in p_arrLstDrives)
            {
                if (m_blStop)
                {
                    return;
                }
                if (p_objType == MachineType.Local)
                {
                    SearchLocalDrive(p_strMachine, p_strExtension, strDrive);
                }
                else
                {
                    // Exceptions from the WMI connection or query are not caught here, so they
                    // leave Search and the remaining drives are not searched.
                    SearchNetworkDrive(p_strMachine, p_strUserName, p_strPassword, p_strExtension, strDrive);
                }
            }
        }

        public void StopSearch()
        {
            m_blStop = true;
        }

        /// <summary>
        /// Walks the folders under the drive's root one by one, skipping folders that can't be read
        /// and links.
        /// </summary>
        private void SearchLocalDrive(string p_strMachine, string p_strExtension, string p_strDrive)
        {
            // An explicit stack gives a depth-first walk without recursion; subfolders are popped
            // in reverse of their listing order.
            Stack<DirectoryInfo> stkFolders = new Stack<DirectoryInfo>();
            stkFolders.Push(new DirectoryInfo(p_strDrive));
            while (stkFolders.Count > 0)
            {
                if (m_blStop)
                {
                    return;
                }
                DirectoryInfo objFolder = stkFolders.Pop();
                FileInfo[] arrFiles;
                DirectoryInfo[] arrSubFolders;
                try
                {
                    // Files and subfolders are both read before any event, so if GetDirectories
                    // throws, that folder's matching files are skipped too.
                    arrFiles = objFolder.GetFiles();
                    arrSubFolders = objFolder.GetDirectories();
                }
                catch (UnauthorizedAccessException)
                {
                    // An unreadable folder, root included, is skipped with its whole subtree.
                    continue;
                }
                catch (IOException)
                {
                    continue;
                }
                foreach (FileInfo objFile in arrFiles)
                {
                    if (m_blStop)
                    {
                        return;
                    }
                    // FileInfo.Extension includes the dot, so the extension is expected without
                    // it: "edb" matches "Priv1.EDB", while ".edb" would compare with "..edb" and
                    // match nothing.
                    if (string.Equals(objFile.Extension, "." + p_strExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        RaiseFileFound(p_strMachine, objFile.Name, objFile.FullName, objFile.Length);
                    }
                }
                foreach (DirectoryInfo objSubFolder in arrSubFolders)
                {
                    // Junctions and symbolic links are not followed, which keeps a link to an
                    // ancestor folder from making the walk loop.
                    if ((objSubFolder.Attributes & FileAttributes.ReparsePoint) == 0)
                    {
                        stkFolders.Push(objSubFolder);
                    }
                }
            }
        }

        /// <summary>
        /// Asks WMI on the host for the files with the extension on the drive.
        /// </summary>
        private void SearchNetworkDrive(string p_strMachine, string p_strUserName, string p_strPassword, string p_strExtension, string p_strDrive)
        {
            // CIM_DataFile's Drive is "D:" and its Extension has no dot, so "D:\" becomes "D:" and
            // the extension is taken in the same form as the local search; a drive string shorter
            // than two characters throws here.
            ObjectQuery objQuery = new ObjectQuery("SELECT Name, FileName, Extension, FileSize FROM CIM_DataFile WHERE Drive = '" + p_strDrive.Substring(0, 2) + "' AND Extension = '" + p_strExtension + "'");
            // Each drive opens its own connection through ConnectTo.
            using (ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(ConnectTo(p_strMachine, p_strUserName, p_strPassword), objQuery))
            using (ManagementObjectCollection objFiles = objSearcher.Get())
            {
                foreach (ManagementObject objFile in objFiles)
                {
                    if (m_blStop)
                    {
                        return;
                    }
                    // The name is rebuilt from FileName and Extension, and Name is the full path;
                    // FileSize is converted to long for the event.
                    RaiseFileFound(p_strMachine, objFile["FileName"] + "." + objFile["Extension"], objFile["Name"].ToString(), Convert.ToInt64(objFile["FileSize"]));
                }
            }
        }

        /// <summary>
        /// Connect throws when the host can't be reached or the logon fails. With no user name the
        /// process's own credentials are used. WMI refuses explicit credentials on a connection to
        /// the local computer, so passing this computer's name with a user name here would throw.
        /// </summary>
        private static ManagementScope ConnectTo(string p_strMachine, string p_strUserName, string p_strPassword)
        {
            ConnectionOptions objOptions = new ConnectionOptions();
            if (!string.IsNullOrEmpty(p_strUserName))
            {
                objOptions.Username = p_strUserName;
                objOptions.Password = p_strPassword;
            }
            ManagementScope objScope = new ManagementScope(@"\\" + p_strMachine + @"\root\cimv2", objOptions);
            objScope.Connect();
            return objScope;
        }

        private void RaiseFileFound(string p_strMachine, string p_strFileName, string p_strFilePath, long p_lngBytes)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // can't leave a null to invoke.
            OnFileFound objHandler = FileFound;
            if (objHandler != null)
            {
                // Rounding to two places makes small files show as 0: a 1048576-byte file is about
                // 0.00098 GB.
                objHandler(this, new FileFoundEventArgs(p_strMachine, p_strFileName, p_strFilePath, Math.Round(p_lngBytes / BYTES_PER_GB, 2)));
            }
        }
    }
}
