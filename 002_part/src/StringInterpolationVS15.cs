/*
 * Fills one sample person record through four string properties, builds a short biography from
 * them with positional placeholders and prints it to the console. It then picks one of two
 * messages by comparing a salary value and waits for a key before exiting.
 */
using System;
using System.Diagnostics;

namespace CSharpFeatures
{
    class StringInterpolation
    {
        /// <summary>
        /// Hiding each backing field from debugger variable windows leaves only the matching
        /// property visible there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _location;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _age;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _email;

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string Location
        {
            get { return this._location; }
            set { this._location = value; }
        }

        /// <summary>
        /// Age is held as text, so no numeric range is checked.
        /// </summary>
        public string Age
        {
            get { return this._age; }
            set { this._age = value; }
        }

        public string Email
        {
            get { return this._email; }
            set { this._email = value; }
        }

        static void Main(string[] args)
        {
            StringInterpolation si = new StringInterpolation();

            si.Name = "Sam Taylor";
            si.Location = "Springfield";
            si.Age = "23";
            si.Email = "sam.taylor@mail.example";

            // Placeholders {0} to {3} take the arguments in order, so reordering the arguments
            // moves the values.
            string bio = string.Format("\n My name is {0}. I am from {1}. I am {2} years old. You can\n contact me at {3}", si.Name, si.Location, si.Age, si.Email);

            Console.WriteLine("\n -- using String Interpolation Method with VS 2015 preview --");

            //output
            Console.WriteLine(bio);

            Console.WriteLine("\n\n -- Condition Checking -- ");

            int salary = 2500;
            // With salary fixed at 2500, the conditional always yields the discount message.
            Console.WriteLine(string.Format("\n Congrats {0} {1}", si.Name, (salary == 2500 ? "you are eligible for 10% discount!" : " No Discount")));


            // Waiting for a key keeps the console window open after the output.
            Console.ReadKey();
        }
    }
}
