/*
 * Groups six hard-coded employees by job title with LINQ's ToLookup, then prints each title
 * followed by its employees' names and cities, tab-indented.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 
namespace ToLookup
{
     class Employee
     {
         public string Name { get; set; }
         public string JobTitle { get; set; }
         public string City { get; set; }
         static void Main(string[] args)
         {
             List<Employee> employees = new List<Employee>
             {
                 new Employee { Name = "Aiden", JobTitle = "Sr. Developer", City = "London" },
                 new Employee { Name = "Max", JobTitle = "Developer", City = "Bangalore" },
                 new Employee { Name = "Sara", JobTitle = "Developer", City = "Bangalore" },
                 new Employee { Name = "Lara", JobTitle = "Sr. Developer", City = "London" },
                 new Employee { Name = "Michael", JobTitle = "Developer", City = "London" },
                 new Employee { Name = "Sam", JobTitle = "Developer", City = "London" }
             };
             // ToLookup groups eagerly, with keys in order of first appearance: here "Sr.
             // Developer" (Aiden, Lara) comes first, then "Developer" (Max, Sara, Michael, Sam).
             ILookup<string, Employee> lookupEmployee = employees.ToLookup(x => x.JobTitle);
 
             Console.WriteLine("Employee grouped by JobTitle");
             Console.WriteLine();
 
             foreach (IGrouping<string, Employee> employeeGroup in lookupEmployee)
             {
                 Console.WriteLine(employeeGroup.Key);
 
                 // Indexing the lookup by the group's own key returns the same employees as
                 // employeeGroup; a missing key would give an empty sequence rather than throw.
                 foreach (Employee emp in lookupEmployee[employeeGroup.Key])
                 {
                     Console.WriteLine("\t" + emp.Name + "\t" + emp.City);
                 }
                 Console.WriteLine();
             }
         }
         
    }
}
