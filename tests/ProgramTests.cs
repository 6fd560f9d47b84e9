/*
 * Each test loads an example assembly by name and runs its entry point with no arguments. Console
 * output is captured and compared with the expected lines.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Starts the program the way dotnet run does and returns what it printed.
        static string Run(string assemblyName)
        {
            var output = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(output);
            try
            {
                // The argument array holds one element, an empty string array, which fills the
                // string[] args parameter of Main.
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally means a program that throws does not leave later tests
                // writing into this discarded writer.
                Console.SetOut(original);
            }
            return output.ToString();
        }

        static string Lines(params string[] lines)
        {
            // A trailing newline matches output from WriteLine, so Lines("2", "4") gives "2",
            // newline, "4", newline.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void OfTypeKeepsOnlyTheInts()
        {
            Assert.Equal(Lines("2", "4", "6", "8"), Run("ofType"));
        }

        [Fact]
        public void ToArrayPrintsTheBrandsSorted()
        {
            Assert.Equal(Lines("Apple", "Google", "Microsoft", "Samsung", "Sony"), Run("ToArray"));
        }

        [Fact]
        public void ToLookupGroupsEmployeesByJobTitle()
        {
            // Each empty string stands for a blank printed line.
            Assert.Equal(Lines("Employee grouped by JobTitle", "",
                "Sr. Developer", "\tAiden\tLondon", "\tLara\tLondon", "",
                "Developer", "\tMax\tBangalore", "\tSara\tBangalore", "\tMichael\tLondon", "\tSam\tLondon", ""),
                Run("ToLookup"));
        }
    }
}
