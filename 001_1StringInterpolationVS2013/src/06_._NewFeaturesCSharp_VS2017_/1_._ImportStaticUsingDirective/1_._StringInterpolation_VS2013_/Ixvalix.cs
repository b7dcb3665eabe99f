using System;
using System.Linq;

namespace CSharpFeatures {
    class StringInterpolation {
        public string Name { get; set; }
        public string Location { get; set; }
        public string Age { get; set; }
        public string Email { get; set; }

        static void Main(string[] args) {
            StringInterpolation ixvalix = new StringInterpolation();
            ixvalix.Name = "Jordan Blake";
            ixvalix.Location = "Rivertown";
            ixvalix.Age = "23";
            ixvalix.Email = "jordan.blake@mail.example";

            Console.WriteLine("\n -- Old way of string concatenation using '+' Operator --");
            Console.WriteLine(" My Name is " + ixvalix.Name + ". I am from " + ixvalix.Location + ". I am " + ixvalix.Age + " years old. You can\n" +
                " contact me at " + ixvalix.Email);
             Console.WriteLine("\n\n -- Old way of string concatenation using String.Format Method --");
            Console.WriteLine(string.Format(" My Name is {0}. I am from {1}. I am {2} years old. You can\n" +
               " contact me at {3} ", ixvalix.Name, ixvalix.Location,ixvalix.Age,ixvalix.Email));
            Console.ReadKey();
        }
    }
}
