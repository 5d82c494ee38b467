/*
 * Reads every line of data.txt into a list, then multiplies each line that parses as an integer by
 * 3.14159 and prints the product, skipping lines that don't parse. The exit code is 0 when at
 * least one line was read and -1 otherwise.
 */
using System;
using System.Collections;
using System.IO;

namespace CIExercise
{
    class Program
    {
        static int Main(string[] args)
        {
            ArrayList list = new ArrayList();

            Console.WriteLine("Reading Input File...");
            try
            {
                StreamReader reader = new StreamReader("data.txt");
                string line = reader.ReadLine();
                while (line != null)
                {
                    list.Add(line);
                    line = reader.ReadLine();
                }
                reader.Close();
                Console.WriteLine("...File Read Complete.");
            }
            catch (Exception ex)
            {
                // Lines read before a failure stay in the list and are still processed below.
                Console.WriteLine("An error occurred reading the input file: " + ex.Message);
            }

            // An empty or unreadable file fails, but a file of only non-numeric lines still
            // succeeds.
            if (list.Count > 0)
            {
                // Process the list of values read
                Console.WriteLine("Processing Values...");
                // The counter is 1-based so messages number values from 1.
                for (int i = 1; i <= list.Count; i++)
                {
                    int value;
                    if (!int.TryParse(list[i - 1] as string, out value))
                    {
                        Console.WriteLine("Value " + i + " skipped, not a valid number: " + list[i - 1]);
                        continue;
                    }
                    // The int is widened to double, so input 2 prints 6.28318.
                    double result = value * 3.14159;

                    Console.WriteLine("Value " + i + ": " + result);
                }

                // Batch job is complete.
                Console.WriteLine("Processing Complete");
                Console.WriteLine("Batch Job Complete!");
                return 0;
            }
            else
            {
                Console.WriteLine("Batch Job Failed.");
                return -1;
            }
        }
    }
}
