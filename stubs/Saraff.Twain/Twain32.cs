// Stand-in for the Saraff.Twain TWAIN library, which no registry here serves and which drives a scanner device.
// Its one "scanner" is a folder of page images named by the environment variable TWAIN_PAGES.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public class Twain32 : Component
    {
        private static readonly string[] PageExtensions = { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };
        private readonly List<Image> images = new List<Image>();

        public Twain32(IContainer container)
        {
            container.Add(this);
        }

        public string AppProductName { get; set; }

        public IWin32Window Parent { get; set; }

        public event EventHandler AcquireCompleted;

        public int ImageCount
        {
            get { return images.Count; }
        }

        private static string PagesFolder
        {
            get { return Environment.GetEnvironmentVariable("TWAIN_PAGES"); }
        }

        // The folder is this stand-in's one source.
        public bool SelectSource()
        {
            return !string.IsNullOrEmpty(PagesFolder) && Directory.Exists(PagesFolder);
        }

        // Loads the folder's pages, in name order, as this acquisition's images.
        public void Acquire()
        {
            if (!SelectSource())
                throw new InvalidOperationException("No scanner: the TWAIN_PAGES environment variable does not name a folder of pages.");
            foreach (Image image in images)
                image.Dispose();
            images.Clear();
            var files = Directory.GetFiles(PagesFolder)
                .Where(f => PageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal);
            foreach (string file in files)
                images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(file))));
            if (AcquireCompleted != null)
                AcquireCompleted(this, EventArgs.Empty);
        }

        public Image GetImage(int index)
        {
            return images[index];
        }
    }
}
