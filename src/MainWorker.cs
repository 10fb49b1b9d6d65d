using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's settings folder; the watch list swaps its last name for the companion's.
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ARRL-IARU-HF");
    }
}
