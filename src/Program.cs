/*
 * Entry point that stores the settings folder, loads the watch list, then prints a lookup for each
 * further argument.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings;
    }

    public static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: ZalleDor.exe SETTINGS-FOLDER CALL...");
                return;
            }

            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            // Starts at 1 because args[0] is the settings folder; with only that argument nothing
            // is printed.
            for (int i = 1; i < args.Length; i++)
            {
                if (WatchList.SearchWatchListBool(args[i]))
                { Console.WriteLine(args[i] + ": " + WatchList.SearchWatchList(args[i])); }
                else
                { Console.WriteLine(args[i] + ": not on the watch list"); }
            }
        }
    }
}
