/*
 * Stores employees in a fixed array in the order they are added and finds them by exact name
 * through a read-only string indexer.
 */
using System;

namespace CreatingAndUsingAnIndexerDemo
{
    class EmployeeDatabase
    {
        Employee[] employees;
        int topOfArray;

        public EmployeeDatabase()
        {
            employees = new Employee[1000];
            topOfArray = 0;
        }

        public void AddToDatabase(Employee employee)
        {
            // topOfArray is the next free slot and only grows; entries are never removed.
            employees[topOfArray] = employee;
            topOfArray++;
        }

        public Employee this[string Name]
        {
            get
            {
                // Scans every slot and skips the unfilled null ones; the first name match is
                // returned, so a later duplicate name is never reached.
                foreach (Employee employee in employees)
                {
                    if (employee != null && employee.Name.Equals(Name))
                    {
                        return employee;
                    }
                }
                throw new IndexOutOfRangeException();
            }
        }
    }
}
