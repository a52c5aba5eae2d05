/*
 * Prints 1234567 grouped by en-US rules, giving "1,234,567".
 */
using System;
using System.Globalization;
 
namespace app08
{
    class NumberFormatTest
    {
        public static void Main()
        {
            // A comma between zeros turns on grouping.
            Console.WriteLine((1234567).ToString("0,0", new CultureInfo("en-US")));
        }

    }
}
