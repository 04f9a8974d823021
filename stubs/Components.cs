// Stand-in for the reporting engine's rendered documents, which no registry serves: only the
// members that this library, its example and its tests call.
using System.Collections.Generic;

namespace PerpetuumSoft.Reporting.Components
{
    /// <summary>A rendered report: each page holds its texts (strings) and pictures (Images) in order.</summary>
    public class Document
    {
        public string Title { get; set; }

        public List<object[]> Pages { get; } = new List<object[]>();
    }

    public interface IReportSource
    {
        Document Document { get; }
    }

    /// <summary>A report source that hands out the document it is given.</summary>
    public class DocumentSource : IReportSource
    {
        public DocumentSource(Document document)
        {
            this.Document = document;
        }

        public Document Document { get; private set; }
    }
}
