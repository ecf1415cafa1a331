// Stand-in for the phone's Silverlight application model (System.Windows): the running application,
// its content files, message boxes and bitmaps, on a console.
using System;
using System.IO;
using System.Windows.Resources;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public object RootVisual { get; set; }

        /// <summary>
        /// A content file beside the application's assembly, or null when there is none.
        /// </summary>
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            // CodeBase is where the assembly was loaded from, even when a test runner shadow-copies it.
            string assembly = new Uri(Current.GetType().Assembly.CodeBase).LocalPath;
            string path = Path.Combine(Path.GetDirectoryName(assembly), uriResource.OriginalString);
            return File.Exists(path) ? new StreamResourceInfo(File.OpenRead(path)) : null;
        }
    }

    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapImage
    {
        public void SetSource(Stream streamSource)
        {
            streamSource.CopyTo(Stream.Null);
        }
    }
}
