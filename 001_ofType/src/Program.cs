using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ofType
{
    class Program
    {
        static void Main(string[] args)
        {
            ArrayList fruits = new ArrayList();
            fruits.Add(2);
            fruits.Add(4);
            fruits.Add(6);
            fruits.Add(8);
            // The string "9" is not a boxed int, so OfType skips it; prints 2, 4, 6, 8.
            fruits.Add("9");
            IEnumerable<int> query = fruits.OfType<int>();

            foreach(var i in query)
            {
                Console.WriteLine(i);
            }
        }
    }
}
