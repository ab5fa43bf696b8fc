/*
 * Two empty classes: Sales is public and Costs has the default internal access.
 */
namespace SampleClasses
{
    public class Sales
    {
    }

    class Costs
    {
    }
}
