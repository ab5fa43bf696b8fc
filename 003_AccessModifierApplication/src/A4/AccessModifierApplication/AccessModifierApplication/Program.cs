using System.Linq;

namespace AccessModifierApplication
{
    class Program
    {
        static void Main(string[] args)
        {
             //This is publically accessible too from anywhere
            SampleClasses.Sales objPubAccess = new SampleClasses.Sales();
           

            // Compiles only while Costs and its parameterless constructor stay accessible here.
            SampleClasses.Costs objCosts = new SampleClasses.Costs();
            
        }
    }
}
