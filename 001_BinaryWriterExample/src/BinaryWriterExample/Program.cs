using System;
using System.Linq;
using System.IO;
namespace BinaryWriterExample
{
    class Program
    {
        static void Main(string[] args)
        {
            //path to where the file is to be written to
            string path = @"C:\temp\numbers.dat";
           
            //create a random nuber generator instance called rnd
            Random rnd = new Random();

            //open and create a file steam object with the path
            FileStream fs = File.OpenWrite(path);
            //open and create a binary writer file handle
            BinaryWriter writer = new BinaryWriter(fs);
            //use a for loop to write 10 random numbers to the file
            try
            {
                // Each Write(int) puts four bytes in the file, so ten numbers make 40 bytes.
                // Next(0, 100) returns 0 to 99 because the upper bound is excluded.
                for (int i = 0; i < 10; i++)
                {
                    //use .Write() to write data in the correct 
                    writer.Write(rnd.Next(0, 100));
                }
            }
            //after try code
            finally
            {
                //close the file
                if(writer !=null)
                    writer.Dispose();
            }

            //open and create a file steam object with the path
            fs = File.OpenRead(path);
            //open and create a binary reader file handle
            BinaryReader reader = new BinaryReader(fs);
            //create a temp integer to read the data from the binary file
            int temp;
            //use a for loop to read the 10 random numbers from the file
            try
            {
                // Disposing the writer also closed fs, so the file could be opened again. The
                // count must match the ten writes: each ReadInt32 takes four bytes and throws
                // EndOfStreamException past the end.
                for (int i = 0; i < 10; i++)
                {
                    //use .ReadInt32() to read
                    temp = reader.ReadInt32();
                    //show what was read to the console out put
                    Console.WriteLine(temp);
                }
            }
            //after try code
            finally
            {
                //close the file
                if(reader !=null)
                    reader.Dispose();
            }
            Console.ReadKey();
        }
    }
}
