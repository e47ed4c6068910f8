// Stand-in for the Syncfusion DocToPDFConverter library, written for this project.
// It lays the DocIO document model out plainly with PDFsharp: each section starts a page of its own
// size and margins; paragraphs flow as wrapped lines with their fonts, sizes, colours and alignment;
// pictures are inline, scaled down to the text width; tables are drawn as grids of bordered,
// shaded cells whose header rows repeat on each page; a new page starts when one is full.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Syncfusion.DocIO.DLS;
using SysColor = System.Drawing.Color;

namespace Syncfusion.DocToPDFConverter
{
    public class DocToPDFConverter
    {
        static DocToPDFConverter()
        {
            // PDFsharp's own font lookup goes through Windows GDI, which Mono lacks.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        public Syncfusion.Pdf.PdfDocument ConvertToPDF(WordDocument document)
        {
            Syncfusion.Pdf.PdfDocument result = new Syncfusion.Pdf.PdfDocument();
            new PdfLayout(document, result.Document).Run();
            return result;
        }
    }

    /// <summary>Gives PDFsharp Debian's DejaVu Sans (fonts-dejavu-core) for every family name.</summary>
    internal class DejaVuFontResolver : IFontResolver
    {
        const string FontDirectory = "/usr/share/fonts/truetype/dejavu/";

        /// <summary>
        /// Every family name maps to DejaVu Sans and the italic flag is ignored, so the PDF shows
        /// neither the document's own fonts nor italics, unlike Syncfusion, which draws the named
        /// fonts when they are installed.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontDirectory + faceName + ".ttf");
        }
    }

    internal class PdfLayout
    {
        const double CellPaddingX = 5.4, CellPaddingY = 1.5;
        /// <summary>Word's default tab stops: every half inch from the paragraph's left edge.</summary>
        const double TabStop = 36;

        /// <summary>A word, a run of spaces, a tab or a picture on a line.</summary>
        class Piece
        {
            public string Text;
            public XFont Font;
            public XBrush Brush;
            public XImage Image;
            public double Width, Height;
        }

        class Line
        {
            public readonly List<Piece> Pieces = new List<Piece>();
            public double Width, Baseline, Height;
        }

        /// <summary>A paragraph broken into lines for one width.</summary>
        class Block
        {
            public readonly List<Line> Lines = new List<Line>();
            public double Before, After;
            public HorizontalAlignment Alignment;
            public double Height { get { return Before + Lines.Sum(l => l.Height) + After; } }
        }

        readonly WordDocument document;
        readonly PdfDocument pdf;
        readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();
        WPageSetup setup;
        XGraphics gfx;
        double y;

        internal PdfLayout(WordDocument document, PdfDocument pdf)
        {
            this.document = document;
            this.pdf = pdf;
        }

        double Top { get { return setup.Margins.Top; } }
        double Bottom { get { return setup.PageSize.Height - setup.Margins.Bottom; } }
        double TextWidth { get { return setup.PageSize.Width - setup.Margins.Left - setup.Margins.Right; } }

        internal void Run()
        {
            foreach (WSection section in document.Sections)
            {
                setup = section.PageSetup;
                NewPage();
                foreach (object item in section.Body.Items)
                {
                    if (item is WParagraph)
                        PlaceBlock(LayoutParagraph((WParagraph)item, TextWidth));
                    else
                        PlaceTable((WTable)item);
                }
            }
            if (gfx != null)
                gfx.Dispose();
        }

        void NewPage()
        {
            if (gfx != null)
                gfx.Dispose();
            PdfPage page = pdf.AddPage();
            page.Width = XUnit.FromPoint(setup.PageSize.Width);
            page.Height = XUnit.FromPoint(setup.PageSize.Height);
            gfx = XGraphics.FromPdfPage(page);
            y = Top;
        }

        /// <summary>The paragraph's style followed by the styles it is based on.</summary>
        IEnumerable<WParagraphStyle> StyleChain(WParagraph paragraph)
        {
            WParagraphStyle style = document.FindStyle(paragraph.StyleName ?? "Normal");
            for (int depth = 0; style != null && depth < 10; depth++)
            {
                yield return style;
                style = style.BaseStyle == null ? null : document.FindStyle(style.BaseStyle);
            }
        }

        T Resolve<T>(T? own, IEnumerable<WParagraphStyle> chain, Func<WParagraphStyle, T?> pick, T fallback) where T : struct
        {
            if (own.HasValue)
                return own.Value;
            foreach (WParagraphStyle style in chain)
                if (pick(style).HasValue)
                    return pick(style).Value;
            return fallback;
        }

