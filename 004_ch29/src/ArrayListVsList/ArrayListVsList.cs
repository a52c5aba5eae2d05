using System;
using System.Collections;
using System.Collections.Generic;

namespace ArrayListVsList
{
    class Program
    {
        static void Main(string[] args)
        {
            //without generics
            ArrayList a = new ArrayList();
            a.Add("Life without generics");
            // Indexer returns object; a non-string element would throw InvalidCastException here,
            // at run time.
            string a2 = (string)a[0]; // type string not known at compile time
            Console.WriteLine(a2.ToUpper());

            //with generics
            List<string> b = new List<string>();
            b.Add("Life with generics");
            string b2 = b[0]; // type string known at compile time
            Console.WriteLine(b2.ToUpper());

            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
