using System.Windows.Controls;

namespace SimpleDraw
{
    public class SimpleLine : IShape
    {
        private double x1, y1; 
        private double x2, y2; 

        // More efficient just to store the coordinates instead of a separate Line
        public SimpleLine(double x1, double y1, double x2, double y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }
        //for drawing the object on the grid

        public void Draw(Grid grid)
        {
            // A new Line is built on every call, and earlier lines stay in the grid. The stored
            // points are used exactly as given, in either order.
            System.Windows.Shapes.Line myLine = new System.Windows.Shapes.Line();
            myLine.X1 = x1;
            myLine.Y1 = y1;
            myLine.X2 = x2;
            myLine.Y2 = y2;

            //pick pen
            myLine.Stroke = System.Windows.Media.Brushes.Magenta;
            //pick pen thickness
            myLine.StrokeThickness = 2;
            
            grid.Children.Add(myLine);
        }
    }
}
