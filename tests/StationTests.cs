/*
 * Tests StationViewModel in two ways. The first loads the embedded station CSV and checks the
 * stations do not all sit on one point. The second checks that setting three properties raises
 * PropertyChanged once each, in order, with the station as sender.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests {
  public class StationTests {
    [Fact]
    public void EmbeddedStationListGivesStationsSpreadOnBothAxes() {
      var stations = new List<StationViewModel>();
      var assembly = typeof(StationViewModel).Assembly;
      using (TextReader tr = new StreamReader(assembly.GetManifestResourceStream("WpfApplication1.Data.StationLocations.csv"))) {
        string csvLine;
        while ((csvLine = tr.ReadLine()) != null) {
          var values = csvLine.Split(new char[] {','});
          // Each row is read as name, x, y; a non-integer field makes int.Parse throw and fails
          // the test.
          stations.Add(new StationViewModel(values[0], int.Parse(values[1]), int.Parse(values[2])));
        }
      }
      Assert.True(stations.Count > 1);
      // More than one distinct X value means the stations do not share a single column.
      Assert.True(stations.Select(s => s.XPos).Distinct().Count() > 1);
      Assert.True(stations.Select(s => s.YPos).Distinct().Count() > 1);
    }

    [Fact]
    public void StationRaisesOneChangeForEachPropertySetInOrder() {
      var station = new StationViewModel("Market", 70, 100);
      var heard = new List<string>();
      station.PropertyChanged += (sender, e) => {
        Assert.Same(station, sender);
        heard.Add(e.PropertyName);
      };
      station.Name = "Harbour";
      station.XVirtualPos = 500;
      station.YVirtualPos = 250;
      // The sequence comparison checks count and order, so a missing, repeated or reordered
      // notification fails.
      Assert.Equal(new[] { "Name", "XVirtualPos", "YVirtualPos" }, heard);
    }
  }
}
