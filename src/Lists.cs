/*
 * Loads a comma-delimited watch list from disk into one shared static list of callsign and
 * description records, and looks callsigns up in it. OpenWatchListFile fills the list, and both
 * search methods only read from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ZalleDor.FileFunctions;
using static ZalleDor.StringFunctions;


namespace ZalleDor
{
    public static class LoTWUsers
    {

        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string path = MainWorker.userPathSettings;


            // Every occurrence of that folder name in the settings path is swapped, so the file is
            // looked for in a different folder.
            path = path.Replace("TX-QSO-Party", "ACLog");

            // If that folder is missing, the list is left as it was, not cleared.
            if (!DirectoryExists(path))
            {
                return;
            }

            path = path + "\\WatchList.txt";


            try
            {

                // Clearing first makes a reload replace the records rather than append to them; if
                // the file is absent, the list ends empty.
                WatchListRecords.WatchlistRecords.Clear();


                if (FileExists (path))
                {

                    foreach (string line in ReadAsciiFile(path,true))
                    {
                        VariablesWatchListRecords s = new VariablesWatchListRecords();


                        // A line "W1AW,Club" gives Call "W1AW" and Description "Club"; a one-field
                        // line throws, and the catch shows a message while keeping the records
                        // added so far.
                        List<string> fields = ParseCommaDelimitedData(line);

                        s.Call = fields[0];
                        s.Description = fields[1];

                        WatchListRecords.WatchlistRecords.Add(s);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {

            // Matching is exact and case-sensitive, and the first matching record wins when calls
            // repeat.
            VariablesWatchListRecords found = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (found != null)
            { return found.Description; }

            return "";

        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                if (WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null) { return true; }

                return false;
            }
            catch { return false; }

        }
    }

    public class WatchListRecords
    {


        /// <summary>
        /// Filled by OpenWatchListFile and read by both searches.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();



    }



    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {

        public DXSpotsListACLog()
        {
        }
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();


    }
}
