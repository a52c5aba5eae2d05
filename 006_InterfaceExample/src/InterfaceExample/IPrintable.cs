/*
 * Declares the single-method Print contract, internal by default to this assembly.
 */
namespace InterfaceExample
{
    interface IPrintable
    {
        void Print(object document);
    }
}
