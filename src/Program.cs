/*
 * Asks on the console whether to install the release or beta build, then downloads a zip from the
 * mirror and unpacks it into the versions folder under the roaming application data directory's
 * .minecraft folder. The mirror base URL comes from the INSTALLER_MIRROR environment variable, or
 * the built-in default if that is unset. Both download methods run the same steps and differ only
 * in URL segment and target folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace AllahInstaller
{
    internal class Program
    {
        static string mirror = Environment.GetEnvironmentVariable("INSTALLER_MIRROR") ?? @"https://downloads.example/client_mirror";

        static void Main(string[] args)
        {
            Console.WriteLine("AllahClient Installer");
            Console.WriteLine("");
            Console.WriteLine("");
            Console.WriteLine("What do you want to install?");
            Console.WriteLine("");
            Console.WriteLine("1) AllahClient release");
            Console.WriteLine("2) AllahClient beta");
            Console.WriteLine("");
            Console.Write("> ");

            string input = Console.ReadLine();
            // Any other answer, including null at end of input, falls through and the program
            // exits without installing.
            if (input == "1")
            {
                downloadRelease();
            }
            else if(input == "2")
            {
                downloadBeta();
            }

          
        }

        public static void downloadRelease()
        {
            Console.Clear();

            string mcpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.minecraft\versions";

            Console.WriteLine("Downloading latest AllahClient release...");
            // Making the versions folder current lets the relative zip name and extraction folder
            // resolve inside it; a missing folder throws here, before any download.
            Directory.SetCurrentDirectory(mcpath);
            using (WebClient wb = new WebClient())
               wb.DownloadFile(mirror + "/release/latest/latest.zip", "latest.zip");

            Console.WriteLine("Downloading was succesful! Unpacking to " + mcpath);
            // Passing true overwrites files already in the target folder, so reinstalling replaces
            // them.
            ZipFile.ExtractToDirectory("latest.zip", "AllahClientRelease", true);
          

            Console.WriteLine("Succesfully installed!");
            File.Delete("latest.zip");
            // Waits for input so the messages stay visible before the window closes.
            Console.Read();
        }
        public static void downloadBeta()
        {
            Console.Clear();

            string mcpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.minecraft\versions";

            Console.WriteLine("Downloading latest AllahClient beta...");
            Directory.SetCurrentDirectory(mcpath);
            using (WebClient wb = new WebClient())
                wb.DownloadFile(mirror + "/beta/latest/latest.zip", "latest.zip");

            Console.WriteLine("Downloading was succesful! Unpacking to " + mcpath);
            ZipFile.ExtractToDirectory("latest.zip", "AllahClientBeta", true);

            
            Console.WriteLine("Succesfully installed!");
            File.Delete("latest.zip");
            Console.Read();
        }
    }
}
