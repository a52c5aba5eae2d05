using System.Windows.Controls;

namespace SimpleDraw
{
    /*
     * Use an Interface instead of an abstract base class. SimpleRectangle, ... don't share any
     * common code, so we can't use a base class. We just used the base class to enforce the cyclic
     * draw function across both classes. An interface is a shell with only method declarations and no
     * implementation or instance variables. So we only use it to enforce the design. Then there is a clear
     * function that uses a reference to an Ishape, either SimpleRectangle or SimpleOval. The compiler generates
     * static type checking to ensure that the argument to Draw defines the shape.
     * Finally, then we carry out the implementation of the actual drawing inside the shape classes.
    */

    interface IShape
    {
        /// <summary>
        /// Each call adds a new WPF element to the grid's children, so drawing the same shape twice
        /// leaves two copies on the grid.
        /// </summary>
        void Draw(Grid myGrid);
    }

}
