/*
 * Draws an axis-aligned red rectangle on a WPF Grid from two opposite corners given in any order.
 * Draw turns the corners into a top-left position and a size, then appends a new element to the
 * grid on every call.
 */
using System;
using System.Windows.Controls;
namespace SimpleDraw
{
    public class SimpleRectangle : IShape
    {
        private double x1, y1; // one corner
        private double x2, y2; // corner diagonally opposite x1, y1

        // More efficient just to store the coordinates instead of a separate Rectangle
        public SimpleRectangle(double x1, double y1, double x2, double y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public void Draw(Grid grid)
        {
            System.Windows.Shapes.Rectangle myRectangle = new System.Windows.Shapes.Rectangle();
            double drawX, drawY;

            // Taking the smaller coordinate as the left edge lets the corners arrive in any order.
            // For example, x1=50 and x2=10 give drawX=10 and a width of 40.
            if (x1 < x2)
            {
                drawX = x1;
            }
            else drawX = x2;

            if (y1 < y2)
            {
                drawY = y1;
            }
            else drawY = y2;

            // The left and top alignment makes the margin act as an offset from the grid's
            // top-left corner.
            myRectangle.Margin = new System.Windows.Thickness(drawX, drawY, 0, 0);
            myRectangle.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            myRectangle.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            myRectangle.Stroke = System.Windows.Media.Brushes.Red;
            myRectangle.Width = Math.Abs(x2 - x1);
            myRectangle.Height = Math.Abs(y2 - y1);

            System.Windows.Controls.Canvas.SetLeft(myRectangle, drawX);
            System.Windows.Controls.Canvas.SetTop(myRectangle, drawY);

            myRectangle.StrokeThickness = 2;

            grid.Children.Add(myRectangle);
        }
    }
}
