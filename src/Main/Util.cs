using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace PrinoVex.Main
{
    /// <summary>
    /// Alerts, CSV export and the licence check.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The licence file, read from the program's folder.
        /// </summary>
        private const string LICENCE_FILE = "EDBFinder.lic";

        /// <summary>
        /// The maker's public key. A licence is the base64 RSA signature (SHA-256) of the product
        /// title made with the matching private key, which is not part of the program.
        /// </summary>
        private const string PUBLIC_KEY = "<RSAKeyValue><Modulus>1z86z8KaxVeU3Vm9faCsh87KWjQZbA5IKyoFsC04t7c82zN5S0Gf3OMOio6z16+9fIAV82wBga5gAvxQMHS9D7TwcWCesV0ObaWUk6RF0A7mLwiQav9ipHZa00qvYecbHE5/eC6XhOPN2q03v7i6Jkw+wvVb3YgByfk70cjO0/DflkbQlIOl+9Mq1yjd0ksaub5m5aSwMRs8s1RzUb7Dn6GCR0KZMfV67CC+s9obwxDn40dmibaPQV4TyOdUh8XzKN0+fXIY7Mq2dyDujyeRPa37dPK4BeVmmHMOj+o50f4l4Av0dA0ZbzVf8GW7ocmxRq7q5PcgfTdwE19OVLoFKQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public static DialogResult ShowAlert(string p_strBrand, string p_strTitle, string p_strMessage, Choice p_objChoice, IconType p_objIcon)
        {
            return MessageBox.Show(p_strMessage, p_strBrand + " " + p_strTitle, (MessageBoxButtons)p_objChoice, (MessageBoxIcon)p_objIcon);
        }

        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_objChoice)
        {
            return MessageBox.Show(p_strMessage, p_strTitle, (MessageBoxButtons)p_objChoice);
        }

        /// <summary>
        /// Writes the table as CSV, overwriting the file: the column names first when asked, then a
        /// line per row.
        /// </summary>
        public static void CreateCSVFile(DataTable p_dtTable, string p_strFilePath, bool p_blIncludeHeaders)
        {
            using (StreamWriter objWriter = new StreamWriter(p_strFilePath, false))
            {
                if (p_blIncludeHeaders)
                {
                    objWriter.WriteLine(string.Join(",", p_dtTable.Columns.Cast<DataColumn>().Select(objCol => CsvField(objCol.ColumnName))));
                }
                foreach (DataRow objRow in p_dtTable.Rows)
                {
                    objWriter.WriteLine(string.Join(",", objRow.ItemArray.Select(objValue => CsvField(Convert.ToString(objValue)))));
                }
            }
        }

        /// <summary>
        /// A field holding a comma, a quote or a line break is quoted, its quotes doubled.
        /// </summary>
        private static string CsvField(string p_strValue)
        {
            if (p_strValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return p_strValue;
            }
            return "\"" + p_strValue.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// True only when the licence file beside the program holds a valid signature of the
        /// product title under the maker's public key.
        /// </summary>
        public static bool IsFullVersion()
        {
            try
            {
                string strLicenceFile = Path.Combine(Application.StartupPath, LICENCE_FILE);
                if (!File.Exists(strLicenceFile))
                {
                    return false;
                }
                byte[] arrSignature = Convert.FromBase64String(File.ReadAllText(strLicenceFile).Trim());
                using (RSACryptoServiceProvider objRsa = new RSACryptoServiceProvider())
                {
                    objRsa.FromXmlString(PUBLIC_KEY);
                    return objRsa.VerifyData(Encoding.UTF8.GetBytes(ConfigurationManager.Title), "SHA256", arrSignature);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
