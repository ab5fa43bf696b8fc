using System;
using System.Collections;

namespace UsingCollectionsDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            //
            // Create a new SortedList.
            //
            SortedList SortedPeople = new SortedList();

            //
            // Create a new Person and add it to the SortedList
            //
            Person FirstPerson = new Person();
            FirstPerson.Name = "Daniel";
            FirstPerson.Age = 32;
            // This key is typed apart from Name; the lookup below relies on it, and Add throws on
            // a duplicate key.
            SortedPeople.Add("Daniel", FirstPerson);

            //
            // Create a new person, then add them to the SortedList.
            //
            Person SecondPerson;
            SecondPerson = new Person();
            SecondPerson.Name = "Marta";
            SecondPerson.Age = 25;
            // Keying by Name keeps key and name matched, but a second "Marta" would make Add
            // throw.
            SortedPeople.Add(SecondPerson.Name, SecondPerson);

            //
            // Find "Daniel" in the SortedPeople collection.
            //
            Person FoundPerson = (Person) SortedPeople["Daniel"];

            //
            // Write out the entry for "Daniel"
            //
            if (FoundPerson != null)
                Console.WriteLine("Name: {0}, Age: {1}", FoundPerson.Name, FoundPerson.Age.ToString());

            Console.ReadLine();

            //
            // Write out all the entries in the SortedPeople list.
            //
            foreach (DictionaryEntry Entry in SortedPeople)
            {
                // Entries come back sorted by key, so Daniel prints before Marta.
                Person P = (Person) Entry.Value;
                Console.WriteLine("Name: {0}, Age: {1}", P.Name, P.Age.ToString());
            }

            //
            // Wait for the user to react.
            // 
            Console.ReadLine();
        }
    }
}
