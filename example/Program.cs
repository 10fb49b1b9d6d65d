using System;

namespace ZalleDor
{
    public static class Program
    {
        // Loads the watch list, then prints for each call: listed, note, LoTW user.
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                Console.WriteLine($"{call}\t{WatchList.SearchWatchListBool(call)}\t{WatchList.SearchWatchList(call)}\t{LoTWUsers.CheckIfInList(call)}");
            }
        }
    }
}
