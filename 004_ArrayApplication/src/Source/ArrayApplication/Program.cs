using System;
using System.Collections.Generic;
using System.Linq;

namespace ArrayApplication
{
    class Program
    {
        //Array declaration and intilizetion
        static void Main(string[] args)
        {
            //One Dimensional Array
            int[] array1 = new int[9];
            int[] array2 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            //Two Dimensional Array
            int[,] array3 = new int[5, 5];
            int[,] array4 = new int[,] { { 1, 2, 3, 4, 5 }, { 6, 7, 8, 9, 10 } };

            //Jagged Array
            int[][] array5 = new int[10][];
            // Only rows 0, 1 and 9 get arrays; rows 2 to 8 stay null, so indexing them throws
            // NullReferenceException.
            array5[0] = new int[5];
            array5[1] = new int[7];
            array5[9] = new int[21];

            //Array Initialization -----------------------------------------------------
            int[] array6 = { 1, 2, 3, 4, 5 };
            int[] array7 = { 2, 4, 3, 9, 1 };



            //Array Class Methods and Properties --------------------------------------------
            object value = 3;
            int index = Array.BinarySearch(array7, value);      //search the index of the value which exist in array
            // Clone returns object, a shallow copy, so it needs a cast to int[] before indexing.
            object arrayCopy = array6.Clone();                  //copy the array
            int[] myArray8 = new int[array7.Length];
            array7.CopyTo(myArray8, 0);                         //fill the empty array with the values from the source array
            var itr = array7.GetEnumerator();                   // interate through the arrya and get the enumerator

            foreach (int item in array7)                        //read through the items of array
            {

            }

            // GetLength(0) matches Length only for one dimension; for array4 GetLength(0) is 2
            // while Length is 10.
            var arrayLenght = array7.GetLength(0);              //gives the length of the array
            object arrayValue = array7.GetValue(2);             // get the value of the index
            var arrayLenght2 = array7.Length;                   //gives number of elements in array
            var arrayRank = array7.Rank;                        //gives number of dimentions in array
            array7.SetValue(5000, 4);                           //set the value at specific index
            // After SetValue, array7 is {2,4,3,9,5000}; sorting gives {2,3,4,9,5000}.
            Array.Sort(array7);                                 //sort the array


        }
    }
}
