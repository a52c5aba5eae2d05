/*
 * Shows three generic collections in turn: a dictionary lookup by key, a queue read first without
 * and then with removal, and a hash set that rejects a repeated value, printing each result.
 */
using System;
using System.Collections.Generic;
namespace DictionaryExamples {
    class Program {
        static void Main(string[] args) {
            Dictionary<string ,string>d = new Dictionary<string,string>();
            d.Add("France", "Paris");
            d.Add("Australia", "Canberra");
            d.Add("Canada", "Ottawa");
            // The indexer throws KeyNotFoundException for a missing key, just as Add throws on a
            // repeated one.
            System.Console.WriteLine(d["Canada"]);

            Queue<string> q = new Queue<string>();
            q.Enqueue("Ottawa");
            q.Enqueue("Ottawa");
            q.Enqueue("Helsinki");
            // Enumerating leaves every item in place, so both "Ottawa" entries print and the loop
            // below still finds three.
            foreach (string city in q)
            {
                System.Console.WriteLine("city: " + city);
            }
            while (q.Count > 0)
            {
                // Dequeue gets and removes the next item waiting
                System.Console.WriteLine("selected: " + q.Dequeue());
            }

            {
                HashSet<string> hs = new HashSet<string>();
                {
                    bool added = hs.Add("1234");
                    System.Console.WriteLine("1234 added?" + added);
                    // A repeated value makes Add return false and leaves the set with one copy.
                    added = hs.Add("1234");
                    System.Console.WriteLine("1234 added?" + added);
                    added = hs.Add("999");
                    System.Console.WriteLine("999 added?" + added);
                    foreach (string productCode in hs)
                    {
                        System.Console.WriteLine("product code: " + productCode);
                    }
                    // Waits for a key press before Main returns.
                    Console.ReadKey();
                }
            }
        }
    }
}
