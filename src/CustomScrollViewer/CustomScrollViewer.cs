using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;


namespace CustomScrollViewer {
  /// <summary>
  /// Scroll viewer that pans its content by dragging with the mouse.
  /// </summary>
  public class CustomScrollViewer:ScrollViewer {
    Point scrollStartPoint;
    Point scrollStartOffset;

    protected override void OnMouseDown(MouseButtonEventArgs e) {
      if (this.IsMouseOver) {
        //Save starting point, used later when determining how much to scroll.
        this.scrollStartPoint = e.GetPosition(this);
        this.scrollStartOffset.X = this.HorizontalOffset;
        this.scrollStartOffset.Y = this.VerticalOffset;

        //Update the cursor if can scroll or not. 
        this.Cursor = (this.ExtentWidth > this.ViewportWidth) ||
            (this.ExtentHeight > this.ViewportHeight) ?
            Cursors.ScrollAll : Cursors.Arrow;

        // Capture keeps move and up events arriving if the pointer leaves the viewer.
        this.CaptureMouse();
      }
      base.OnPreviewMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e) {
      if (this.IsMouseCaptured) {
        //Get the new scroll position.
        Point point = e.GetPosition(this);

        //Determine the new amount to scroll.
        Point delta = new Point(
            (point.X > this.scrollStartPoint.X) ?
                -(point.X - this.scrollStartPoint.X) :
                (this.scrollStartPoint.X - point.X),

            (point.Y > this.scrollStartPoint.Y) ?
                -(point.Y - this.scrollStartPoint.Y) :
                (this.scrollStartPoint.Y - point.Y));

        //Scroll to the new position.
        this.ScrollToHorizontalOffset(
            this.scrollStartOffset.X + delta.X);
        this.ScrollToVerticalOffset(
            this.scrollStartOffset.Y + delta.Y);
      }

      base.OnPreviewMouseMove(e);
    }

    protected override void OnMouseUp(MouseButtonEventArgs e) {
      // Only releases capture this viewer holds.
      if (this.IsMouseCaptured) {
        this.Cursor = Cursors.Arrow;
        this.ReleaseMouseCapture();
      }

      base.OnPreviewMouseUp(e);
    }
  }
}
