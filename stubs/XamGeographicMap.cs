// Stand-in for the Infragistics geographic map control, which no registry here serves; it draws nothing.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Maps")]

namespace Infragistics.Controls.Maps
{
    public class XamGeographicMap : Control
    {
    }
}
