/*
 * Exercises the file-search engine against a throwaway folder tree. Each test builds files under
 * its own temporary root, runs a local search over that root, and checks what the FileFound events
 * report, how StopSearch ends a walk, and what the drive listing returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TORTEZA.PrinoVex.Recovery.SysFileFinder.FileFinderEngine;
using Xunit;

namespace EDBFinder.Tests
{
    public class FileFinderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh, uniquely named
        /// root, which Dispose removes recursively.
        /// </summary>
        private readonly string m_strRoot = Path.Combine(Path.GetTempPath(), "edbengine-" + Guid.NewGuid().ToString("N"));

        public FileFinderTests()
        {
            Directory.CreateDirectory(m_strRoot);
        }

        public void Dispose()
        {
            Directory.Delete(m_strRoot, true);
        }

        private List<FileFoundEventArgs> SearchRoot(FileFinder p_objFinder)
        {
            List<FileFoundEventArgs> lstFound = new List<FileFoundEventArgs>();
            // Collects every FileFound event of one Search call; removing the handler afterwards
            // keeps a reused finder from adding to this list later.
            FileFinder.OnFileFound objRecord = (sender, e) => lstFound.Add(e);
            p_objFinder.FileFound += objRecord;
            p_objFinder.Search(FileFinder.MachineType.Local, "HOST", "", "", "EDB", new ArrayList { m_strRoot });
            p_objFinder.FileFound -= objRecord;
            return lstFound;
        }

        [Fact]
        public void Search_ReportsSizeInGigabytesRoundedToTwoDecimals()
        {
            using (FileStream objFile = File.Create(Path.Combine(m_strRoot, "big.edb")))
            {
                // 1536 × 1024 × 1024 bytes divided by 1024³ gives the expected 1.5; SetLength
                // sizes the file without writing its contents.
                objFile.SetLength(1536L * 1024 * 1024);
            }
            FileFoundEventArgs objFound = Assert.Single(SearchRoot(new FileFinder()));
            Assert.Equal(1.5, objFound.FileSize);
            Assert.Equal("big.edb", objFound.FileName);
        }

        [Fact]
        public void StopSearch_EndsTheWalk_AndTheNextSearchStartsUnstopped()
        {
            foreach (string strFolder in new string[] { "x", "y", "z" })
            {
                Directory.CreateDirectory(Path.Combine(m_strRoot, strFolder));
                File.WriteAllText(Path.Combine(m_strRoot, strFolder, strFolder + ".edb"), strFolder);
            }
            FileFinder objFinder = new FileFinder();
            // This handler is subscribed before SearchRoot adds its recorder, so on the first file
            // the stop runs first and the recorder still logs that file, leaving exactly one.
            FileFinder.OnFileFound objStop = (sender, e) => objFinder.StopSearch();
            objFinder.FileFound += objStop;
            Assert.Single(SearchRoot(objFinder));
            objFinder.FileFound -= objStop;

            // The stop handler is gone, so all three files showing up proves a new Search clears
            // the earlier stop.
            Assert.Equal(3, SearchRoot(objFinder).Count);
        }

        [Fact]
        public void DriveList_OfThisComputer_HoldsTheCurrentFoldersDrive()
        {
            // Expects the root of the working folder among the drives listed for this computer's
            // own upper-cased name.
            ArrayList arrDrives = new FileFinder().GetDriveListOnRemoteMachine(Environment.MachineName.ToUpper(), "", "");
            Assert.Contains(Path.GetPathRoot(Environment.CurrentDirectory), arrDrives.Cast<string>());
        }
    }
}
