/*
 * Stores a box's length, width and height as integers set once by the constructor; the fields are
 * private by default.
 */
namespace Project04a
{
    public class Box
    {
        int Length;
        int Width;
        int Height;
        public Box(int length, int width, int height)
        {
            Length = length;
            Width = width;
            Height = height;
        }
    }
}
