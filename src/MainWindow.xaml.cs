using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Maps;

namespace XamGeographicMapKMLCase
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The KML file is read here, so a missing "doc.kml" throws before the window shows.
            DataContext = new ViewModel(); // use MVVM and bind to ViewModel property to load KML
        }
    }
}
