// Stand-in for PDFLibNet, which is not to be had here: only the members that PdfViewer calls.
// Pages are rendered by poppler-utils' pdftoppm; the page count and the outline are read with PdfPig.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Outline;

namespace PDFLibNet
{
    public delegate void PDFLoadCompletedHandler();

    public class PDFWrapper : IDisposable
    {
        private string _fileName;

        private Bitmap _page;

        public event PDFLoadCompletedHandler PDFLoadCompeted;

        public int PageCount { get; private set; }

        public List<OutlineItem> Outline { get; private set; } = new List<OutlineItem>();

        /// <summary>One-based number of the page that RenderPage renders.</summary>
        public int CurrentPage { get; set; } = 1;

        public int CurrentX { get; set; }

        public int CurrentY { get; set; }

        public double RenderDPI { get; set; } = 72.0;

        public Rectangle ClientBounds { get; set; }

        public int PageWidth => _page == null ? 0 : _page.Width;

        public int PageHeight => _page == null ? 0 : _page.Height;

        /// <summary>Reads the page count and the outline, then raises PDFLoadCompeted.</summary>
        public bool LoadPDF(string fileName)
        {
            _fileName = fileName;
            using (PdfDocument document = PdfDocument.Open(fileName))
            {
                PageCount = document.NumberOfPages;
                Outline = new List<OutlineItem>();
                if (document.TryGetBookmarks(out Bookmarks bookmarks, false))
                {
                    foreach (BookmarkNode node in bookmarks.Roots)
                    {
                        Outline.Add(new OutlineItem(node));
                    }
                }
            }

            PDFLoadCompeted?.Invoke();
            return true;
        }

        /// <summary>One step closer: a quarter more resolution.</summary>
        public void ZoomIN()
        {
            RenderDPI *= 1.25;
        }

        /// <summary>Renders CurrentPage at RenderDPI; the window handle is not needed here.</summary>
        public bool RenderPage(IntPtr hwnd, bool bForce, bool enableThread)
        {
            string prefix = Path.Combine(Path.GetTempPath(), "pdfpage_" + Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("pdftoppm",
                string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "-f {0} -l {0} -r {1} -png -singlefile \"{2}\" \"{3}\"", CurrentPage, RenderDPI, _fileName, prefix));
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
            }

            string png = prefix + ".png";
            if (!File.Exists(png))
            {
                return false;
            }

            using (var stream = new MemoryStream(File.ReadAllBytes(png)))
            {
                _page?.Dispose();
                _page = new Bitmap(stream);
            }

            File.Delete(png);
            return true;
        }

        /// <summary>Draws the rendered page into ClientBounds of the device context.</summary>
        public void DrawPageHDC(IntPtr hdc)
        {
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                graphics.DrawImage(_page, ClientBounds);
            }
        }

        public void Dispose()
        {
            _page?.Dispose();
            _page = null;
        }
    }

    public class OutlineItem
    {
        internal OutlineItem(BookmarkNode node)
        {
            Title = node.Title;
            Destination = new LinkDest { Page = (node as DocumentBookmarkNode)?.PageNumber ?? 1 };
            foreach (BookmarkNode child in node.Children)
            {
                Childrens.Add(new OutlineItem(child));
            }
        }

        public string Title { get; }

        public LinkDest Destination { get; }

        public List<OutlineItem> Childrens { get; } = new List<OutlineItem>();

        public int KidsCount => Childrens.Count;
    }

    public class LinkDest
    {
        /// <summary>One-based page number.</summary>
        public int Page { get; set; }
    }
}
