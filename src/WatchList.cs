/*
 * Loads a watch list of calls and descriptions from a text file into a shared static list and
 * answers lookups against it. OpenWatchListFile fills WatchListRecords.WatchlistRecords, so both
 * searches find entries only after a load. Lookups use exact, case-sensitive string equality and
 * take the first match.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList

    {

        public static void OpenWatchListFile()
        {
            string tempFolder = MainWorker.userPathSettings;
            // The ARRL-IARU-HF part of the settings path becomes ACLog; a path without that text
            // stays unchanged.
            tempFolder = tempFolder.Replace("ARRL-IARU-HF", "ACLog");

            // This return comes before the clear, so a missing folder keeps records from an
            // earlier load.
            if (!ApplicationPath.DirectoryExists(tempFolder))
            {
                return;
            }
            // Build the path to the watch list file in that folder
            tempFolder = tempFolder + @"\WatchList.txt";
            try
            {
                // Clearing before the file check means a missing file leaves the list empty, not
                // stale.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(tempFolder))
                {
                    string[] filestuff;
                    filestuff = FileFunctions.ReadAsciiFile(tempFolder, true);
                    foreach (string line in filestuff)
                    {
                        VariablesWatchListRecords currentWatchlistRecord = new VariablesWatchListRecords();
                        var wqParsedValues = StringFunctions.ParseCommaDelimitedData(line);
                        currentWatchlistRecord.Call = wqParsedValues[0];
                        currentWatchlistRecord.Description = wqParsedValues[1];
                        WatchListRecords.WatchlistRecords.Add(currentWatchlistRecord);
                    }
                     
                }
            }
            catch (Exception ex)
            {
                // A failure ends the load but keeps records added before the failing line.
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords wq = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
            if (wq != null)
            {
                return wq.Description;
            }
            // An empty description looks the same as an absent call.
            return "";         
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords wq = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
                if (wq != null)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }

        }


    }
    public class WatchListRecords
    {
        public static System.Collections.Generic.List<VariablesWatchListRecords> WatchlistRecords = new System.Collections.Generic.List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords 
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        public static System.Collections.Generic.List<VariablesWatchListRecords> DXSpotslist = new System.Collections.Generic.List<VariablesWatchListRecords>();
    }

}
