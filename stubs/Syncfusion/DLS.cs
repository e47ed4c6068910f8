// Stand-in for the Syncfusion DocIO document model (Syncfusion.DocIO.DLS), written for this project.
// It keeps sections, paragraphs, text ranges, pictures, tables and paragraph styles in memory;
// WordDocument saves them as .docx (DocxWriter) and DocToPDFConverter lays them out as PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Syncfusion.DocIO;

namespace Syncfusion.DocIO.DLS
{
    public enum HorizontalAlignment { Left, Center, Right }

    public enum VerticalAlignment { Top, Middle, Bottom }

    public enum BorderStyle { None, Single }

    public enum OutlineLevel { Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8, Level9, BodyText }

    /// <summary>Page margins in points.</summary>
    public class MarginsF
    {
        public float Left { get; set; } = 72;
        public float Right { get; set; } = 72;
        public float Top { get; set; } = 72;
        public float Bottom { get; set; } = 72;

        /// <summary>Sets all four margins; reads Left.</summary>
        public float All
        {
            get { return Left; }
            set { Left = Right = Top = Bottom = value; }
        }
    }

    public class WPageSetup
    {
        public MarginsF Margins { get; } = new MarginsF();
        /// <summary>Page size in points (US Letter by default).</summary>
        public SizeF PageSize { get; set; } = new SizeF(612, 792);
    }

    /// <summary>Character properties; a property left unset is taken from the paragraph style.</summary>
    public class WCharacterFormat
    {
        internal string fontName;
        internal float? fontSize;
        internal bool? bold;
        internal Color textColor = Color.Empty;

        public string FontName { get { return fontName; } set { fontName = value; } }
        public float FontSize { get { return fontSize ?? 0; } set { fontSize = value; } }
        public bool Bold { get { return bold ?? false; } set { bold = value; } }
        public Color TextColor { get { return textColor; } set { textColor = value; } }
    }

    /// <summary>Paragraph properties; a property left unset is taken from the paragraph style.</summary>
    public class WParagraphFormat
    {
        internal HorizontalAlignment? alignment;
        internal float? before, after, lineSpacing;
        internal bool keep, keepFollow;
        internal OutlineLevel? outlineLevel;

        public HorizontalAlignment HorizontalAlignment { get { return alignment ?? HorizontalAlignment.Left; } set { alignment = value; } }
        /// <summary>Space before the paragraph in points.</summary>
        public float BeforeSpacing { get { return before ?? 0; } set { before = value; } }
        /// <summary>Space after the paragraph in points.</summary>
        public float AfterSpacing { get { return after ?? 0; } set { after = value; } }
        /// <summary>Line spacing in points, where 12 is single spacing.</summary>
        public float LineSpacing { get { return lineSpacing ?? 12; } set { lineSpacing = value; } }
        public bool Keep { get { return keep; } set { keep = value; } }
        public bool KeepFollow { get { return keepFollow; } set { keepFollow = value; } }
        public OutlineLevel OutlineLevel { get { return outlineLevel ?? OutlineLevel.BodyText; } set { outlineLevel = value; } }
    }

    public interface IWParagraphStyle
    {
        string Name { get; }
        WCharacterFormat CharacterFormat { get; }
        WParagraphFormat ParagraphFormat { get; }
    }

    public class WParagraphStyle : IWParagraphStyle
    {
        internal string BaseStyle;

        internal WParagraphStyle(string name) { Name = name; }

        public string Name { get; }
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat();
        public WParagraphFormat ParagraphFormat { get; } = new WParagraphFormat();

        /// <summary>Takes the properties this style leaves unset from the named style.</summary>
        public void ApplyBaseStyle(string styleName) { BaseStyle = styleName; }
    }

    /// <summary>Something that sits inside a paragraph: a text range or a picture.</summary>
    public abstract class ParagraphItem
    {
        public WParagraph OwnerParagraph { get; internal set; }
    }

    public interface IWTextRange
    {
        string Text { get; set; }
        WCharacterFormat CharacterFormat { get; }
        WParagraph OwnerParagraph { get; }
    }

