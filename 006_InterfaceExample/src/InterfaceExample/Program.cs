/*
 * Creates a CanonDriver, writes whether it is non-null, then waits for a keypress.
 */
using System;

namespace InterfaceExample
{
    class Program
    {
        static void Main(string[] args)
        {
            CanonDriver driver = new CanonDriver();
            // A new expression never yields null, so this always prints True.
            var isDriverNotNull = (driver != null);
            Console.WriteLine(isDriverNotNull);
            Console.ReadKey();
        }
    }
}
