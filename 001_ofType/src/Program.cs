/*
 * Fills a non-generic ArrayList with mixed values and prints only its integers.
 */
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
            ArrayList values = new ArrayList();
            values.Add(2);
            values.Add(4);
            values.Add(6);
            values.Add(8);
            values.Add("9");
            // OfType<int> keeps only elements that are boxed ints, so the string "9" is skipped
            // and the loop prints 2, 4, 6, 8.
            IEnumerable<int> query = values.OfType<int>();

            foreach(var i in query)
            {
                Console.WriteLine(i);
            }
        }
    }
}
