using System;


namespace App08
{
    class Program
    {
        static void Main(string[] args)
        {
            NumberDoubler number = new NumberDoubler();
            number.Test();
            Console.ReadKey();
        }
    }
}
