/*
 * Fixed texts for the program's alerts, one constant per message. Being const, each text is copied
 * into the code that uses it at build time, so a change takes effect only after that code is
 * rebuilt.
 */
namespace PrinoVex.Main
{
    /// <summary>
    /// Texts of the alerts that the program shows.
    /// </summary>
    public static class Messages
    {
        public const string SELECT_MACHINE = "Please select at least one machine to search.";
        public const string PURCHASE_FULL_VERSION = "Copying files is available in the full version only. Please purchase the full version.";
        public const string SELECT_FILES_TO_COPY = "Please select the files to copy.";
        public const string SAVE_AS_CSV_SUCCESSFULL = "The file list was saved as a CSV file.";
        public const string CLOSE_CONFIRM = "Are you sure you want to exit?";
        public const string SEARCH_COMPLETE = "The search is complete.";
        public const string COPY_COMPLETE = "The copy is complete.";
        public const string STOP_SEARCH = "Do you want to stop the search?";
        public const string STOP_COPY = "Do you want to stop copying?";
    }
}
