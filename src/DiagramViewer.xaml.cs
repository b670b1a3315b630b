/*
 * Shows stations read from an embedded CSV on a zoomable canvas. When the canvas loads, each line
 * becomes a StationViewModel whose coordinates are scaled into the canvas bounds, and a
 * StationControl bound to it is added. Slider changes go through Zoom, which applies a scale
 * transform to the canvas.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using System.Reflection;

namespace WpfApplication1 {
  /// <summary>
  /// Interaction logic for DiagramViewer.xaml
  /// </summary>
  public partial class DiagramViewer:UserControl {

    private const double maxZoom = 3.0;
    private const double minZoom = 0.1;
    StationsViewModel vm = new StationsViewModel();
    public DiagramViewer() {
      InitializeComponent();
      this.canv.Loaded += new RoutedEventHandler(canv_Loaded);
    }
    /// <summary>
    /// The value comes back from the slider, and values outside the slider's Minimum to Maximum
    /// range are ignored, leaving the current scale.
    /// </summary>
    public double Zoom {
      get { return ZoomSlider.Value; }
      set {
        if (value >= ZoomSlider.Minimum && value <= ZoomSlider.Maximum) {
          canv.LayoutTransform = new ScaleTransform(value, value);
          canv.InvalidateVisual();
          // When called from ZoomSlider_ValueChanged the slider already holds this value, so
          // ValueChanged does not fire again and there is no loop.
          ZoomSlider.Value = value;
          UpdateScrollSize();
          this.InvalidateVisual();
        }
      }
    }
    void UpdateScrollSize() {
      if (this.ActualWidth == 0 || this.ActualHeight == 0)
        return;
      var scaledSize = new Size(canv.ActualWidth * Zoom, canv.ActualHeight * Zoom);
    }
    protected override void OnInitialized(EventArgs e) {
      base.OnInitialized(e);
      this.ZoomSlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(ZoomSlider_ValueChanged);
      this.ZoomSlider.MouseDoubleClick += new MouseButtonEventHandler(ZoomSlider_MouseDoubleClick);
      // This is set after the handlers are attached so the initial 0.3 scale passes through Zoom
      // and reaches the canvas.
      ZoomSlider.Value = 0.3;
    }


    private void ZoomSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
      Zoom = e.NewValue;
    }
    private void ZoomSlider_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
      ZoomSlider.Value = 1;
    }
    private void canv_Loaded(object sender, RoutedEventArgs e) {
      Assembly assembly = Assembly.GetExecutingAssembly();
      // Each line must be name,x,y with integer coordinates, and int.Parse throws on anything
      // else.
      using (TextReader tr = new StreamReader(assembly.GetManifestResourceStream("WpfApplication1.Data.StationLocations.csv"))) {
        string csvLine;
        string[] values;
        while ((csvLine = tr.ReadLine()) != null) {
          values = csvLine.Split(new char[] {','});
          vm.Stations.Add(new StationViewModel(values[0], int.Parse(values[1]), int.Parse(values[2])));
        }
      }
      // Max and Min throw on an empty sequence, so the resource needs at least one line.
      int maxX = vm.Stations.Select(x => x.XPos).Max();
      int minX = vm.Stations.Select(x => x.XPos).Min();
      int maxY = vm.Stations.Select(y => y.YPos).Max();
      int minY = vm.Stations.Select(y => y.YPos).Min();
      foreach (var station in vm.Stations) {
        var uc = new StationControl();
        // Coordinates map linearly onto the canvas: with minX 0, maxX 200 and width 800, XPos 50
        // gives 800*50/200 = 200.
        station.XVirtualPos = canv.Width * (station.XPos - minX) / (maxX - minX);
        station.YVirtualPos = canv.Height * (station.YPos - minY) / (maxY - minY);
        // A station near the far edge is moved back by the control's own size so the control stays
        // inside the canvas.
        station.XVirtualPos = station.XVirtualPos > canv.Width - uc.Width ? station.XVirtualPos - uc.Width : station.XVirtualPos;
        station.YVirtualPos = station.YVirtualPos > canv.Height - uc.Height ? station.YVirtualPos - uc.Height : station.YVirtualPos;
        uc.DataContext = station;
        this.canv.Children.Add(uc);
      }
    }

    private static class Const {
      public static double PanMargin = 50;
    }
  }
}
