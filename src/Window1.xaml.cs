using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1 {
  /// <summary>
  /// Interaction logic for Window1.xaml
  /// </summary>
  public partial class Window1:Window {

    /// <summary>
    /// This instance is separate from the one the diagram viewer fills.
    /// </summary>
    StationsViewModel vm = new StationsViewModel();

    public Window1() {
      InitializeComponent();
    }
  }
}
