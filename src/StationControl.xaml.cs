/*
 * Places each station control on its parent Canvas from the scaled coordinates of its view model,
 * once the DataContext is assigned.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1 {
  /// <summary>
  /// Interaction logic for StationControl.xaml
  /// </summary>
  public partial class StationControl:UserControl {
    public StationControl() {
      InitializeComponent();
      this.DataContextChanged += new DependencyPropertyChangedEventHandler(StationControl_DataContextChanged);
    }

    /// <summary>
    /// Y goes to Canvas.Bottom, so larger YVirtualPos values sit higher on the canvas.
    /// </summary>
    void StationControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
      var s = e.NewValue as StationViewModel;
      this.SetValue(Canvas.LeftProperty, s.XVirtualPos);
      this.SetValue(Canvas.BottomProperty, s.YVirtualPos);
    }
  }
}
