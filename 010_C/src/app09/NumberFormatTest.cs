/*
 * Prints a float and an integer in default, general and currency formats, then currency under
 * French-Canadian culture, and waits for a key.
 */
using System;
using System.Globalization;

namespace app09
{
    class NumberFormatTest
    {
        public static void Main()
        {
            Console.WriteLine(2000.0f.ToString());

            int n = 12345;

            Console.WriteLine(n.ToString());

            Console.WriteLine(n.ToString("g"));

            // Without a culture argument, the currency symbol and separators come from the current
            // thread culture.
            Console.WriteLine(n.ToString("c"));

            CultureInfo ci = new CultureInfo("fr-CA");
            Console.WriteLine(n.ToString("c", ci));

            Console.ReadKey();
        }
    }
}
