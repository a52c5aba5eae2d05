/*
 * Reads a console line, parses it as an integer, then echoes it or reports invalid input.
 */
using System;
namespace app09
{
    class NumberParsingTest
    {
        public static void Main()
        {
            Console.Write("Please type in a number:");
            String inputValues = Console.ReadLine();
            try
            {
                // Text like "12a" or an empty line makes Parse throw FormatException, handled
                // below.
                int x = int.Parse(inputValues);
                Console.WriteLine("The number entered: " + x);
            }
            catch(FormatException)
            {
                Console.WriteLine("Invalid user input");
            }
            // Blocks until a key is pressed before Main returns.
            Console.ReadKey();
        }
    }
}
