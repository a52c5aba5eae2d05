/*
 * Parses one fixed month-day-year string into a DateTime and prints it, then waits for a key.
 */
using System;
using System.Globalization;

namespace app09
{
    class DateFormatTest
    {
        public static void Main()
        {
            DateTime date;
            // A null provider selects the current culture; on a failed parse, date would hold
            // DateTime.MinValue.
            DateTime.TryParseExact("10-16-2012", "MM-dd-yyyy", null, DateTimeStyles.None, out date);
            Console.WriteLine(date);
            Console.ReadKey();
        }
    }
}
