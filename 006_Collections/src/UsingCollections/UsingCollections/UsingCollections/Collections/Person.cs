/*
 * Holds a person's name and age in plain fields behind get/set properties, with no checks, so a
 * null name or negative age is stored unchanged.
 */
namespace UsingCollectionsDemo {
    public class Person {
        #region Private Fields
        private string name;
        private int age;
        #endregion
        #region Public Properties
        public string Name { 
            get { return name; } 
            set { name = value;  } 
        }
        public int Age
        {
            get { return age; }
            set { age = value; }
        }
        #endregion
    }
}
