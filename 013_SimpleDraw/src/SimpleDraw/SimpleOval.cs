using System;
using System.Windows.Controls;

namespace SimpleDraw
{
    public class SimpleOval : IShape
    {
        private double x1, y1; // one corner
        private double x2, y2; // corner diagonally opposite x1, y1

        // More efficient just to store the coordinates instead of a separate Oval
        public SimpleOval(double x1, double y1, double x2, double y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public void Draw(Grid grid)
        {
            //New object
            System.Windows.Shapes.Ellipse myOval = new System.Windows.Shapes.Ellipse();

            //Create scaling variables and allow the oval to draw while resizing
            double drawX, drawY;

            // The corners may arrive in any order, for example when dragging up or left, so the
            // top-left is the smaller of each pair. With x1 = 50 and x2 = 20, drawX is 20.
            if (x2 > x1)
            {
                drawX = x1;
            }
            else drawX = x2;

            if (y2 > y1)
            {
                drawY = y1;
            }
            else drawY = y2;


            // Inside a Grid, the left/top margin with Left/Top alignment is what places the
            // ellipse at drawX, drawY.
            myOval.Margin = new System.Windows.Thickness(drawX, drawY, 0, 0);
            myOval.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            myOval.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            //Set pens
            myOval.Stroke = System.Windows.Media.Brushes.LimeGreen;
            // With x1 = 50 and x2 = 20 the width is 30. Equal corners give a zero-size oval.
            myOval.Width = Math.Abs(x2 - x1);
            myOval.Height = Math.Abs(y2 - y1);
            System.Windows.Controls.Canvas.SetLeft(myOval, drawX);
            System.Windows.Controls.Canvas.SetTop(myOval, drawY);
            myOval.StrokeThickness = 2;

            grid.Children.Add(myOval);
        }
    }
}
