/*
 * Holds the station list as an observable collection, and replacing the whole collection through
 * the setter raises a Stations change notification.
 */
using System.Collections.ObjectModel;

namespace WpfApplication1 {
  public class StationsViewModel : ViewModelBase {
    private ObservableCollection<StationViewModel> stations = new ObservableCollection<StationViewModel>();

    public ObservableCollection<StationViewModel> Stations {
      get { return this.stations; }
      set {
        this.stations = value;
        this.NotifyChanged("Stations");
      }
    }
  }
}