        XFont GetFont(WCharacterFormat format, List<WParagraphStyle> chain)
        {
            string name = format.fontName ?? chain.Select(s => s.CharacterFormat.fontName).FirstOrDefault(n => n != null) ?? "Times New Roman";
            double size = Resolve(format.fontSize, chain, s => s.CharacterFormat.fontSize, 10f);
            bool bold = Resolve(format.bold, chain, s => s.CharacterFormat.bold, false);
            string key = name + "|" + size + "|" + bold;
            XFont font;
            if (!fonts.TryGetValue(key, out font))
            {
                font = new XFont(name, size, bold ? XFontStyle.Bold : XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
                fonts[key] = font;
            }
            return font;
        }

        XBrush GetBrush(WCharacterFormat format, List<WParagraphStyle> chain)
        {
            SysColor color = format.textColor;
            if (color.IsEmpty)
                color = chain.Select(s => s.CharacterFormat.textColor).FirstOrDefault(c => !c.IsEmpty);
            return new XSolidBrush(color.IsEmpty ? XColors.Black : XColor.FromArgb(color.ToArgb()));
        }

        static double Ascent(XFont font)
        {
            return font.CellAscent * font.Size / font.Metrics.UnitsPerEm;
        }

        /// <summary>Breaks a paragraph into lines no wider than width.</summary>
        Block LayoutParagraph(WParagraph paragraph, double width)
        {
            List<WParagraphStyle> chain = StyleChain(paragraph).ToList();
            WParagraphFormat format = paragraph.ParagraphFormat;
            Block block = new Block
            {
                Before = Resolve(format.before, chain, s => s.ParagraphFormat.before, 0f),
                After = Resolve(format.after, chain, s => s.ParagraphFormat.after, 0f),
                Alignment = Resolve(format.alignment, chain, s => s.ParagraphFormat.alignment, HorizontalAlignment.Left)
            };
            double spacing = Resolve(format.lineSpacing, chain, s => s.ParagraphFormat.lineSpacing, 12f) / 12.0;
            XFont lastFont = GetFont(new WCharacterFormat(), chain);
            Line line = new Line();

            Action finish = () =>
            {
                // Trailing spaces take no room on a finished line.
                while (line.Pieces.Count > 0 && line.Pieces[line.Pieces.Count - 1].Text != null && line.Pieces[line.Pieces.Count - 1].Text.Trim().Length == 0)
                    line.Pieces.RemoveAt(line.Pieces.Count - 1);
                line.Width = line.Pieces.Sum(p => p.Width);
                double baseline = 0, below = 0;
                foreach (Piece piece in line.Pieces)
                {
                    if (piece.Image != null)
                        baseline = Math.Max(baseline, piece.Height);
                    else
                        AddTextHeight(piece.Font, spacing, ref baseline, ref below);
                }
                if (line.Pieces.All(p => p.Image != null))
                    AddTextHeight(lastFont, line.Pieces.Count == 0 ? spacing : 0, ref baseline, ref below);
                line.Baseline = baseline;
                line.Height = baseline + below;
                block.Lines.Add(line);
                line = new Line();
            };

            Action<Piece> add = piece =>
            {
                if (line.Pieces.Count > 0 && line.Pieces.Sum(p => p.Width) + piece.Width > width && (piece.Text == null || piece.Text.Trim().Length > 0))
                    finish();
                // A tab reaches to the next tab stop.
                if (piece.Text == "\t")
                    piece.Width = TabStop - line.Pieces.Sum(p => p.Width) % TabStop;
                line.Pieces.Add(piece);
            };

            foreach (ParagraphItem item in paragraph.Items)
            {
                WPicture picture = item as WPicture;
                if (picture != null)
                {
                    double w = picture.Width, h = picture.Height;
                    double scale = Math.Min(1, Math.Min(width / w, (Bottom - Top) / h));
                    add(new Piece { Image = XImage.FromStream(new MemoryStream(picture.ImageBytes)), Width = w * scale, Height = h * scale });
                    continue;
                }
                WTextRange range = (WTextRange)item;
                XFont font = GetFont(range.CharacterFormat, chain);
                XBrush brush = GetBrush(range.CharacterFormat, chain);
                lastFont = font;
                string[] segments = (range.Text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
                for (int i = 0; i < segments.Length; i++)
                {
                    if (i > 0)
                        finish();
                    foreach (Match word in Regex.Matches(segments[i], @"\t|[^\S\t]+|\S+"))
                    {
                        if (word.Value == "\t")
                            add(new Piece { Text = "\t", Font = font, Brush = brush });
                        else
                            foreach (string part in SplitToWidth(word.Value, font, width))
                                add(new Piece { Text = part, Font = font, Brush = brush, Width = gfx.MeasureString(part, font).Width });
                    }
                }
            }
            finish();
            return block;
        }

        /// <summary>Cuts a word wider than the line into pieces that fit.</summary>
        IEnumerable<string> SplitToWidth(string word, XFont font, double width)
        {
            while (word.Length > 1 && gfx.MeasureString(word, font).Width > width)
            {
                int n = word.Length - 1;
                while (n > 1 && gfx.MeasureString(word.Substring(0, n), font).Width > width)
                    n--;
                yield return word.Substring(0, n);
                word = word.Substring(n);
            }
            yield return word;
        }

        static void AddTextHeight(XFont font, double spacing, ref double baseline, ref double below)
        {
            double ascent = Ascent(font);
            baseline = Math.Max(baseline, ascent);
            below = Math.Max(below, font.GetHeight() * Math.Max(spacing, 1) - ascent);
        }

        void DrawLine(Line line, double left, double width, double top, HorizontalAlignment alignment)
        {
            double x = left;
            if (alignment == HorizontalAlignment.Center)
                x += (width - line.Width) / 2;
            else if (alignment == HorizontalAlignment.Right)
                x += width - line.Width;
            foreach (Piece piece in line.Pieces)
            {
                if (piece.Image != null)
                    gfx.DrawImage(piece.Image, x, top + line.Baseline - piece.Height, piece.Width, piece.Height);
                else if (piece.Text != "\t")
                    gfx.DrawString(piece.Text, piece.Font, piece.Brush, x, top + line.Baseline);
                x += piece.Width;
            }
        }

        /// <summary>Places a body paragraph, going on to a new page when a line does not fit.</summary>
        void PlaceBlock(Block block)
        {
            // Keep and keep-with-next are never consulted, so a paragraph can split across pages
            // and be parted from the paragraph after it, unlike Syncfusion's converter, which
            // honours both.
            y += block.Before;
            foreach (Line line in block.Lines)
            {
                if (y + line.Height > Bottom && y > Top)
                    NewPage();
                DrawLine(line, setup.Margins.Left, TextWidth, y, block.Alignment);
                y += line.Height;
            }
            y += block.After;
        }

        class RowLayout
        {
            public WTableRow Row;
            public List<List<Block>> Cells = new List<List<Block>>();
            public double Height;
        }

        void PlaceTable(WTable table)
        {
            double[] widths = TableLayout.ColumnWidths(table, setup).Select(w => (double)w).ToArray();
            List<RowLayout> rows = new List<RowLayout>();
            foreach (WTableRow row in table.Rows)
            {
                RowLayout layout = new RowLayout { Row = row };
                double height = 0;
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    List<Block> blocks = row.Cells[c].Paragraphs.Select(p => LayoutParagraph(p, widths[c] - 2 * CellPaddingX)).ToList();
                    layout.Cells.Add(blocks);
                    height = Math.Max(height, blocks.Sum(b => b.Height));
                }
                layout.Height = height + 2 * CellPaddingY;
                rows.Add(layout);
            }
            List<RowLayout> headers = rows.TakeWhile(r => r.Row.IsHeader).ToList();
            foreach (RowLayout row in rows)
            {
                // Rows are never split here, so a row taller than a whole page is drawn past the
                // bottom margin, unlike Syncfusion, which by default breaks a row across pages.
                if (y + row.Height > Bottom && y > Top)
                {
                    NewPage();
                    if (!row.Row.IsHeader)
                        foreach (RowLayout header in headers)
                            DrawRow(header, widths);
                }
                DrawRow(row, widths);
            }
        }

        void DrawRow(RowLayout row, double[] widths)
        {
            double x = setup.Margins.Left;
            for (int c = 0; c < row.Cells.Count; c++)
            {
                WTableCell cell = row.Row.Cells[c];
                XRect rect = new XRect(x, y, widths[c], row.Height);
                if (!cell.CellFormat.BackColor.IsEmpty)
                    gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(cell.CellFormat.BackColor.ToArgb())), rect);
                List<Block> blocks = row.Cells[c];
                double content = blocks.Sum(b => b.Height);
                double top = y + CellPaddingY;
                if (cell.CellFormat.VerticalAlignment == VerticalAlignment.Middle)
                    top += (row.Height - 2 * CellPaddingY - content) / 2;
                else if (cell.CellFormat.VerticalAlignment == VerticalAlignment.Bottom)
                    top += row.Height - 2 * CellPaddingY - content;
                foreach (Block block in blocks)
                {
                    top += block.Before;
                    foreach (Line line in block.Lines)
                    {
                        DrawLine(line, x + CellPaddingX, widths[c] - 2 * CellPaddingX, top, block.Alignment);
                        top += line.Height;
                    }
                    top += block.After;
                }
                Borders borders = cell.CellFormat.Borders.IsSet ? cell.CellFormat.Borders : row.Row.RowFormat.Borders;
                if (borders.BorderType == BorderStyle.Single)
                    gfx.DrawRectangle(new XPen(XColor.FromArgb(borders.Color.ToArgb()), Math.Max(borders.LineWidth, 0.25)), rect);
                x += widths[c];
            }
            y += row.Height;
        }
    }
}
