using System.ComponentModel;
namespace WpfApplication1 {
  /// <summary>
  /// Base for view models that raise PropertyChanged so bindings refresh; each name passed to
  /// NotifyChanged raises one event.
  /// </summary>
  public abstract class ViewModelBase : INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Notifies that named property has been changed.
    /// Used for selected INotifyPropertyChanged interface
    /// </summary>
    /// <param name="propertyNames">
    /// string array that contains the property names that need to be notified that changed.
    /// </param>
    protected virtual void NotifyChanged(params string[] propertyNames) {
      // An empty call raises nothing; each name raises its own event, in the order given.
      foreach (var propertyName in propertyNames) {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }
    }
    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
      // Skips raising when no handler is attached.
      if (this.PropertyChanged != null) {
        this.PropertyChanged(this, e);
      }
    }
  }
}
