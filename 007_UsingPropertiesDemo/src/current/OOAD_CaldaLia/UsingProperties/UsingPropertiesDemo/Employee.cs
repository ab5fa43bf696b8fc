/*
 * Holds an employee's name, salary and department, starts each new one at salary 10000 in Customer
 * Service, and formats them as one sentence.
 */
using System;

namespace UsingPropertiesDemo
{
    class Employee
    {
        private int salary;

        public Employee(string Name)
        {
            this.Name = Name;
            Salary = 10000;
            Department = "Customer Service";
        }

        // properties
        public string Name { get; set; }

        public int Salary
        {
            get
            {
                return salary;
            }
            set
            {
                // Clamps negatives: setting -125000 stores 0, while 0 and above are kept as given.
                if (value >= 0)
                    salary = value;
                else
                    salary = 0;

            }
        }

        public string Department { get; set; }

        public override string ToString()
        {
            // Department is lowercased, so HR prints as hr.
            return String.Format("{0} earns ${1} and is in the {2} department.",
                Name, Salary.ToString(), Department.ToLower());
        }
    }
}
