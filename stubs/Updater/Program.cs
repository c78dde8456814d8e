// Stands in for the door service's updater, a host program that can't be had: the franchise update
// server hands it out in a zip, and the door service's UpdaterProvider unpacks it under
// C:\DalvoLia\Updater\<version>\ and starts it there. It records each run in Updater.log in its
// working folder (the version folder) and prints it.
using System;
using System.IO;

namespace Updater
{
    public static class Program
    {
        public static int Main()
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Updater ran in " + Environment.CurrentDirectory;
            File.AppendAllText("Updater.log", line + Environment.NewLine);
            Console.WriteLine(line);
            return 0;
        }
    }
}
