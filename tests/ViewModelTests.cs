/*
 * These tests check that a new ViewModel reads doc.kml from the current working directory and
 * exposes, in Data, one Point per placemark that holds a Point element, in document order.
 * LoadFrom points the working directory at a folder, builds the model, then restores the
 * directory.
 */
using System;
using System.IO;
using System.Windows;
using Xunit;

namespace XamGeographicMapKMLCase
{
    public class ViewModelTests
    {
        [Fact]
        public void LoadsShippedDocKmlInFileOrder()
        {
            // The build copies doc.kml beside the test assembly.
            ViewModel model = LoadFrom(AppDomain.CurrentDomain.BaseDirectory);
            Assert.Equal(new[] { new Point(12.5, 41.9), new Point(139.69, 35.69), new Point(-43.2, -22.91) }, model.Data);
        }

        [Fact]
        public void FindsTopLevelAndNestedPlacemarksAndSkipsThoseWithoutPoint()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "doc.kml"),
                "<kml xmlns=\"http://www.opengis.net/kml/2.2\">"
                + "<Placemark><name>A</name><Point><coordinates>-122.08,37.42,0</coordinates></Point></Placemark><Document>"
                + "<Folder><Placemark><Point><coordinates>1.5,2.5,0</coordinates></Point></Placemark></Folder>"
                + "<Placemark><LineString><coordinates>3,4,0 5,6,0</coordinates></LineString></Placemark>"
                + "</Document></kml>");
            ViewModel model = LoadFrom(folder);
            // The folder is deleted before the assertion, so a failing check does not leave it
            // behind.
            Directory.Delete(folder, true);
            // The coordinates "-122.08,37.42,0" are expected as Point(-122.08, 37.42): longitude
            // is X, latitude is Y, and altitude is dropped. The LineString placemark yields
            // nothing.
            Assert.Equal(new[] { new Point(-122.08, 37.42), new Point(1.5, 2.5) }, model.Data);
        }

        private static ViewModel LoadFrom(string folder)
        {
            string previous = Environment.CurrentDirectory;
            // The constructor takes no path, so the working directory decides which doc.kml it
            // reads.
            Environment.CurrentDirectory = folder;
            try
            {
                return new ViewModel();
            }
            finally
            {
                // Restoring in finally keeps later tests on the original directory even if
                // construction throws.
                Environment.CurrentDirectory = previous;
            }
        }
    }
}
