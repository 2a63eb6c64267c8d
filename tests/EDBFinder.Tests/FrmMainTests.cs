/*
 * Drives FrmMain through its private event handlers by reflection, without ever showing the form.
 * WithForm builds each form with a window handle and carries any failure back to xUnit. Field,
 * SetField and Call reach private members by name, and Answer clicks through the modal dialogs a
 * handler opens. Search tests point the form at a temporary folder and read the results back from
 * its grid and count label. Tests run one at a time across the assembly, which matters because one
 * of them rewrites the process PATH.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrinoVex.Main;
using TORTEZA.PrinoVex.Recovery.EDBFinder.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EDBFinder.Tests
{
    /// <summary>
    /// The jobs driven through FrmMain's own handlers. Each test builds the form on a foreground
    /// thread of its own, as FrmMain's FileFound handler ignores background threads.
    /// </summary>
    public class FrmMainTests
    {
        private static void WithForm(Action<FrmMain> p_objTest)
        {
            Exception objFailure = null;
            Thread objThread = new Thread(() =>
            {
                try
                {
                    using (FrmMain objForm = new FrmMain())
                    {
                        // Reading Handle creates the window handle without showing the form, so
                        // behaviour that depends on a handle works as it does in the running
                        // program.
                        IntPtr hWnd = objForm.Handle;
                        p_objTest(objForm);
                    }
                }
                catch (Exception ex)
                {
                    // An exception left on this thread would never reach xUnit. It is kept here
                    // and rethrown on the test thread after Join, with the original as
                    // InnerException.
                    objFailure = ex;
                }
            });
            // The apartment state must be set before Start; WinForms windows and modal dialogs
            // expect a single-threaded apartment.
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.Start();
            objThread.Join();
            if (objFailure != null)
            {
                throw new Exception(objFailure.Message, objFailure);
            }
        }

        private static T Field<T>(object p_objOwner, string p_strName)
        {
            // A misspelt name yields a null FieldInfo and so a NullReferenceException; a wrong T
            // yields an InvalidCastException.
            return (T)p_objOwner.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_objOwner);
        }

        private static void SetField(object p_objOwner, string p_strName, object p_objValue)
        {
            p_objOwner.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(p_objOwner, p_objValue);
        }

        private static void Call(object p_objOwner, string p_strName, params object[] p_arrArgs)
        {
            // An exception thrown inside the handler arrives wrapped in TargetInvocationException.
            p_objOwner.GetType().GetMethod(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p_objOwner, p_arrArgs);
        }

        /// <summary>
        /// Runs p_objOpensDialog, and clicks the button named p_strButton on the modal dialog that
        /// it opens.
        /// </summary>
        private static void Answer(string p_strButton, Action p_objOpensDialog)
        {
            // A WinForms timer ticks through the message loop, which the modal dialog's own loop
            // keeps pumping, so ticks fire while p_objOpensDialog is blocked on the dialog.
            using (System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                objTimer.Tick += (sender, e) =>
                {
                    // ToArray copies OpenForms because the click closes the dialog and changes
                    // that collection; a dialog not listed there as a modal form is never found.
                    foreach (Form objDialog in Application.OpenForms.Cast<Form>().Where(objOpen => objOpen.Modal).ToArray())
                    {
                        // The & mnemonic marker is dropped, so "&Yes" matches "Yes". The timer
                        // stops before the click so a later tick can't answer twice. If no
                        // matching button appears, the call never returns.
                        foreach (Button objButton in objDialog.Controls.OfType<Button>().Where(objButton => objButton.Text.Replace("&", "") == p_strButton))
                        {
                            objTimer.Stop();
                            objButton.PerformClick();
                        }
                    }
                };
                objTimer.Start();
                p_objOpensDialog();
            }
        }

        [Fact]
        public void Load_ShowsDemoTitleAndBuyButton()
        {
            WithForm(objForm =>
            {
                // With no licence file beside the program, the form is expected to load as the
                // demo. Available is checked because Visible reads false while the owning form is
                // never shown.
                Call(objForm, "FrmMain_Load", objForm, EventArgs.Empty);
                Assert.Equal("EDB Finder 1.0 (Demo version)", objForm.Text);
                Assert.True(Field<ToolStripButton>(objForm, "toolStripBtn_Buy").Available);
            });
        }

        [Fact]
        public void CheckingThisComputer_SelectsItOnce_UncheckingRemovesIt()
        {
            WithForm(objForm =>
            {
                TreeNode objNode = Field<TreeView>(objForm, "treeView_HostNames").Nodes[0];
                Assert.Equal(Environment.MachineName, objNode.Text);

                objNode.Checked = true;
                // The handler is called by hand on top of whatever the Checked setter raised, and
                // the name must still appear just once.
                Call(objForm, "treeView_HostNames_AfterCheck", objForm, new TreeViewEventArgs(objNode));
                ArrayList arrSelected = Field<ArrayList>(objForm, "m_ArrLstSelectedHosts");
                Assert.Equal(new object[] { Environment.MachineName }, arrSelected.ToArray());

                objNode.Checked = false;
                // No handler is called here, so the Checked setter's own AfterCheck must empty the
                // very ArrayList read above. The form must therefore edit that list in place
                // rather than replace it.
                Assert.Empty(arrSelected);
            });
        }

        [Fact]
        public void Find_ListsOnlyTheEdbFilesUnderTheChosenDrive()
        {
            string strRoot = Path.Combine(Path.GetTempPath(), "edbfind-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(strRoot, "sub"));
            File.WriteAllText(Path.Combine(strRoot, "a.edb"), "a");
            File.WriteAllText(Path.Combine(strRoot, "sub", "B.EDB"), "b");
            File.WriteAllText(Path.Combine(strRoot, "c.txt"), "c");
            // A symlink from inside the root back to the root forms a loop; the expected rows show
            // that each file is listed once.
            System.Diagnostics.Process.Start("ln", "-s \"" + strRoot + "\" \"" + Path.Combine(strRoot, "loop") + "\"").WaitForExit();
            try
            {
                WithForm(objForm =>
                {
                    Field<TreeView>(objForm, "treeView_HostNames").Nodes[0].Checked = true;
                    SetField(objForm, "m_blAllDrives", false);
                    // Checking the first node selects this computer, and these two fields limit
                    // the search to the temporary root.
                    SetField(objForm, "m_strDrive", strRoot);

                    // FindEDB runs directly on the form's thread, so the search and its grid
                    // updates finish before the next line.
                    Call(objForm, "FindEDB", objForm, new DoWorkEventArgs(null));

                    DataGridView objGrid = Field<DataGridView>(objForm, "dataGridView_FileResult");
                    string strMachine = Environment.MachineName.ToUpper();
                    // Column 0 is the tick box and is skipped, so a row reads like
                    // MACHINE|B.EDB|path|0, with the tiny files rounding to 0 GB. Ordinal sorting
                    // puts 'B' (66) before 'a' (97).
                    string[] arrRows = objGrid.Rows.Cast<DataGridViewRow>()
                        .Select(objRow => string.Join("|", objRow.Cells.Cast<DataGridViewCell>().Skip(1).Select(objCell => objCell.Value)))
                        .OrderBy(strRow => strRow, StringComparer.Ordinal).ToArray();
                    // Only the two EDB files appear, matched whatever the case of the extension,
                    // while c.txt is left out.
                    Assert.Equal(new string[]
                    {
                        strMachine + "|B.EDB|" + Path.Combine(strRoot, "sub", "B.EDB") + "|0",
                        strMachine + "|a.edb|" + Path.Combine(strRoot, "a.edb") + "|0",
                    }, arrRows);
                    Assert.Equal("2", Field<Label>(objForm, "label_FileCount").Text);
                });
            }
            finally
            {
                // The link goes first, so the recursive delete never meets a path leading back
                // into the root.
                File.Delete(Path.Combine(strRoot, "loop"));
                Directory.Delete(strRoot, true);
            }
        }

        [Fact]
        public void Stop_AnsweredAfterTheSearchEnded_LeavesTheNextSearchFree()
        {
            string strRoot = Path.Combine(Path.GetTempPath(), "edbstop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strRoot);
            File.WriteAllText(Path.Combine(strRoot, "a.edb"), "a");
            try
            {
                WithForm(objForm =>
                {
                    Field<TreeView>(objForm, "treeView_HostNames").Nodes[0].Checked = true;
                    SetField(objForm, "m_blAllDrives", false);
                    SetField(objForm, "m_strDrive", strRoot);

                    // Stop is confirmed with Yes while no search runs; the following search still
                    // finding its one file shows that an idle stop doesn't carry over.
                    Answer("Yes", () => Call(objForm, "toolStripBtn_Stop_Click", objForm, EventArgs.Empty));
                    Call(objForm, "FindEDB", objForm, new DoWorkEventArgs(null));

                    Assert.Single(Field<DataGridView>(objForm, "dataGridView_FileResult").Rows.Cast<DataGridViewRow>());
                });
            }
            finally
            {
                Directory.Delete(strRoot, true);
            }
        }

        [Fact]
        public void Find_WithNoHostChecked_KeepsTheListExportable()
        {
            WithForm(objForm =>
            {
                ToolStripButton objCsv = Field<ToolStripButton>(objForm, "toolStripBtn_CSV");
                objCsv.Enabled = true;

                // With no host checked, Find shows a message answered OK, and the export button
                // enabled beforehand must stay enabled.
                Answer("OK", () => Call(objForm, "toolStripBtn_Find_Click", objForm, EventArgs.Empty));

                Assert.True(objCsv.Enabled);
            });
        }

        [Fact]
        public void CellClick_TicksAndUnticksTheRowAndItsCopyPath_AlsoAfterASort()
        {
            WithForm(objForm =>
            {
                DataGridView objGrid = Field<DataGridView>(objForm, "dataGridView_FileResult");
                // Cells go in grid column order: tick, machine, file name, path, size.
                objGrid.Rows.Add(false, "SRV1", "b.edb", @"D:\DB\b.edb", 0.5);
                objGrid.Rows.Add(false, "SRV2", "a.edb", @"E:\a.edb", 0.1);
                objGrid.CurrentCell = objGrid.Rows[0].Cells[1];
                Hashtable objToCopy = Field<Hashtable>(objForm, "m_HshTblFilesToCopy");

                // Clicking row 0 ticks it and records a copy path built as \\machine\path, here
                // \\SRV1\D:\DB\b.edb.
                Call(objForm, "dataGridView_FileResult_CellClick", objGrid, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(true, objGrid.Rows[0].Cells[0].Value);
                Assert.Equal(new object[] { @"\\SRV1\D:\DB\b.edb" }, objToCopy.Values.Cast<object>().ToArray());

                // Sorted by file name, b.edb moves to the second row and keeps its tick.
                objGrid.Sort(objGrid.Columns[2], ListSortDirection.Ascending);
                objGrid.CurrentCell = objGrid.Rows[1].Cells[1];
                // After the sort, b.edb sits at index 1, yet its tick was recorded while it sat at
                // index 0. Unticking must still find and remove that entry.
                Call(objForm, "dataGridView_FileResult_CellClick", objGrid, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal(false, objGrid.Rows[1].Cells[0].Value);
                Assert.Empty(objToCopy);
            });
        }

        [Fact]
        public void Support_HandsTheSupportSiteToTheBrowser()
        {
            string strBin = Path.Combine(Path.GetTempPath(), "edbbrowser-" + Guid.NewGuid().ToString("N"));
            string strRecord = Path.Combine(strBin, "address");
            Directory.CreateDirectory(strBin);
            // A shell script carrying the executable name the handler launches writes its
            // arguments to strRecord; putting its folder first on PATH makes it the program found.
            File.WriteAllText(Path.Combine(strBin, "IEXPLORE.EXE"), "#!/bin/sh\necho \"$*\" > \"" + strRecord + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(strBin, "IEXPLORE.EXE") + "\"").WaitForExit();
            string strPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", strBin + Path.PathSeparator + strPath);
            try
            {
                WithForm(objForm => Call(objForm, "toolStripBtn_Support_Click", objForm, EventArgs.Empty));
                // The launched process runs on its own, so the test polls for the record for up to
                // 100 × 100 ms, ten seconds.
                for (int i = 0; i < 100 && !File.Exists(strRecord); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal(ConfigurationManager.OnlineSupportSite, File.ReadAllText(strRecord).Trim());
            }
            finally
            {
                // PATH is restored even on failure, since every later test in the process inherits
                // it.
                Environment.SetEnvironmentVariable("PATH", strPath);
                Directory.Delete(strBin, true);
            }
        }

        [Fact]
        public void Help_FileShipsBesideTheProgram()
        {
            // CodeBase is a file URI; LocalPath turns it into the folder the assembly was loaded
            // from.
            string strProgramFolder = Path.GetDirectoryName(new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath);
            Assert.True(File.Exists(Path.Combine(strProgramFolder, ConfigurationManager.HelpFile)));
        }
    }
}
