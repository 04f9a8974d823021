// Stand-in for the reporting engine's export filters, which no registry serves: only the members
// that this library calls. They write real HTML files, and real PDF files through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PerpetuumSoft.Reporting.Components;

namespace PerpetuumSoft.Reporting.Export
{
    public abstract class ExportFilter
    {
        /// <summary>Empty for all pages, else page numbers and ranges such as "1,3,5-12".</summary>
        public string PagesRange { get; set; }

        /// <summary>True to leave the pictures out and export the texts alone.</summary>
        public bool TextObjectOnly { get; set; }

        /// <summary>
        /// The chosen pages in document order, without their pictures when TextObjectOnly; numbers
        /// that the document lacks are skipped.
        /// </summary>
        protected IEnumerable<object[]> SelectPages(Document document)
        {
            IEnumerable<object[]> pages = document.Pages;
            if (!string.IsNullOrWhiteSpace(this.PagesRange))
            {
                var ranges = this.PagesRange.Split(',').Select(part => part.Split('-'))
                    .Select(ends => new { First = int.Parse(ends[0]), Last = int.Parse(ends[ends.Length - 1]) })
                    .ToList();
                pages = pages.Where((page, index) => ranges.Any(range => range.First <= index + 1 && index + 1 <= range.Last));
            }
            return this.TextObjectOnly ? pages.Select(page => page.Where(item => !(item is Image)).ToArray()) : pages;
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Html
{
    public enum Formatting
    {
        Compact,
        Readable
    }

    public enum ImagesFormat
    {
        Gif,
        Jpeg,
        Png
    }

    public class HtmlExportFilter : ExportFilter
    {
        public Formatting Formatting { get; set; }

        public ImagesFormat ImagesFormat { get; set; }

        /// <summary>Writes the title and the chosen pages; pictures are saved beside the file.</summary>
        public void Export(Document document, string fileName, bool showDialog)
        {
            // The showDialog argument is ignored in this stub, so the HTML is written straight
            // away with the current settings, whereas the engine's filters show their export
            // settings dialog first when it is true.
            var html = new StringBuilder();
            string lineBreak = this.Formatting == Formatting.Readable ? Environment.NewLine : "";
            void Line(string element) => html.Append(element).Append(lineBreak);
            var imageFormat = new[] { ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png }[(int)this.ImagesFormat];
            int pictures = 0;
            Line("<html><body>");
            Line("<h1>" + WebUtility.HtmlEncode(document.Title) + "</h1>");
            foreach (var page in this.SelectPages(document))
            {
                Line("<div class=\"page\">");
                foreach (var item in page)
                {
                    var picture = item as Image;
                    if (picture == null)
                    {
                        Line("<p>" + WebUtility.HtmlEncode(item.ToString()) + "</p>");
                    }
                    else
                    {
                        string name = Path.GetFileNameWithoutExtension(fileName) + "_" + ++pictures + "." + this.ImagesFormat.ToString().ToLowerInvariant();
                        picture.Save(Path.Combine(Path.GetDirectoryName(fileName), name), imageFormat);
                        Line("<img src=\"" + name + "\">");
                    }
                }
                Line("</div>");
            }
            Line("</body></html>");
            File.WriteAllText(fileName, html.ToString());
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter : ExportFilter
    {
        static PdfExportFilter()
        {
            GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        /// <summary>Writes one PDF page for each chosen page, with its texts and pictures.</summary>
        public void Export(Document document, string fileName, bool showDialog)
        {
            // As in the HTML filter, showDialog is ignored here and no settings dialog appears
            // before the PDF is written, unlike the engine, which shows one when it is true.
            var pdf = new PdfDocument();
            pdf.Info.Title = document.Title ?? "";
            var font = new XFont("DejaVu Sans", 12);
            foreach (var page in this.SelectPages(document))
            {
                using (var graphics = XGraphics.FromPdfPage(pdf.AddPage()))
                {
                    double top = 40;
                    foreach (var item in page)
                    {
                        var picture = item as Image;
                        if (picture == null)
                        {
                            graphics.DrawString(item.ToString(), font, XBrushes.Black, 40, top + 12);
                            top += 20;
                        }
                        else
                        {
                            var stream = new MemoryStream();
                            picture.Save(stream, ImageFormat.Png);
                            stream.Position = 0;
                            var image = XImage.FromStream(stream);
                            graphics.DrawImage(image, 40, top);
                            top += image.PointHeight + 8;
                        }
                    }
                }
            }
            pdf.Save(fileName);
        }

        /// <summary>Gives DejaVu Sans (Debian's fonts-dejavu-core) for every face.</summary>
        private class DejaVuFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
            }
        }
    }
}
