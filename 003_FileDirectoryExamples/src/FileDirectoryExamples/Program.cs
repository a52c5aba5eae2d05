using System;
using System.IO;

namespace FileDirectoryExamples
{
    class Program
    {
        static void Main(string[] args)
        {
            // read the files in the root of the C drive
            DirectoryInfo info = new DirectoryInfo(@"C:\");

            // Get all files
            FileInfo[] files = info.GetFiles();

            // Only files directly in C:\ appear; subfolders are not searched.
            foreach (var file in files)
            {
                // Print out the file names
                Console.WriteLine(file.Name); // this prints the name of the file with no path.
            }
            // Waits for a key so the window stays open to read the list.
            Console.ReadKey();
        }
    }
}
