/*
 * xUnit tests that point the static settings path into a fresh temp folder, write WatchList.txt
 * under its sibling ACLog folder, then check loading and searching.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        /// <summary>
        /// A new unique folder per test instance keeps the tests from sharing files.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WatchListTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            // The settings path is static, so each constructor resets it to this instance's
            // folder.
            MainWorker.userPathSettings = Path.Combine(root, "ARRL-IARU-HF");
        }

        private void Load(string text)
        {
            File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), text);
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsAndSearchesTheWatchList()
        {
            // Includes a blank line and a quoted note that holds a comma.
            Load("K1ABC,Needs 20m\n\nW2XYZ,\"Op Bob, QRP\"\n");
            Assert.Equal("Needs 20m", WatchList.SearchWatchList("K1ABC"));
            Assert.Equal("Op Bob, QRP", WatchList.SearchWatchList("W2XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.True(WatchList.SearchWatchListBool("W2XYZ"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            Load("K1ABC,Needs 20m\n");
            // A settings folder whose parent does not exist must leave the loaded list in place.
            MainWorker.userPathSettings = Path.Combine(root, "none", "ARRL-IARU-HF");
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            File.Delete(Path.Combine(root, "ACLog", "WatchList.txt"));
            MainWorker.userPathSettings = Path.Combine(root, "ARRL-IARU-HF");
            // With the folder back but the file deleted, loading empties the records.
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
