/*
 * xUnit tests that run demo programs by assembly name and compare their console output, and that
 * call the tree, the indexer and the salary property directly. Output redirects the console around
 * one action, and RunMain passes it a program's entry point, so every output test uses the same
 * capture.
 */
using System;
using System.IO;
using System.Reflection;
using CreatingAndUsingAnIndexerDemo;
using Xunit;

// the tests swap the process-wide Console.In and Console.Out
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        static string[] Output(Action action)
        {
            var output = new StringWriter();
            // An empty reader makes any console read meet end of input instead of waiting.
            Console.SetIn(new StringReader(""));
            Console.SetOut(output);
            action();
            // Blank lines are dropped, so expected arrays list only lines with text.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        static string[] RunMain(string program)
        {
            // Called as a static method with one empty args array.
            return Output(() => Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] }));
        }

        [Fact]
        public void RandomNumbersAreCountManyFromMinToBelowMax()
        {
            var generate = Assembly.Load("MethodRefactorAndTestDemo").EntryPoint.DeclaringType
                .GetMethod("GenerateRandomNumbers", BindingFlags.NonPublic | BindingFlags.Static);
            // The arguments act as 48 inclusive, 50 exclusive and a count of 100, as the length
            // and range checks below show.
            var numbers = (int[])generate.Invoke(null, new object[] { 48, 50, 100 });
            Assert.Equal(100, numbers.Length);
            Assert.All(numbers, n => Assert.InRange(n, 48, 49));
            // With 100 draws from two values, both are expected to appear.
            Assert.Contains(48, numbers);
            Assert.Contains(49, numbers);
        }

        [Fact]
        public void TestHarnessWalksTheTreeAfterEachChange()
        {
            // The duplicate 4 is printed twice, and removing 5 leaves both 4s in place.
            Assert.Equal(new[]
            {
                "Current Tree: ", "1", "3", "4", "4", "5", "7",
                "Add 15", "Current Tree: ", "1", "3", "4", "4", "5", "7", "15",
                "Remove 5", "Current Tree: ", "1", "3", "4", "4", "7", "15",
            }, RunMain("TestHarness"));
        }

        /// <summary>
        /// The tree is 5 with 3 on the left and 8 over 7 on the right: 3 is a leaf, 8 has only the
        /// child 7, and 6 is absent, so that walk is unchanged.
        /// </summary>
        [Theory]
        [InlineData(3, "5 7 8")]
        [InlineData(8, "3 5 7")]
        [InlineData(6, "3 5 7 8")]
        public void RemoveTakesOutALeafOrANodeWithOneChildAndLeavesAMissingValue(int value, string walk)
        {
            var tree = new BinaryTree.Tree<int>(5);
            tree.Add(3);
            tree.Add(8);
            tree.Add(7);
            tree.Remove(value);
            // WalkTree prints one value per line, and joining those lines with spaces gives the
            // compact form.
            Assert.Equal(walk, string.Join(" ", Output(tree.WalkTree)));
        }

        [Theory]
        [InlineData("AccessModifierApplication")]
        [InlineData("ArrayApplication")]
        public void SilentProgramRunsToItsEnd(string program)
        {
            // Passes only when the program writes no line with text.
            Assert.Empty(RunMain(program));
        }

        [Fact]
        public void IndexerDemoPrintsLouiseThenJohn()
        {
            Assert.Equal(new[]
            {
                "Louise earns $1500000 and is in the management department.",
                "John earns $125000 and is in the hr department.",
            }, RunMain("CreatingAndUsingAnIndexerDemo"));
        }

        [Fact]
        public void IndexerThrowsForANameTheDatabaseLacks()
        {
            var database = new EmployeeDatabase();
            database.AddToDatabase(new Employee("John"));
            // Looking up a missing name is expected to throw rather than return a default.
            Assert.Throws<IndexOutOfRangeException>(() => database["Jane"]);
        }

        [Fact]
        public void NegativeSalaryIsKeptAsZero()
        {
            Assert.Equal(0, new Employee("John") { Salary = -1 }.Salary);
        }

        [Fact]
        public void CollectionsPrintsDanielThenEveryoneInKeyOrder()
        {
            Assert.Equal(new[]
            {
                "Name: Daniel, Age: 32",
                "Name: Daniel, Age: 32",
                "Name: Marta, Age: 25",
            }, RunMain("Collections"));
        }

        [Fact]
        public void PropertiesDemoStoresJamesNegativeSalaryAsZero()
        {
            // The third line is expected to show James at $0, the stored form of a negative
            // salary.
            Assert.Equal(new[]
            {
                "James earns $120000 and is in the technical department.",
                "Julie earns $125000 and is in the hr department.",
                "James earns $0 and is in the technical department.",
            }, RunMain("UsingPropertiesDemo"));
        }
    }
}
