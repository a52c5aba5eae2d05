namespace QueueExamples
{
  using System;
  using System.Collections.Generic;

  class Program
  {
    static void Main(string[] args)
    {
      // create a queue at intialization
      Queue<string> q = new Queue<string>();

      // add cities to the queue
      q.Enqueue("Ottawa");
      // Duplicates are kept, so Ottawa appears twice in both loops.
      q.Enqueue("Ottawa");
      q.Enqueue("Helsinki");

      // enumerate over the queue and just print the queue in the buffer
      foreach (string city in q)
      {
        Console.WriteLine("city: " + city);
      }

      // remove items from a queue
      while (q.Count > 0)
      {
        // FIFO order; the Count check prevents Dequeue throwing when empty.
        Console.WriteLine("selected: " + q.Dequeue());
      }
      Console.ReadKey();
    }
  }
}