    public class WTextRange : ParagraphItem, IWTextRange
    {
        /// <summary>The text; "\r\n", "\r" or "\n" is a line break.</summary>
        public string Text { get; set; }
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat();
    }

    public interface IWPicture
    {
        float Width { get; set; }
        float Height { get; set; }
    }

    public class WPicture : ParagraphItem, IWPicture
    {
        /// <summary>The image as PNG bytes.</summary>
        internal byte[] ImageBytes;

        /// <summary>Shown width in points.</summary>
        public float Width { get; set; }
        /// <summary>Shown height in points.</summary>
        public float Height { get; set; }

        internal WPicture(byte[] png, float width, float height)
        {
            ImageBytes = png;
            Width = width;
            Height = height;
        }

        /// <summary>Keeps the image as PNG; its starting size is its own size at its resolution.</summary>
        internal static WPicture FromImage(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96;
                float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
                return new WPicture(ms.ToArray(), image.Width * 72f / dpiX, image.Height * 72f / dpiY);
            }
        }
    }

    public interface IWParagraph
    {
        WParagraphFormat ParagraphFormat { get; }
        IWTextRange AppendText(string text);
        IWPicture AppendPicture(Image image);
        void ApplyStyle(string styleName);
    }

    public class WParagraph : IWParagraph
    {
        internal readonly List<ParagraphItem> Items = new List<ParagraphItem>();
        /// <summary>Name of the applied paragraph style, or null for the document's "Normal".</summary>
        internal string StyleName;

        public WParagraphFormat ParagraphFormat { get; } = new WParagraphFormat();

        public IWTextRange AppendText(string text)
        {
            WTextRange range = new WTextRange { Text = text, OwnerParagraph = this };
            Items.Add(range);
            return range;
        }

        public IWPicture AppendPicture(Image image)
        {
            WPicture picture = WPicture.FromImage(image);
            picture.OwnerParagraph = this;
            Items.Add(picture);
            return picture;
        }

        public void ApplyStyle(string styleName) { StyleName = styleName; }
    }

    public class Borders
    {
        internal bool IsSet;
        BorderStyle borderType;
        Color color = Color.Black;
        float lineWidth = 0.5f;

        public BorderStyle BorderType { get { return borderType; } set { borderType = value; IsSet = true; } }
        public Color Color { get { return color; } set { color = value; IsSet = true; } }
        /// <summary>Line width in points.</summary>
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; IsSet = true; } }

        internal void CopyFrom(Borders other)
        {
            IsSet = other.IsSet;
            borderType = other.borderType;
            color = other.color;
            lineWidth = other.lineWidth;
        }
    }

    public class RowFormat
    {
        public Borders Borders { get; } = new Borders();
        public bool IsAutoResized { get; set; }
    }

    public class CellFormat
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Borders Borders { get; } = new Borders();
        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class WTableCell
    {
        internal readonly List<WParagraph> Paragraphs = new List<WParagraph>();

        public CellFormat CellFormat { get; } = new CellFormat();
        /// <summary>Cell width in points; 0 leaves it to the widest cell of the column.</summary>
        public float Width { get; set; }

        public IWParagraph AddParagraph()
        {
            WParagraph paragraph = new WParagraph();
            Paragraphs.Add(paragraph);
            return paragraph;
        }
    }

    public class WCellCollection : List<WTableCell>
    {
    }

    public class WTableRow
    {
        public WCellCollection Cells { get; } = new WCellCollection();
        /// <summary>A header row is repeated at the top of each page the table runs onto.</summary>
        public bool IsHeader { get; set; }
        internal RowFormat RowFormat = new RowFormat();
    }

    public class WRowCollection : List<WTableRow>
    {
    }

    public interface IWTable
    {
        WRowCollection Rows { get; }
        WTableCell this[int row, int column] { get; }
        void ResetCells(int rowsCount, int columnsCount, RowFormat format, float cellWidth);
    }

    public class WTable : IWTable
    {
        public WRowCollection Rows { get; } = new WRowCollection();

        public WTableCell this[int row, int column] { get { return Rows[row].Cells[column]; } }

        /// <summary>Drops all rows and makes rowsCount rows of columnsCount cells, each cellWidth wide,
        /// with the borders of format.</summary>
        public void ResetCells(int rowsCount, int columnsCount, RowFormat format, float cellWidth)
        {
            Rows.Clear();
            for (int r = 0; r < rowsCount; r++)
            {
                WTableRow row = new WTableRow();
                row.RowFormat.Borders.CopyFrom(format.Borders);
                row.RowFormat.IsAutoResized = format.IsAutoResized;
                for (int c = 0; c < columnsCount; c++)
                    row.Cells.Add(new WTableCell { Width = cellWidth });
                Rows.Add(row);
            }
        }
    }

    /// <summary>The flowing content of a section: paragraphs and tables in order.</summary>
    public class WTextBody
    {
        internal readonly List<object> Items = new List<object>();

        public IWParagraph AddParagraph()
        {
            WParagraph paragraph = new WParagraph();
            Items.Add(paragraph);
            return paragraph;
        }

        public IWTable AddTable()
        {
            WTable table = new WTable();
            Items.Add(table);
            return table;
        }
    }

    public interface IWSection
    {
        WTextBody Body { get; }
        WPageSetup PageSetup { get; }
        IWParagraph AddParagraph();
    }

    /// <summary>A section starts on a new page and has its own page setup.</summary>
    public class WSection : IWSection
    {
        public WTextBody Body { get; } = new WTextBody();
        public WPageSetup PageSetup { get; } = new WPageSetup();

        public IWParagraph AddParagraph() { return Body.AddParagraph(); }
    }

    /// <summary>A Word document: its sections and paragraph styles.</summary>
    public class WordDocument : System.IDisposable
    {
        internal readonly List<WSection> Sections = new List<WSection>();
        internal readonly List<WParagraphStyle> Styles = new List<WParagraphStyle>();

        public WordDocument()
        {
        }

        /// <summary>Opens a .docx file.</summary>
        public WordDocument(string fileName, FormatType formatType)
        {
            DocxReader.Read(this, fileName);
        }

        public IWSection AddSection()
        {
            WSection section = new WSection();
            Sections.Add(section);
            return section;
        }

        /// <summary>Adds a paragraph style, or returns the one of that name already there.</summary>
        public IWParagraphStyle AddParagraphStyle(string name)
        {
            WParagraphStyle style = FindStyle(name);
            if (style == null)
            {
                style = new WParagraphStyle(name);
                Styles.Add(style);
            }
            return style;
        }

        internal WParagraphStyle FindStyle(string name)
        {
            return Styles.Find(s => s.Name == name);
        }

        /// <summary>Writes the document as .docx (the only format this stand-in writes).</summary>
        public void Save(string fileName, FormatType formatType)
        {
            File.WriteAllBytes(fileName, DocxWriter.Write(this));
        }

        public void Close()
        {
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>Column widths shared by the .docx writer and the PDF layout.</summary>
    internal static class TableLayout
    {
        /// <summary>Each column is as wide as its widest cell; columns with no width share what is
        /// left of the text width, and the whole is scaled down to fit the text width.</summary>
        internal static float[] ColumnWidths(WTable table, WPageSetup setup)
        {
            int columns = table.Rows.Count == 0 ? 0 : table.Rows.Max(r => r.Cells.Count);
            float[] widths = new float[columns];
            foreach (WTableRow row in table.Rows)
                for (int c = 0; c < row.Cells.Count; c++)
                    widths[c] = Math.Max(widths[c], row.Cells[c].Width);
            float textWidth = setup.PageSize.Width - setup.Margins.Left - setup.Margins.Right;
            int unset = widths.Count(w => w <= 0);
            if (unset > 0)
            {
                float share = Math.Max((textWidth - widths.Sum()) / unset, 30);
                for (int c = 0; c < columns; c++)
                    if (widths[c] <= 0)
                        widths[c] = share;
            }
            float total = widths.Sum();
            if (total > textWidth)
                for (int c = 0; c < columns; c++)
                    widths[c] = widths[c] * textWidth / total;
            return widths;
        }
    }
}
