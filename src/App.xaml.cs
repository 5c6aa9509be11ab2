using System.Windows;

namespace XamGeographicMapKMLCase
{
    public partial class App : Application
    {
    }
}
