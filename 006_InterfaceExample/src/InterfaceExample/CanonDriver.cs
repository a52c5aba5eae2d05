/*
 * Implements IPrintable with a Print method whose body is empty.
 */
namespace InterfaceExample
{
    public class CanonDriver : IPrintable
    {
        public void Print(object document)
        {
        }
    }
}
