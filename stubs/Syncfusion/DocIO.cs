// Stand-in for the Syncfusion DocIO library (namespace Syncfusion.DocIO), written for this project.
namespace Syncfusion.DocIO
{
    /// <summary>File formats; this stand-in reads and writes .docx for both.</summary>
    public enum FormatType { Automatic, Docx }
}
