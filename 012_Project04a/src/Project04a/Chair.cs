/*
 * Declares two empty Chair classes in separate namespaces and an empty internal Person class.
 */
namespace Project1
{
    public class Chair
    {

    }
}


namespace Project2
{
    public class Chair
    {

    }
}

namespace MyCompany
{
    class Person
    {
    }
}
