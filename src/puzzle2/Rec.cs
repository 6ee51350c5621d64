/*
 * Declares an empty Rec class with only a public parameterless constructor.
 */
namespace puzzle2
{
    class Rec
    {
        public Rec()
        { }
    }
}
