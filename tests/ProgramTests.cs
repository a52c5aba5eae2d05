/*
 * Runs each built example program as a child process through the dotnet host, feeds it optional
 * standard input, and checks the lines it prints with xUnit. Run is the shared path every test
 * takes, and NewFolder gives the tests that touch files a fresh temporary working folder, which
 * they delete at the end.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    // Starts each built program as a user does, "dotnet NAME.dll", and reads what it prints.
    // Most programs end in Console.ReadKey(), which throws once standard input is redirected,
    // so the tests look at the output and not at the exit code.
    public class ProgramTests
    {
        static string[] Run(string program, string input = "", string workingFolder = null)
        {
            // The program's dll is expected beside the test assembly, so "001_BinaryWriterExample"
            // runs as "dotnet <base>/001_BinaryWriterExample.dll".
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                WorkingDirectory = workingFolder ?? AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Fixing the locale keeps culture-dependent output, such as "1,234,567" or
            // "$12,345.00", the same on every machine.
            start.Environment["LC_ALL"] = "en_US.UTF-8";
            using (var process = Process.Start(start))
            {
                process.StandardInput.Write(input);
                // Closing input right after writing it means a program's second read sees end of
                // input.
                process.StandardInput.Close();
                // Standard error is drained asynchronously while standard output is read, so
                // neither pipe can fill up and stall the child. Its text is never used.
                var errors = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                errors.Wait();
                // Stripping "\r" makes Windows output match, so "Result: 42\r\n" becomes "Result:
                // 42". Blank lines are dropped, so printed indices count only non-empty lines.
                return output.Replace("\r", "").Split('\n', StringSplitOptions.RemoveEmptyEntries);
            }
        }

        static string NewFolder()
        {
            // GetRandomFileName only makes a name; the folder does not exist until the next line
            // creates it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void BinaryWriterPrintsTheTenNumbersItWrote()
        {
            string folder = NewFolder();
            string[] printed = Run("001_BinaryWriterExample", workingFolder: folder);

            // On Windows, Path.Combine returns a rooted second path unchanged, so this reads
            // C:\temp\numbers.dat. Elsewhere, the backslashed text is one relative file name under
            // folder.
            byte[] file = File.ReadAllBytes(Path.Combine(folder, @"C:\temp\numbers.dat"));
            // Reads ten 4-byte integers at offsets 0, 4 … 36, in the machine's byte order, which
            // is the layout BitConverter uses.
            int[] written = Enumerable.Range(0, 10).Select(i => BitConverter.ToInt32(file, 4 * i)).ToArray();
            Assert.Equal(40, file.Length);
            Assert.Equal(written.Select(n => n.ToString()), printed);
            Assert.All(written, n => Assert.InRange(n, 0, 99));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DictionaryExamplesPrintCapitalQueueAndHashSet()
        {
            Assert.Equal(new[]
            {
                "Ottawa",
                "city: Ottawa", "city: Ottawa", "city: Helsinki",
                "selected: Ottawa", "selected: Ottawa", "selected: Helsinki",
                "1234 added?True", "1234 added?False", "999 added?True",
                "product code: 1234", "product code: 999",
            }, Run("002_DictionaryExamples"));
        }

        [Fact]
        public void FileDirectoryExamplesListsTheFilesOfTheFolder()
        {
            string folder = NewFolder();
            // As in the binary test, on Windows this is the real C:\ root; elsewhere it is a
            // subfolder literally named "C:\".
            string root = Path.Combine(folder, @"C:\");
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "b.txt"), "b");

            string[] printed = Run("003_FileDirectoryExamples", workingFolder: folder);

            // Sorting makes the check independent of the order in which the directory listing
            // comes back.
            Assert.Equal(new[] { "a.txt", "b.txt" }, printed.OrderBy(name => name));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ArrayListVsListPrintsBothInCapitals()
        {
            Assert.Equal(new[] { "LIFE WITHOUT GENERICS", "LIFE WITH GENERICS" }, Run("004_ch29"));
        }

        [Fact]
        public void QueueExamplesEnumerateThenDequeueInOrder()
        {
            Assert.Equal(new[]
            {
                "city: Ottawa", "city: Ottawa", "city: Helsinki",
                "selected: Ottawa", "selected: Ottawa", "selected: Helsinki",
            }, Run("005_QueueExamples"));
        }

        [Fact]
        public void InterfaceExampleMakesADriver()
        {
            Assert.Equal(new[] { "True" }, Run("006_InterfaceExample"));
        }

        [Theory]
        [InlineData("21", "Result: 42")]
        [InlineData("abc", "Invalid input.")]
        [InlineData("300", "The number you entered exceeded capacity")]
        public void NumberDoublerDoublesOrSaysWhyNot(string typed, string expected)
        {
            // The trailing newline ends the typed line. printed[0] is the prompt and printed[1] is
            // the reply.
            string[] printed = Run("007_App08", typed + "\n");

            Assert.Equal("Please type a number between 0 and 255 that you want to double", printed[0]);
            Assert.Equal(expected, printed[1]);
        }

        [Fact]
        public void DictionaryExampleFindsTheFlower()
        {
            Assert.Equal(new[] { "Rose" }, Run("008_part"));
        }

        [Theory]
        [InlineData("009_app08", "")]
        [InlineData("app08-1", "Please type in a number:")]
        public void NumberParsingEchoesANumberAndRefusesText(string program, string prompt)
        {
            // The prompt and the answer appear on one output line, so for "app08-1" the expected
            // text is "Please type in a number:The number entered: 42".
            Assert.Equal(new[] { prompt + "The number entered: 42" }, Run(program, "42\n"));
            Assert.Equal(new[] { prompt + "Invalid user input" }, Run(program, "x\n"));
        }

        [Fact]
        public void NumberFormatGroupsThousandsInEnglish()
        {
            Assert.Equal(new[] { "1,234,567" }, Run("010_C"));
        }

        [Fact]
        public void NumberFormatUsesTheCurrentAndTheCanadianFrenchCulture()
        {
            Assert.Equal(new[]
            {
                "2000", "12345", "12345", "$12,345.00",
                12345.ToString("c", new CultureInfo("fr-CA")),
            }, Run("app08-2"));
        }

        [Fact]
        public void DateParsingReadsMonthDayYear()
        {
            // Assert.Single requires exactly one printed line. StartsWith lets any time part after
            // the date pass.
            Assert.StartsWith("10/16/2012", Assert.Single(Run("011_DateParsing")));
        }

        [Fact]
        public void MathUtilPrintsMonthsThenThree()
        {
            Assert.Equal(new[] { "12", "3" }, Run("012_Project04a"));
        }
    }
}
