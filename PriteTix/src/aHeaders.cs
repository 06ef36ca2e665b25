/*
 * Pairs a Name and a Value string, both accessible only inside aHeaders.
 */
namespace PriteTix
{
    public class aHeaders
    {
        private string Name { get; set; }
        private string Value { get; set; }
 
    }
}
