/*
 * Reads one console line, parses it as an int and echoes it, or prints an error message.
 */
using System;

namespace app08
{
    class NumberTest
    {
        /*
         * Read user input as a number
         */
        public static void Main()
        {
            String n = Console.ReadLine();
            try
            {
                int number = Int32.Parse(n);
                Console.WriteLine("The number entered: " + number);
            }
            catch (Exception)
            {
                // Reached on null input at end of stream, non-numeric text, or values beyond the
                // int range.
                Console.WriteLine("Invalid user input");
            }
        }
    }
}
