/*
 * Sorts a fixed list of brand names alphabetically and prints each name on its own line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ToArray {
    class Program {
        static void Main(string[] args) {
            var brands = new List<string> { "Apple", "Microsoft", "Google", "Samsung", "Sony" };
            // OrderBy is lazy, so ToArray runs the sort once into a new array and leaves the
            // brands list in its original order.
            var sortedbrands = brands.OrderBy(brand => brand).ToArray();
            foreach (var b in sortedbrands) {
                Console.WriteLine(b);
            }
        }
    }
}
