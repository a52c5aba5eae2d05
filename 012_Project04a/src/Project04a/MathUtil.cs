/*
 * Main creates a MathUtil and prints the month constant through Test. It then prints a float and
 * waits for a character before returning zero.
 */
using System;

namespace Project04a
{
    class MathUtil
    {
       const int NumberOfMonths = 12;
        
        public void Test()
        {
            Console.WriteLine(NumberOfMonths);
        }

        private static int Main()
        {
            MathUtil mUtil = new MathUtil();
            mUtil.Test();
            Console.WriteLine(3.0f);
            
            // Blocks until a character is read, so the console output stays visible.
            Console.Read();

            return 0;
        }
    }   
}
