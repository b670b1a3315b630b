/*
 * Holds one station's name, its raw coordinates from the data file and its scaled canvas position,
 * raising PropertyChanged through ViewModelBase on every set.
 */
namespace WpfApplication1 {
  public class StationViewModel : ViewModelBase {
    private string name;
    private int xPos;
    private int yPos;
    /// <summary>
    /// The constructor does not set the scaled positions, so they stay 0 until DiagramViewer
    /// computes them from the canvas size.
    /// </summary>
    private double xVirtualPos;
    private double yVirtualPos;

    public StationViewModel(string name, int xPos, int yPos) {
      this.Name = name;
      this.XPos = xPos;
      this.YPos = yPos;
    }

    /// <summary>
    /// Every setter notifies even when the value is unchanged.
    /// </summary>
    public string Name {
      get {
        return this.name;
      }
      set {
        this.name = value;
        this.NotifyChanged("Name");
      }
    }

    public int XPos {
      get {
        return this.xPos;
      }
      set {
        this.xPos = value;
        this.NotifyChanged("XPos");
      }
    }
    public int YPos {
      get {
        return this.yPos;
      }
      set {
        this.yPos = value;
        this.NotifyChanged("YPos");
      }
    }
    public double XVirtualPos {
      get { return this.xVirtualPos; }
      set {
        this.xVirtualPos = value;
        this.NotifyChanged("XVirtualPos");
      }
    }
    public double YVirtualPos {
      get { return this.yVirtualPos; }
      set {
        this.yVirtualPos = value;
        this.NotifyChanged("YVirtualPos");
      }
    }
  }
}
