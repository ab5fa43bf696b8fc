/*
 * Fills an EmployeeDatabase with five employees, looks two of them up by name through its indexer,
 * and prints their descriptions.
 */
using System;

namespace CreatingAndUsingAnIndexerDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            EmployeeDatabase employees = new EmployeeDatabase();

            Employee MyEmployee;
     
            // Initializers run after the constructor, so 125000 and HR replace the 10000 and
            // Customer Service defaults.
            employees.AddToDatabase(new Employee("John") { Salary = 125000, Department = "HR" });
            employees.AddToDatabase(new Employee("James") { Salary = 500000, Department = "HR" });
            employees.AddToDatabase(
                new Employee("Louise") { Salary = 1500000, Department = "Management" });
            employees.AddToDatabase(new Employee("Jane") { Salary = 25000, Department = "Support" });
            employees.AddToDatabase(
                new Employee("Jennifer") { Salary = 50000, Department = "Support" });

            // Prints "Louise earns $1500000 and is in the management department."; a name that was
            // never added would throw IndexOutOfRangeException.
            MyEmployee = employees["Louise"];
            Console.WriteLine(MyEmployee.ToString());

            Console.WriteLine(employees["John"].ToString());

            // Blocks until a line is read from the console.
            Console.ReadLine();

        }
    }
}
