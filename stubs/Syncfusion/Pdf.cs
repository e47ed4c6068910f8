// Stand-in for the Syncfusion PDF library (namespaces Syncfusion.Pdf, .Graphics, .Grid), written for this project.
// A PdfDocument wraps a PDFsharp document.
namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        internal readonly PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();

        public void Save(string fileName)
        {
            Document.Save(fileName);
        }

        public void Close()
        {
            Document.Close();
        }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    // The program imports this namespace without using a type from it.
    internal static class NamespaceHolder
    {
    }
}

namespace Syncfusion.Pdf.Grid
{
    // The program imports this namespace without using a type from it.
    internal static class NamespaceHolder
    {
    }
}
