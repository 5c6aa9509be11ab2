/*
 * Reads doc.kml into an XmlDocument and walks its tree depth-first, turning each Placemark's point
 * coordinates into a WPF Point added to Data, the collection MainWindow reaches through its data
 * context. The constructor creates Data first, then starts RecursiveXmlNodeLoop at the root
 * element.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Xml;
using System.Windows;
using System.Diagnostics;


namespace XamGeographicMapKMLCase
{
    public class ViewModel
    {
        private ObservableCollection<Point> _Data;
        public ObservableCollection<Point> Data { get { return _Data; } set { _Data = value; } }

        public ViewModel()
        {
            // Data must exist before the walk, because the loop adds to it directly.
            Data = new ObservableCollection<Point>();

            // loop on data in KML document
            XmlDocument root = new XmlDocument();
            // With no resolver, loading fetches no external resources such as referenced DTDs.
            root.XmlResolver = null;
            root.Load("doc.kml");
            RecursiveXmlNodeLoop(root.DocumentElement);
        }

        public void RecursiveXmlNodeLoop(XmlNode parentNode)
        {
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {

                Debug.WriteLine(childNode.Name);
                // This is a case-sensitive substring test, so a prefixed name like kml:Placemark
                // also matches; a matched placemark is not recursed into.
                if (childNode.Name.Contains("Placemark"))
                {
                    XmlNode PointNode = null;
                    XmlNode CoordinateNode = null;
                    foreach (XmlNode tempNode in childNode.ChildNodes)
                    {
                        if (tempNode.Name.Contains("Point"))
                        {
                            PointNode = tempNode;
                            // Only the first Point child is used.
                            break;
                        }
                    }
                    if (PointNode != null)
                    {
                        foreach (XmlNode tempNode in PointNode.ChildNodes)
                        {
                            if (tempNode.Name.Contains("coordinate"))
                            {
                                // With no break, the last matching child wins.
                                CoordinateNode = tempNode;
                            }
                        }

                    }
                    if (CoordinateNode != null)
                    {
                        // For "-122.08,37.42,0" this gives Point(-122.08, 37.42), longitude as X
                        // and latitude as Y; altitude is ignored.
                        string[] coordinateString = CoordinateNode.InnerText.Split(',');
                        double longitude = Double.Parse(coordinateString[0], CultureInfo.InvariantCulture);
                        double latitude = Double.Parse(coordinateString[1], CultureInfo.InvariantCulture);
                        Point newPoint = new Point(longitude, latitude);
                        // add data to collection
                        Data.Add(newPoint);
                    }
                }
                else
                {
                    // Containers such as Document or Folder are searched for nested placemarks.
                    RecursiveXmlNodeLoop(childNode);
                }
            }
        }
    }
}
