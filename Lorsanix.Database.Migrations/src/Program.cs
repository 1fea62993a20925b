/*
 * Writes the names of the resources embedded in the running assembly, then of its file streams, to
 * the console, and waits for Enter before exiting.
 */
using System;
using System.IO;
using System.Reflection;

namespace Lorsanix.Database.Migrations
{
    class Program
    {
        static void Main()
        {
            var assembly = Assembly.GetExecutingAssembly();

            foreach (var res in assembly.GetManifestResourceNames()) {
                Console.WriteLine("ER: " + res);
            }

            // GetFiles yields FileStream objects, so each one's Name is printed rather than its
            // content.
            foreach (FileStream res in assembly.GetFiles()) {
                Console.WriteLine("FILE: " + res.Name);
            }

            Console.ReadLine();
        }

        private static void print(string file)
        {
            using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(file))) {
                Console.WriteLine(sr.ReadToEnd());
            }
        }
    }
}
