/*
 * Reads a console line, parses it as a byte and prints its double, reporting unparsable or
 * out-of-range input instead.
 */
using System;

internal class NumberDoubler
{
    public void Test()
    {
        Console.WriteLine("Please type a number between 0 and 255 that you want to double");
        string line = Console.ReadLine();
        try
        {
            // Values outside 0–255, such as 256 or -1, throw OverflowException.
            byte input = byte.Parse(line);
            // The multiplication is done in int, so 255 gives 510 without wrapping.
            Console.WriteLine("Result: {0}", 2 * input);
        }
        catch (FormatException e)
        {
            Console.WriteLine("Invalid input.");
            Console.WriteLine(e.StackTrace);
            
        }
        catch (OverflowException)
        {
            Console.WriteLine("The number you entered exceeded capacity");
            
        }
    }
}
