/*
 * Main fills an array of 100 random integers between 48 and 50, then sorts it in place with
 * Array.Sort.
 */
using System;

namespace MethodRefactorAndTestDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int min = 48;
            int max = 50;
            int count = 100;
            var randomNumbers = GenerateRandomNumbers(min, max, count);
            Array.Sort(randomNumbers);
        }

        private static int[] GenerateRandomNumbers(int min, int max, int numberOfRequirednumbers)
        {
            int[] intArray = new int[numberOfRequirednumbers];
            Random r = new Random();

            for (int i = 0; i < numberOfRequirednumbers; i++)
            {
                // Next excludes its upper bound, so min 48 and max 50 give only 48 or 49.
                intArray[i] = r.Next(min, max);
            }

            return intArray;
        }
    }
}
