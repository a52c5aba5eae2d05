using System;
using System.Collections.Generic;

namespace DictionaryExample {
    class Program {
        // what is Dictionary
        // Dictionary is a collection based on a key value pair.
        // In this collection we can add key values with parameters.

        static void Main(string[] args) {
            Dictionary<int, string> namesofFlower = new Dictionary<int, string>();

            // Add throws on a duplicate key, so keys must be unique.
            namesofFlower.Add(1001, "Lily");
            namesofFlower.Add(1002, "Rose");
            namesofFlower.Add(1003, "Lotus");

            // The indexer throws KeyNotFoundException for an absent key; 1002 exists.
            string n=namesofFlower[1002];

            Console.WriteLine(n);
            Console.ReadKey();
        }
    }
}
