using System;

namespace TORTEZA.PrinoVex.Recovery.SysFileFinder.FileFinderEngine
{
    /// <summary>
    /// One file found by a search: the host it is on, its name with extension, its full path on
    /// that host and its size in gigabytes.
    /// </summary>
    public class FileFoundEventArgs : EventArgs
    {
        public FileFoundEventArgs(string p_strMachineName, string p_strFileName, string p_strFilePath, double p_dblFileSize)
        {
            MachineName = p_strMachineName;
            FileName = p_strFileName;
            FilePath = p_strFilePath;
            FileSize = p_dblFileSize;
        }

        public string MachineName { get; private set; }
        public string FileName { get; private set; }
        public string FilePath { get; private set; }
        public double FileSize { get; private set; }
    }
}
