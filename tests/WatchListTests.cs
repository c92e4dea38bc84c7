/*
 * Builds a temporary settings tree, checks watch list lookups, then checks a reload after deleting
 * the file.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        [Fact]
        public void LoadsAndSearchesTheWatchList()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.Combine(root, "ACLog", "WatchList.txt");
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            // Includes a blank line and a quoted value containing a comma.
            File.WriteAllText(file, "W1AW,ARRL HQ\r\n\r\nK5TX,\"Austin, Texas\"\r\n");
            // This settings folder is never created; it sits beside the ACLog folder holding the
            // file.
            MainWorker.userPathSettings = Path.Combine(root, "TX-QSO-Party");

            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Austin, Texas", WatchList.SearchWatchList("K5TX"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K5TX"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));

            File.Delete(file);
            // After reloading without the file, the earlier W1AW entry must be gone.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            Directory.Delete(root, true);
        }
    }
}
