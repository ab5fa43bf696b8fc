/*
 * Holds one employee's name, department and salary, and formats them as a sentence; the salary
 * setter never stores a negative value.
 */
using System;

namespace CreatingAndUsingAnIndexerDemo
{
    class Employee
    {
        int salary;

        public string Name { get; set; }

        public string Department { get; set; }

        public Employee(string Name)
        {
            this.Name = Name;
            // These go through the properties, so the non-negative salary rule applies; object
            // initializers can overwrite these defaults afterwards.
            this.Salary = 10000;
            this.Department = "Customer Service";
        }

        public int Salary
        {
            get
            {
                return salary;
            }
            set
            {
                if (value >= 0)
                {
                    salary = value;
                }
                else
                {
                    // Negative input is clamped to zero, e.g. -500 stores 0.
                    salary = 0;
                }
            }
        }

        public override string ToString()
        {
            return string.Format("{0} earns ${1} and is in the {2} department.",
                this.Name,this.Salary.ToString(),this.Department.ToLower());
        }
    }
}
