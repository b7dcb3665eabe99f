/*
 * Prints the same sentence about a sample object twice, first joined with + and then built with
 * string.Format, and waits for a key.
 */
using System;
using System.Linq;

namespace CSharpFeatures {
    class StringInterpolation {
        public string Name { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Age is plain text, so both outputs print it exactly as assigned.
        /// </summary>
        public string Age { get; set; }
        public string Email { get; set; }

        static void Main(string[] args) {
            StringInterpolation si = new StringInterpolation();
            si.Name = "Jordan Blake";
            si.Location = "Rivertown";
            si.Age = "23";
            si.Email = "jordan.blake@mail.example";

            Console.WriteLine("\n -- Old way of string concatenation using '+' Operator --");
            Console.WriteLine(" My Name is " + si.Name + ". I am from " + si.Location + ". I am " + si.Age + " years old. You can\n" +
                " contact me at " + si.Email);
             Console.WriteLine("\n\n -- Old way of string concatenation using String.Format Method --");
            // {0} to {3} are filled by position from the four arguments after the format string.
            Console.WriteLine(string.Format(" My Name is {0}. I am from {1}. I am {2} years old. You can\n" +
               " contact me at {3} ", si.Name, si.Location,si.Age,si.Email));
            Console.ReadKey();
        }
    }
}
