/*
 * Searches the hosts checked in a tree for files of type "EDB", lists each match in a grid, and
 * lets the user copy the chosen files to a folder or export the grid as CSV. The constructor finds
 * the domain, fetches its host names on a pool thread while a splash shows, waits on a
 * ManualResetEvent and then fills the tree. Find opens a credentials dialog whose OK handler
 * starts a BackgroundWorker running FindEDB; FileFinder then raises FileFound, which is marshalled
 * to the UI thread to add rows. Search and copy share one worker field, one stop flag and one
 * completion handler, which tells the two apart by m_blFindFlg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO;
using log4net;
using TORTEZA.PrinoVex.Recovery.SysFileFinder.FileFinderEngine;
using PrinoVex.Main;
using PrinoVex.Gadgets;
using System.Threading;
using System.Diagnostics;



namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Static logger shared by every instance; the handlers below catch their exceptions and
        /// write them here instead of showing them.
        /// </summary>
        internal static ILog m_objLogFile = LogManager.GetLogger("EDB Finder");
        /// <summary>
        /// Host names checked in the tree, without duplicates; FindEDB walks them in list order, so
        /// hosts are searched in the order they were checked.
        /// </summary>
        internal ArrayList m_ArrLstSelectedHosts;
        /// <summary>
        /// User name, password and drive come from the Find dialog; the domain is set once in the
        /// constructor, and an empty domain switches the tree layout and the check handling to
        /// single-machine mode.
        /// </summary>
        internal string m_strUserName, m_strPassword, m_strDrive, m_strDomain;
        /// <summary>
        /// True means each host's drive list is fetched from that host; false means only m_strDrive
        /// is searched on every host.
        /// </summary>
        internal bool m_blAllDrives;
        /// <summary>
        /// One FileFinder serves the whole lifetime; its FileFound event is subscribed once, in the
        /// constructor.
        /// </summary>
        private FileFinder m_objFileFinder = null;
        /// <summary>
        /// Names shown in the tree: either the domain's hosts, replaced whole by
        /// GetDomainHostNames, or just this machine's name.
        /// </summary>
        private ArrayList m_ArrLstHostNames = null;
        /// <summary>
        /// Root of the tree in domain mode, holding one child per host; it stays null when no
        /// domain name was found.
        /// </summary>
        private TreeNode m_objDomainNode = null;
        /// <summary>
        /// Credentials dialog, made when Find is clicked and disposed and nulled by the OK or
        /// Cancel handler, so each Find shows a new one.
        /// </summary>
        private FrmFind m_objFind = null;
        /// <summary>
        /// The one worker used by both search and copy; the completion handler disposes and nulls
        /// it, so null means no job is running.
        /// </summary>
        private BackgroundWorker m_objBckGrndWorker = null;
        /// <summary>
        /// Starts unsignalled; only GetDomainHostNames sets it, which releases the constructor's
        /// wait.
        /// </summary>
        private ManualResetEvent m_objHostNamesFetched = new ManualResetEvent(false);

        /// <summary>
        /// Files added to the grid in the current search and files copied in the current copy; each
        /// is reset when its worker starts and reported in the completion alert.
        /// </summary>
        private int m_intFileCnt, m_intFileCopiedCnt;
        /// <summary>
        /// m_blStopFlg is set by Stop, polled by both workers between steps and cleared by the
        /// completion handler; m_blFindFlg is true from the start of a search until it completes
        /// and tells search from copy.
        /// </summary>
        private bool m_blStopFlg, m_blFindFlg;
        /// <summary>
        /// Host last marked as being searched, so that the next status update can mark it as done.
        /// </summary>
        private string m_strPreMachine;
        /// <summary>
        /// Maps a grid row to the UNC path of the file in that row. The row itself is the key, so a
        /// sorted grid keeps each entry with its file; rows and this table are cleared together
        /// when a new search starts.
        /// </summary>
        private Hashtable m_HshTblFilesToCopy;

        //delegates
        private delegate void UpdateStatus(string p_strStatus);
        /// <summary>
        /// Has the FileFound signature so that the handler can pass itself to Invoke and run again
        /// on the UI thread.
        /// </summary>
        private delegate void UpdateGridView(object sender, FileFoundEventArgs e);

        public FrmMain()
        {
            InitializeComponent();
            // Reads the log4net settings from the application configuration before anything below
            // writes to the log.
            log4net.Config.XmlConfigurator.Configure();
            this.m_objFileFinder = new FileFinder();
            // Subscribed here once; every later search reuses this FileFinder, so handlers are not
            // stacked per search.
            this.m_objFileFinder.FileFound += new FileFinder.OnFileFound(m_objFileFinder_FileFound);
            this.m_ArrLstHostNames = new ArrayList();
            this.m_ArrLstSelectedHosts = new ArrayList();
            this.m_strUserName = string.Empty;
            this.m_strPassword = string.Empty;
            this.m_strDrive = string.Empty;
            this.m_blAllDrives = true;
            this.m_strDomain = string.Empty;
            this.m_HshTblFilesToCopy = new Hashtable();

            // With no network, or with no domain name, the list holds only this machine and no
            // pool work is queued.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                m_strDomain = m_objFileFinder.GetCurrentDomainName();

                if (!string.IsNullOrEmpty(m_strDomain))
                {
                    // Host names are fetched on a pool thread during the splash. PopulateTreeView
                    // runs on this thread once GetDomainHostNames has ended, and reads the list it
                    // put in m_ArrLstHostNames.
                    ThreadPool.SetMaxThreads(1, 1);
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetDomainHostNames));
                }
                else
                {
                    // A single entry; PopulateTreeView reads index 0 in this mode.
                    m_ArrLstHostNames.Add(System.Environment.MachineName);
                }
            }
            else
            {
                m_objLogFile.Debug(" Network is not available");
                m_ArrLstHostNames.Add(System.Environment.MachineName);
            }
            // The splash blocks this thread for two seconds, during which the queued host-name
            // fetch can run.
            doSplash();
            if (!string.IsNullOrEmpty(m_strDomain))
            {
                // Waits only when a fetch was queued; with no queued work nothing would set the
                // event and this wait would never return.
                m_objHostNamesFetched.WaitOne();
            }
            // Runs on the form's thread after the wait, so the list it reads is final.
            PopulateTreeView();
        }


        /// <summary>
        /// Shows the splash, paints it at once with Update because this thread does not pump
        /// messages while it sleeps, keeps it up for two seconds and closes it; a failure is logged
        /// as fatal and startup carries on.
        /// </summary>
        private void doSplash()
        {
            try
            {
                Splash objSplsh = new Splash();
                objSplsh.Show();
                objSplsh.Opacity = 1;
                objSplsh.Update();
                System.Threading.Thread.Sleep(2000);
                objSplsh.Close();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Fatal(ex.Message);
                m_objLogFile.Fatal(ex.StackTrace);
            }
        }

        /// <summary>
        /// To get host names in current domain
        /// </summary>
        /// <param name="param"></param>
        private void GetDomainHostNames(Object param)
        {
            try
            {
                // Replaces the list object whole; if the call throws, the empty list made in the
                // constructor stays, and the domain node gets no children.
                m_ArrLstHostNames = m_objFileFinder.GetHostNamesInCurrentDomain();
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : GetDomainHostNames");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.Message);
            }
            finally
            {
                // In finally, so the constructor's wait ends whether or not the fetch succeeded.
                m_objHostNamesFetched.Set();
            }
        }

        /// <summary>
        /// To Populate host names in Tree View control
        /// </summary>
        private void PopulateTreeView()
        {
            try
            {
                // In domain mode the root shows the upper-cased domain and holds each host as a
                // child; otherwise the one host sits at the root.
                if(!string.IsNullOrEmpty(m_strDomain))
                {               
                    m_objDomainNode = new TreeNode(m_strDomain.ToUpper());
                    m_objDomainNode.ImageIndex = 0;
                    foreach (string strHostName in m_ArrLstHostNames)
                    {
                        // The host name is both key and text, with image 2; the key is what
                        // Nodes.Find in UpdateStatusLabel looks up.
                        m_objDomainNode.Nodes.Add(strHostName, strHostName, 2);
                    }
                    treeView_HostNames.Nodes.Add(m_objDomainNode);
                    // Expanded so every host can be checked without opening the domain node first.
                    m_objDomainNode.ExpandAll();
                }
                else
                {
                    // In this mode the list holds only this machine's name, shown with image 4.
                    treeView_HostNames.Nodes.Add(m_ArrLstHostNames[0].ToString(), m_ArrLstHostNames[0].ToString(), 4);
                }
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : PopulateTreeView");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.Message);
            }
           
        }

        /// <summary>
        /// Keeps m_ArrLstSelectedHosts in step with the check boxes. Setting Checked on a child
        /// inside the loops raises AfterCheck again for that child, and the child branch below adds
        /// or removes its host; for example checking a domain with hosts A and B raises two nested
        /// events that add A and then B.
        /// </summary>
        private void treeView_HostNames_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                //Domain
                if (!string.IsNullOrEmpty(m_strDomain))
                {
                    // The domain root is recognised by comparing its text with the first root
                    // node's text.
                    if (e.Node.Text == this.treeView_HostNames.Nodes[0].Text)
                    {
                        if (e.Node.Checked)
                        {
                            foreach (TreeNode node in this.treeView_HostNames.Nodes[0].Nodes)
                            {
                                node.Checked = true;
                                // Image 4 marks a checked host; the nested event for this child
                                // sets the same image.
                                node.ImageIndex = 4;
                            }
                        }
                        else if (!e.Node.Checked)
                        {
                            foreach (TreeNode node in this.treeView_HostNames.Nodes[0].Nodes)
                            {
                                node.Checked = false;
                                node.ImageIndex = 2;
                                // ArrayList.Remove does nothing when the name is absent, so hosts
                                // already removed by the nested event cause no error.
                                m_ArrLstSelectedHosts.Remove(node.Text);
                            }
                        }
                    }
                    else
                    {
                        if (e.Node.Checked)
                        {
                            e.Node.ImageIndex = 4;
                            // The Contains check keeps a host from being listed twice, for example
                            // when the nested event and a later direct check both add it.
                            if (!m_ArrLstSelectedHosts.Contains(e.Node.Text))
                            {
                                m_ArrLstSelectedHosts.Add(e.Node.Text);
                            }
                        }
                        else if (!e.Node.Checked)
                        {
                            // Image 2 returns the host to its unchecked look.
                            e.Node.ImageIndex = 2;
                            m_ArrLstSelectedHosts.Remove(e.Node.Text);
                        }
                    }
                }

                //Computer
                else
                {
                    // Only the one machine node exists here, so its image is not changed.
                    if (e.Node.Checked)
                    {
                        if (!m_ArrLstSelectedHosts.Contains(e.Node.Text))
                        {
                            m_ArrLstSelectedHosts.Add(e.Node.Text);
                        }
                    }
                    else
                    {
                        m_ArrLstSelectedHosts.Remove(e.Node.Text);
                    }


                }
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : treeView_HostNames_AfterCheck");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        /// <summary>
        /// To display pop up form to enter user name, password and etc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtn_Find_Click(object sender, EventArgs e)
        {
            try
            {
                // Find does nothing but show a notice until at least one host is checked.
                if (m_ArrLstSelectedHosts.Count <= 0)
                {
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.SELECT_MACHINE, Choice.OK, IconType.INFORMATION);
                    return;
                }

                // A new control per click, with its OK and Cancel events wired to the handlers
                // below, which copy its values and close the dialog.
                FindUserControl objFndUsrCntrl = new FindUserControl();
                objFndUsrCntrl.OkBtnClickEvt += new FindUserControl.OnOkBtnClick(f_objFndUsrCntrl_OkBtnClickEvt);
                objFndUsrCntrl.CancelBtnClickEvt += new FindUserControl.OnCancelClick(f_objFndUsrCntrl_CancelBtnClickEvt);
                objFndUsrCntrl.Dock = DockStyle.Fill;
                if (m_objFind == null)
                {
                    m_objFind = new FrmFind();
                }
                m_objFind.panel_Main.Controls.Add(objFndUsrCntrl);
                // Modal, so this method returns only after OK or Cancel has closed the dialog.
                m_objFind.ShowDialog();

            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Find_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void f_objFndUsrCntrl_OkBtnClickEvt(FindUserControl p_objFindUsrCntrl)
        {
            try
            {
                // Copied into fields because FindEDB reads them on the worker thread after the
                // dialog is gone.
                m_strUserName = p_objFindUsrCntrl.m_strUserName;
                m_strPassword = p_objFindUsrCntrl.m_strPassword;
                m_strDrive = p_objFindUsrCntrl.m_strDrive;
                m_blAllDrives = p_objFindUsrCntrl.m_blAllDrive;
                // The dialog is disposed and nulled before the search starts, so the next Find
                // builds a new one.
                m_objFind.Close();
                m_objFind.Dispose();
                m_objFind = null;
                // While a stop is still pending, that is until the completion handler clears the
                // flag, no new search is started.
                if (m_blStopFlg)
                {
                    return;
                }
                // A worker still referenced is reused; otherwise a new one is made, and the search
                // handlers are attached below.
                if (m_objBckGrndWorker == null)
                {
                    m_objBckGrndWorker = new BackgroundWorker();
                }
                m_objBckGrndWorker.WorkerSupportsCancellation = true;

                m_objBckGrndWorker.DoWork += new DoWorkEventHandler(FindEDB);
                m_objBckGrndWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f_objBckGrndWorker_RunWorkerCompleted);
                // Returns at once. FindEDB's first Invoke must wait until this handler has
                // returned to the message loop, so m_blFindFlg is already true and the grid
                // already cleared when UpdateStatusLabel and FileFound first run.
                m_objBckGrndWorker.RunWorkerAsync();
                if (m_blStopFlg)
                {
                    return;
                }
                m_blFindFlg = true;
                pictureBox_process.Visible = true;
                label_Searching.Visible = true;
                label_FilesFound.Visible = true;
                label_FileCount.Visible = true;          
                label_FileCount.Text = "0";
                toolStripBtn_Stop.Enabled = true;
                // Find, Copy, CSV and the tree are disabled while the search runs, so the host
                // list and the grid cannot change under the worker.
                toolStripBtn_Find.Enabled = false;
                toolStripBtn_Copy.Enabled = false;
                toolStripBtn_CSV.Enabled = false;
                treeView_HostNames.Enabled = false;
                // Table and rows are cleared together, so no table entry is left keyed by a
                // removed row.
                m_HshTblFilesToCopy.Clear();
                dataGridView_FileResult.Rows.Clear();
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : f_objFndUsrCntrl_OkBtnClickEvt");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        private void f_objFndUsrCntrl_CancelBtnClickEvt()
        {
            try
            {
                // Closes and drops the dialog without starting anything; the next Find makes a new
                // dialog.
                m_objFind.Close();
                m_objFind.Dispose();
                m_objFind = null;
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : f_objFndUsrCntrl_CancelBtnClickEvt");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        /// <summary>
        /// To find EDB files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindEDB(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. For each checked host it checks the stop flag, reports
            // the host through Invoke, picks its drives and calls Search with type Local or
            // Network; an error on one host is logged and the loop goes on to the next.
            string strCurrMachine = string.Empty;
            UpdateStatus objUpdateStatus = UpdateStatusLabel;
            ArrayList drives = new ArrayList();
            // Reset here on the worker; FileFound raises it on the UI thread as rows are added.
            m_intFileCnt = 0;
            try
            {
                // In single-drive mode the same one-entry list is passed for every host.
                if (!m_blAllDrives)
                {
                    drives.Add(m_strDrive);
                }
                foreach (string strMachine in m_ArrLstSelectedHosts)
                {
                    strCurrMachine = strMachine;
                    if (m_blStopFlg)
                    {
                        return;
                    }
                    // Invoke blocks until UpdateStatusLabel has run on the UI thread, so the tree
                    // shows this host before its search begins.
                    this.Invoke(objUpdateStatus, new object[] { strCurrMachine });
                    if (m_blAllDrives)
                    {
                        drives.Clear();
                        if (m_blStopFlg)
                        {
                            return;
                        }
                        // Replaces the list for each host, using the upper-cased host name and the
                        // stored credentials.
                        drives = m_objFileFinder.GetDriveListOnRemoteMachine(strCurrMachine.ToUpper(), m_strUserName, m_strPassword);
                    }
                    try
                    {
                        // Case-insensitive comparison with this machine's name picks the Local
                        // search type; every other host is searched as Network.
                        if (Environment.MachineName.ToUpper() == strMachine.ToUpper())
                        {
                            m_objFileFinder.Search(FileFinder.MachineType.Local, strCurrMachine.ToUpper(), m_strUserName, m_strPassword, "EDB", drives);
                            if (m_blStopFlg)
                            {
                                return;
                            }
                        }
                        else
                        {
                            m_objFileFinder.Search(FileFinder.MachineType.Network, strCurrMachine.ToUpper(), m_strUserName, m_strPassword, "EDB", drives);
                            if (m_blStopFlg)
                            {
                                return;
                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        m_objLogFile.Error(" Class : FrmMain, Fun : f_objFndUsrCntrl_OkBtnClickEvt");
                        m_objLogFile.Error(" " + ex.Message);
                        m_objLogFile.Error(" " + ex.StackTrace);
                    }
                }
                // Repeats the last host. As it equals m_strPreMachine, UpdateStatusLabel first
                // sets that node to image 1 and then to image 3, marking the final host as done.
                this.Invoke(objUpdateStatus, new object[] { strCurrMachine });
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : FindEDB");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        /// <summary>
        /// Runs on the UI thread when either worker ends. It restores the controls, then picks the
        /// message: a stop gives "stopped" text worded by m_blFindFlg, otherwise a search reports
        /// m_intFileCnt and a copy reports m_intFileCopiedCnt.
        /// </summary>
        private void f_objBckGrndWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                pictureBox_process.Visible = false;
                label_FilesFound.Visible = false;
                label_FileCount.Visible = false;
                toolStripBtn_Stop.Enabled = false;
                toolStripBtn_Find.Enabled = true;
                toolStripBtn_Copy.Enabled = true;
                toolStripBtn_CSV.Enabled = true;
                treeView_HostNames.Enabled = true;              
                dataGridView_FileResult.Enabled = true;                
                if (m_blStopFlg)
                {
                    // Clearing the stop flag here is what lets the OK handler start the next
                    // search.
                    m_blStopFlg = false;
                    if (m_blFindFlg)
                    {
                        label_Searching.Text = "Search stopped";
                    }
                    else
                    {
                        label_Searching.Text = "Copy stopped";
                    }
                }
                else if (m_blFindFlg)
                {
                    label_Searching.Text = "Search finished";
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.SEARCH_COMPLETE + Environment.NewLine + "Number of files found : " + m_intFileCnt, Choice.OK, IconType.INFORMATION);
                }
                else
                {
                    label_Searching.Text = "Copy finished";
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.COPY_COMPLETE + Environment.NewLine + "Number of files copied :" + m_intFileCopiedCnt, Choice.OK, IconType.INFORMATION);
                }
                // Cleared so the next job is taken for a copy unless a new search sets it again.
                m_blFindFlg = false;
                // Disposed and nulled so the next job makes a fresh worker.
                m_objBckGrndWorker.Dispose();
                m_objBckGrndWorker = null;
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : f_objBckGrndWorker_RunWorkerCompleted");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Adds one grid row per found file. When called off the UI thread it runs itself again
        /// through Invoke; errors from that marshalled call are dropped.
        /// </summary>
        private void m_objFileFinder_FileFound(object sender, FileFoundEventArgs e)
        {
            if (dataGridView_FileResult.InvokeRequired)
            {
                try
                {
                    UpdateGridView d = new UpdateGridView(m_objFileFinder_FileFound);
                    this.Invoke(d, new object[] { sender, e });
                }
                catch (System.Exception)
                {

                }
            }
            try
            {
                // After the marshalled call returns, a background calling thread stops here, so
                // only the UI-thread run adds the row.
                if (System.Threading.Thread.CurrentThread.IsBackground)
                {
                    return;
                }
                label_Searching.Text = "Searching " + e.MachineName;
                dataGridView_FileResult.Refresh();
                // Cells follow the designer's column order: check box set false, then machine,
                // file name, path and size.
                DataGridViewRow newRow = new DataGridViewRow();
                newRow.CreateCells(this.dataGridView_FileResult);
                newRow.Cells[0].Value = false;
                newRow.Cells[1].Value = e.MachineName;
                newRow.Cells[2].Value = e.FileName;
                newRow.Cells[3].Value = e.FilePath;
                newRow.Cells[4].Value = e.FileSize;
                if(dataGridView_FileResult.Rows.Contains(newRow))
                {
                    return;
                }
                dataGridView_FileResult.Rows.Add(newRow);
                // Counted only when a row is actually added; the label shows the running total
                // during the search.
                m_intFileCnt += 1;
                label_FileCount.Text = m_intFileCnt.ToString();
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : m_objFileFinder_FileFound");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        /// <summary>
        /// Asks for confirmation worded by the running job, then sets the stop flag that both
        /// workers poll.
        /// </summary>
        private void toolStripBtn_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_blFindFlg)
                {
                    if (DialogResult.No == Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.STOP_SEARCH, Choice.YESNO, IconType.QUESTION))
                    {
                        return;
                    }
                }
                else
                {
                    if (DialogResult.No == Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.STOP_COPY, Choice.YESNO, IconType.QUESTION))
                    {
                        return;
                    }
                }
                // A job that ended while the question was open has nothing left to stop.
                if (m_objBckGrndWorker == null)
                {
                    return;
                }
                // The copy worker checks this flag only before each file, so a file already being
                // copied is finished first.
                m_blStopFlg = true;
                label_Searching.Text = "Stopping...";
                this.toolStripBtn_Stop.Enabled = false;
                if (m_blFindFlg)
                {
                    // Only a search is told directly to stop; a copy has no such call and relies
                    // on the flag.
                    m_objFileFinder.StopSearch();
                }
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Stop_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from the workers. In search mode, hosts A then B
        /// give: A set to image 1 and kept as previous; then B set to image 1 and A to image 3.
        /// </summary>
        private void UpdateStatusLabel(string p_strStatus)
        {
            try
            {
                if (m_blFindFlg)
                {
                    // On the first host of a first search there is no previous host to mark as
                    // done.
                    if (!string.IsNullOrEmpty(m_strPreMachine))
                    {
                        // Image 1 marks the host being searched and image 3 a host already done.
                        // Nodes are looked up, under the domain node or at the root, by the
                        // host-name key given to them in PopulateTreeView.
                        this.treeView_HostNames.Nodes.Find(p_strStatus, true)[0].ImageIndex = 1;
                        this.treeView_HostNames.Nodes.Find(m_strPreMachine, true)[0].ImageIndex = 3;
                        m_strPreMachine = p_strStatus;
                        label_Searching.Text = "Searching " + p_strStatus;
                    }
                    else
                    {
                        this.treeView_HostNames.Nodes.Find(p_strStatus, true)[0].ImageIndex = 1;
                        label_Searching.Text = "Searching " + p_strStatus;
                        m_strPreMachine = p_strStatus;
                    }
                }
                else
                {
                    // In copy mode the argument is the file name with its leading backslash, for
                    // example "Copying \a.edb".
                    label_Searching.Text = "Copying " + p_strStatus;
                }
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : UpdateStatusLabel");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        private void toolStripBtn_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                // Copying is offered only in the full version; the demo shows a notice and
                // returns.
                if (!Util.IsFullVersion())
                {
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.PURCHASE_FULL_VERSION, Choice.OK, IconType.INFORMATION);
                    return;
                }
                // At least one row must have been selected by clicking in the grid.
                if (m_HshTblFilesToCopy.Count <= 0)
                {
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.SELECT_FILES_TO_COPY, Choice.OK, IconType.INFORMATION);
                    return;
                }
                FolderBrowserDialog objDlg = new FolderBrowserDialog();
                if (objDlg.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = objDlg.SelectedPath;
                    // Any worker still referenced is disposed and replaced, so only the copy
                    // handlers are attached to the one that runs.
                    if (m_objBckGrndWorker != null)
                    {
                        if (m_objBckGrndWorker.CancellationPending)
                        {
                            m_objBckGrndWorker.CancelAsync();
                        }
                        m_objBckGrndWorker.Dispose();
                        m_objBckGrndWorker = null;
                    }
                    m_objBckGrndWorker = new BackgroundWorker();
                    m_objBckGrndWorker.DoWork += new DoWorkEventHandler(m_objBckGrndWorker_Copy);
                    m_objBckGrndWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f_objBckGrndWorker_RunWorkerCompleted);
                    m_objBckGrndWorker.WorkerSupportsCancellation = true;
                    // The chosen folder goes in as the worker argument and comes back as
                    // e.Argument in the copy worker.
                    m_objBckGrndWorker.RunWorkerAsync(strFilePath);
                    label_Searching.Text = "Copying";
                    toolStripBtn_Find.Enabled = false;
                    toolStripBtn_Copy.Enabled = false;
                    toolStripBtn_Stop.Enabled = true;
                    pictureBox_process.Visible = true;   
                    treeView_HostNames.Enabled = false;
                    // The grid is disabled so the selection table cannot change while the worker
                    // enumerates it.
                    dataGridView_FileResult.Enabled = false;
                }
                else
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Copy_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Runs on the worker thread inside a using block of Impersonator built from the stored
        /// user, domain and password. For \\SRV1\D:\DB\a.edb and folder C:\Out the source becomes
        /// \\SRV1\D$\DB\a.edb and the target C:\Out\a.edb, overwritten if present.
        /// </summary>
        private void m_objBckGrndWorker_Copy(object sender, DoWorkEventArgs e)
        {
            m_intFileCopiedCnt = 0;
            string strDestntFilePath = string.Empty;
            string strFilePath = string.Empty;
            UpdateStatus objUpdateStatus = UpdateStatusLabel;
            try
            {
                using (Impersonator objImpersonator = new Impersonator(m_strUserName, this.m_strDomain, m_strPassword))
                {
                    // Hashtable values come in no set order, so files are not copied in the order
                    // they were clicked.
                    foreach (string strPath in m_HshTblFilesToCopy.Values)
                    {
                        try
                        {
                            // Checked before each file, so a stop takes effect between files.
                            if (m_blStopFlg)
                            {
                                return;
                            }
                            this.Invoke(objUpdateStatus, new object[] { strPath.Substring(strPath.LastIndexOf('\\')) });
                            strFilePath = strPath;
                            strDestntFilePath = e.Argument.ToString();
                            // Appends the file name with its leading backslash to the chosen
                            // folder.
                            strDestntFilePath += strFilePath.Substring(strFilePath.LastIndexOf('\\'));
                            // Replaces the colon after the drive letter so the path addresses the
                            // drive's administrative share, such as D$.
                            strFilePath = strFilePath.Replace(':', '$');
                            System.IO.File.Copy(strFilePath, strDestntFilePath, true);
                            // Counted only after a copy succeeds; a failing file is logged and the
                            // loop moves on.
                            m_intFileCopiedCnt += 1;
                        }
                        catch (System.Exception ex)
                        {
                            m_objLogFile.Fatal(" Could not copy " + strFilePath);
                            m_objLogFile.Fatal(" " + ex.Message);
                            m_objLogFile.Fatal(" " + ex.StackTrace);
                        }
                    }
                }

            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Copy_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Toggles selection of the clicked row: a row already in the table is unchecked and
        /// removed, any other is checked and added. The grid is read-only, so its check boxes
        /// change only here.
        /// </summary>
        private void dataGridView_FileResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Selection is ignored during a search, while rows are still being added, and on
                // a header click, which has no row.
                if (m_blFindFlg || e.RowIndex < 0)
                {
                    return;
                }
                // The current row is the clicked one, as the grid selects whole rows one at a
                // time.
                int intCurrRow = dataGridView_FileResult.CurrentRow.Index;

                if (m_HshTblFilesToCopy.Contains(dataGridView_FileResult.Rows[intCurrRow]))
                {
                    dataGridView_FileResult.Rows[intCurrRow].Cells[0].Value = false;
                    m_HshTblFilesToCopy.Remove(dataGridView_FileResult.Rows[intCurrRow]);
                }
                else
                {
                    dataGridView_FileResult.Rows[intCurrRow].Cells[0].Value = true;
                    // The path is built from the machine and FilePath cells, for example SRV1 and
                    // D:\DB\a.edb give \\SRV1\D:\DB\a.edb. The copy worker later turns the colon
                    // into $.
                    m_HshTblFilesToCopy.Add(dataGridView_FileResult.Rows[intCurrRow], @"\\" + dataGridView_FileResult.Rows[intCurrRow].Cells[1].Value.ToString() + @"\" + dataGridView_FileResult.Rows[intCurrRow].Cells[3].Value);
                }
            }
            catch(System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : dataGridView_FileResult_CellClick");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens the support address from configuration with IEXPLORE.EXE; a failure to start it is
        /// only logged.
        /// </summary>
        private void toolStripBtn_Support_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("IEXPLORE.EXE", ConfigurationManager.OnlineSupportSite);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Support_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        private void toolStripBtn_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing, which asks the user to confirm.
                this.Close();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Exit_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
            
        }

        private void toolStripBtn_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file name from configuration is taken relative to the startup folder
                // and opened with the shell's default program.
                Process.Start(Path.Combine(Application.StartupPath, ConfigurationManager.HelpFile));
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Help_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The title shows the version and edition; in the full version the Buy button and
                // its separator are hidden.
                if (!Util.IsFullVersion())
                {
                    this.Text = ConfigurationManager.Title + " " + ConfigurationManager.AppVersion + " (Demo version)";
                }
                else
                {
                    this.Text = ConfigurationManager.Title + " " + ConfigurationManager.AppVersion + " (Full version)";
                    this.toolStripBtn_Buy.Visible = false;
                    this.toolStripSeparator8.Visible = false;
                }
                // Header font set here at load time, overriding the designer's regular font for
                // the column headers.
                dataGridView_FileResult.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8, FontStyle.Bold);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : FrmMain_Load");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes the grid to a CSV file. Columns with an empty header are skipped, which leaves
        /// out the check box column; with five grid columns the table gets four, filled from cells
        /// 1 to 4 of each row.
        /// </summary>
        private void toolStripBtn_CSV_Click(object sender, EventArgs e)
        {
            label_Searching.Text = "Saving csv file";
            System.Data.DataTable dtFileFnd = null;
            string sFileNameToExport = string.Empty;

            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.AddExtension = true;
                dlg.DefaultExt = "CSV";
                dlg.Filter = "CSV Files|*.csv";
                dlg.RestoreDirectory = true;
                dlg.Title = "Save";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    pictureBox_process.Visible = true;
                    sFileNameToExport = dlg.FileName;
                    dtFileFnd = new System.Data.DataTable();
                    foreach (DataGridViewColumn col in this.dataGridView_FileResult.Columns)
                    {
                        if (col.HeaderText != "")
                        {
                            dtFileFnd.Columns.Add(col.HeaderText);
                        }
                    }

                    // One array holds one row's values; Rows.Add copies them into a new row, so
                    // reusing the array for the next row is harmless.
                    object[] objRecords = new object[dataGridView_FileResult.Columns.Count - 1];
                    foreach (DataGridViewRow objRow in this.dataGridView_FileResult.Rows)
                    {
                        for (int iCol = 0; iCol < objRow.Cells.Count-1; iCol++)
                        {
                            objRecords[iCol] = objRow.Cells[iCol+1].Value;
                        }
                        dtFileFnd.Rows.Add(objRecords);
                    }
                    Util.CreateCSVFile(dtFileFnd, sFileNameToExport, true);
                    label_Searching.Text = "Csv file saved";
                    pictureBox_process.Visible = false;
                    Util.ShowAlert(ConfigurationManager.Brand, ConfigurationManager.Title, Messages.SAVE_AS_CSV_SUCCESSFULL, Choice.OK, IconType.INFORMATION);                   
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_CSV_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks on every close, including one from Exit; No cancels the close, and an
                // exception here lets the close go ahead.
                if (DialogResult.No == Util.ShowAlert(ConfigurationManager.Title, Messages.CLOSE_CONFIRM, Choice.YESNO))
                {
                    e.Cancel = true;
                    return;
                }
              
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_CSV_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
        }

        private void toolStripBtn_Buy_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the purchase address from configuration with IEXPLORE.EXE; a failure to
                // start it is only logged.
                Process.Start("IEXPLORE.EXE", ConfigurationManager.BuyOnlineSite);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" Class : FrmMain, Fun : toolStripBtn_Support_Click");
                m_objLogFile.Error(" " + ex.Message);
                m_objLogFile.Error(" " + ex.StackTrace);
            }
           
        }      
    }
}
