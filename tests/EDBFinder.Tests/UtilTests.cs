/*
 * Checks the CSV export's layout and quoting, and that the licence check rejects both a missing
 * licence and one holding random data.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Main;
using Xunit;

namespace EDBFinder.Tests
{
    public class UtilTests
    {
        [Fact]
        public void CreateCSVFile_WritesHeaderAndRows_QuotingFieldsWithCommas()
        {
            DataTable dtFiles = new DataTable();
            foreach (string strHeader in new string[] { "Machine Name", "File Name", "File Path", "File Size(GB)" })
            {
                dtFiles.Columns.Add(strHeader);
            }
            dtFiles.Rows.Add("SRV1", "a.edb", @"D:\DB,old\a.edb", "1.5");
            dtFiles.Rows.Add("SRV2", "b \"x\".edb", @"E:\b.edb", "0");
            string strFile = Path.GetTempFileName();
            try
            {
                // The target first holds longer text, so leftover lines would show if the export
                // didn't replace the whole file.
                File.WriteAllText(strFile, "an older and much longer file\nwith more lines\nthan the export\nholds\n");
                Util.CreateCSVFile(dtFiles, strFile, true);
                // A field with a comma is quoted, and one with quotes is quoted with each quote
                // doubled: b "x".edb becomes "b ""x"".edb". Plain fields stay bare.
                Assert.Equal(new string[]
                {
                    "Machine Name,File Name,File Path,File Size(GB)",
                    "SRV1,a.edb,\"D:\\DB,old\\a.edb\",1.5",
                    "SRV2,\"b \"\"x\"\".edb\",E:\\b.edb,0",
                }, File.ReadAllLines(strFile));
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void IsFullVersion_IsFalseWithoutLicenceAndWithAWrongSignature()
        {
            string strLicence = Path.Combine(Application.StartupPath, "EDBFinder.lic");
            // The first assertion needs a known starting state: no licence beside the program.
            Assert.False(File.Exists(strLicence));
            Assert.False(Util.IsFullVersion());

            byte[] arrWrongSignature = new byte[256];
            // A fixed seed gives the same 256 bytes on every run, stored as Base64 text.
            new Random(7).NextBytes(arrWrongSignature);
            File.WriteAllText(strLicence, Convert.ToBase64String(arrWrongSignature));
            try
            {
                Assert.False(Util.IsFullVersion());
            }
            finally
            {
                // Deleting the file restores the licence-free state that FrmMain's demo-title test
                // expects.
                File.Delete(strLicence);
            }
        }
    }
}
