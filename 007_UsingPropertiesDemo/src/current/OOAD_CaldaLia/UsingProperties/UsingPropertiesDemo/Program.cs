/*
 * Builds two employees, prints one through a second variable that refers to the same object, then
 * shows a negative salary being clamped to 0.
 */
using System;

namespace UsingPropertiesDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Employee Julie = new Employee("Julie");
            Julie.Salary = 125000;
            Julie.Department = "HR";

            Employee Manager;
            Employee James = new Employee("James");
            James.Salary = 120000;
            James.Department = "Technical";
            // Manager now refers to the James object itself.
            Manager = James;

            Console.WriteLine(Manager.ToString());
            Console.WriteLine(Julie.ToString());

            Console.ReadLine();
            // The Salary setter stores this as 0.
            Manager.Salary = -125000;
            Console.WriteLine(Manager.ToString());

            Console.ReadLine();
        }
    }
}
