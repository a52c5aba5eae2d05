/*
 * Runs one doubling prompt, then waits for a key before exiting.
 */
using System;


namespace App08
{
    class Program
    {
        static void Main(string[] args)
        {
            NumberDoubler doubler = new NumberDoubler();
            doubler.Test();
            Console.ReadKey();
        }
    }
}
