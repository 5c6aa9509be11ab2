// Stand-in for the Infragistics geographic map control, which no registry here serves; it draws nothing.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Maps")]

namespace Infragistics.Controls.Maps
{
    public class XamGeographicMap : Control
    {
        // A FreezableCollection held in a dependency property hands the map's DataContext on to its series.
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register(
            "Series", typeof(FreezableCollection<GeographicSymbolSeries>), typeof(XamGeographicMap));

        public XamGeographicMap()
        {
            SetValue(SeriesProperty, new FreezableCollection<GeographicSymbolSeries>());
        }

        public FreezableCollection<GeographicSymbolSeries> Series { get { return (FreezableCollection<GeographicSymbolSeries>)GetValue(SeriesProperty); } }
    }

    public class GeographicSymbolSeries : Freezable
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(GeographicSymbolSeries));

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public string LongitudeMemberPath { get; set; }
        public string LatitudeMemberPath { get; set; }

        protected override Freezable CreateInstanceCore()
        {
            return new GeographicSymbolSeries();
        }
    }
}
