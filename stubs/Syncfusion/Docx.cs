// Stand-in for the Syncfusion DocIO library: .docx writing and reading, written for this project.
// It writes the document model of DLS.cs through DocumentFormat.OpenXml and reads back what it wrote
// (styles, sections, paragraphs, runs, pictures and tables).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Syncfusion.DocIO.DLS;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Syncfusion.DocIO
{
    internal static class DocxWriter
    {
        const long EmuPerPoint = 12700;

        internal static byte[] Write(WordDocument document)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (WordprocessingDocument package = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = package.AddMainDocumentPart();
                    StyleDefinitionsPart stylesPart = main.AddNewPart<StyleDefinitionsPart>();
                    stylesPart.Styles = new W.Styles(document.Styles.Select(WriteStyle));
                    W.Body body = new W.Body();
                    int pictureId = 0;
                    for (int s = 0; s < document.Sections.Count; s++)
                    {
                        WSection section = document.Sections[s];
                        foreach (object item in section.Body.Items)
                        {
                            if (item is WParagraph)
                                body.Append(WriteParagraph(main, (WParagraph)item, ref pictureId));
                            else
                                body.Append(WriteTable(main, (WTable)item, section, ref pictureId));
                        }
                        W.SectionProperties sectPr = WriteSectionProperties(section.PageSetup);
                        // Every section but the last ends with a paragraph that carries its properties.
                        if (s < document.Sections.Count - 1)
                            body.Append(new W.Paragraph(new W.ParagraphProperties(sectPr)));
                        else
                            body.Append(sectPr);
                    }
                    main.Document = new W.Document(body);
                }
                return ms.ToArray();
            }
        }

        static string Twips(float points)
        {
            return ((int)Math.Round(points * 20)).ToString(CultureInfo.InvariantCulture);
        }

        static W.SectionProperties WriteSectionProperties(WPageSetup setup)
        {
            return new W.SectionProperties(
                new W.SectionType { Val = W.SectionMarkValues.NextPage },
                new W.PageSize { Width = (UInt32Value)(uint)Math.Round(setup.PageSize.Width * 20), Height = (UInt32Value)(uint)Math.Round(setup.PageSize.Height * 20) },
                new W.PageMargin
                {
                    Left = (UInt32Value)(uint)Math.Round(setup.Margins.Left * 20),
                    Right = (UInt32Value)(uint)Math.Round(setup.Margins.Right * 20),
                    Top = (int)Math.Round(setup.Margins.Top * 20),
                    Bottom = (int)Math.Round(setup.Margins.Bottom * 20)
                });
        }

        static W.Style WriteStyle(WParagraphStyle style)
        {
            string id = StyleId(style.Name);
            W.Style result = new W.Style { Type = W.StyleValues.Paragraph, StyleId = id };
            if (style.Name == "Normal")
                result.Default = true;
            result.Append(new W.StyleName { Val = style.Name });
            if (style.BaseStyle != null)
                result.Append(new W.BasedOn { Val = StyleId(style.BaseStyle) });
            result.Append(new W.StyleParagraphProperties(WriteParagraphProperties(style.ParagraphFormat, null).ChildElements.Select(e => e.CloneNode(true))));
            result.Append(new W.StyleRunProperties(RunProperties(style.CharacterFormat)));
            return result;
        }

        /// <summary>Style ids are the names without spaces, as Word writes them.</summary>
        internal static string StyleId(string name)
        {
            return name.Replace(" ", "");
        }

        static W.ParagraphProperties WriteParagraphProperties(WParagraphFormat format, string styleName)
        {
            W.ParagraphProperties pPr = new W.ParagraphProperties();
            if (styleName != null)
                pPr.Append(new W.ParagraphStyleId { Val = StyleId(styleName) });
            if (format.keepFollow)
                pPr.Append(new W.KeepNext());
            if (format.keep)
                pPr.Append(new W.KeepLines());
            if (format.before.HasValue || format.after.HasValue || format.lineSpacing.HasValue)
            {
                W.SpacingBetweenLines spacing = new W.SpacingBetweenLines();
                if (format.before.HasValue)
                    spacing.Before = Twips(format.before.Value);
                if (format.after.HasValue)
                    spacing.After = Twips(format.after.Value);
                if (format.lineSpacing.HasValue)
                {
                    // 12 points is one line, 240 in the file.
                    spacing.Line = ((int)Math.Round(format.lineSpacing.Value * 20)).ToString(CultureInfo.InvariantCulture);
                    // The rule is always written as Auto, and the reader divides any w:line value
                    // by 20 whatever rule the file gives, so exact or at-least spacing from other
                    // files is read as if it were Auto, unlike DocIO, which keeps a separate line
                    // spacing rule.
                    spacing.LineRule = W.LineSpacingRuleValues.Auto;
                }
                pPr.Append(spacing);
            }
            if (format.alignment.HasValue)
            {
                W.JustificationValues value = format.alignment == DLS.HorizontalAlignment.Center ? W.JustificationValues.Center
                    : format.alignment == DLS.HorizontalAlignment.Right ? W.JustificationValues.Right : W.JustificationValues.Left;
                pPr.Append(new W.Justification { Val = value });
            }
            if (format.outlineLevel.HasValue && format.outlineLevel != DLS.OutlineLevel.BodyText)
                pPr.Append(new W.OutlineLevel { Val = (int)format.outlineLevel.Value });
            return pPr;
        }

        static IEnumerable<OpenXmlElement> RunProperties(WCharacterFormat format)
        {
            if (format.fontName != null)
                yield return new W.RunFonts { Ascii = format.fontName, HighAnsi = format.fontName, ComplexScript = format.fontName, EastAsia = format.fontName };
            if (format.bold.HasValue)
                yield return new W.Bold { Val = OnOffValue.FromBoolean(format.bold.Value) };
            if (!format.textColor.IsEmpty)
                yield return new W.Color { Val = Hex(format.textColor) };
            if (format.fontSize.HasValue)
                yield return new W.FontSize { Val = ((int)Math.Round(format.fontSize.Value * 2)).ToString(CultureInfo.InvariantCulture) };
        }

        static string Hex(Color color)
        {
            return (color.ToArgb() & 0xFFFFFF).ToString("X6");
        }

        static W.Paragraph WriteParagraph(MainDocumentPart main, WParagraph paragraph, ref int pictureId)
        {
            W.Paragraph result = new W.Paragraph(WriteParagraphProperties(paragraph.ParagraphFormat, paragraph.StyleName));
            foreach (ParagraphItem item in paragraph.Items)
            {
                WTextRange range = item as WTextRange;
                if (range != null)
                {
                    W.Run run = new W.Run(new W.RunProperties(RunProperties(range.CharacterFormat)));
                    string[] lines = (range.Text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (i > 0)
                            run.Append(new W.Break());
                        string[] tabbed = lines[i].Split('\t');
                        for (int t = 0; t < tabbed.Length; t++)
                        {
                            if (t > 0)
                                run.Append(new W.TabChar());
                            run.Append(new W.Text(tabbed[t]) { Space = SpaceProcessingModeValues.Preserve });
                        }
                    }
                    result.Append(run);
                }
                else
                    result.Append(new W.Run(WriteDrawing(main, (WPicture)item, ++pictureId)));
            }
            return result;
        }

        static W.Drawing WriteDrawing(MainDocumentPart main, WPicture picture, int id)
        {
            // Every picture is stored as a PNG part whatever format its bytes hold, unlike DocIO,
            // which keeps each image in its own format.
            ImagePart part = main.AddImagePart(ImagePartType.Png);
            using (MemoryStream ms = new MemoryStream(picture.ImageBytes))
                part.FeedData(ms);
            string relId = main.GetIdOfPart(part);
            long cx = (long)Math.Round(picture.Width * EmuPerPoint);
            long cy = (long)Math.Round(picture.Height * EmuPerPoint);
            string name = "Picture " + id;
            return new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.DocProperties { Id = (UInt32Value)(uint)id, Name = name },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(
                                new PIC.NonVisualDrawingProperties { Id = (UInt32Value)(uint)id, Name = name + ".png" },
                                new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip { Embed = relId }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(
                                new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }

        static W.Table WriteTable(MainDocumentPart main, WTable table, WSection section, ref int pictureId)
        {
            float[] widths = TableLayout.ColumnWidths(table, section.PageSetup);
            W.Table result = new W.Table();
            W.TableProperties tblPr = new W.TableProperties(new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto });
            if (table.Rows.Count > 0 && table.Rows[0].RowFormat.Borders.IsSet)
            {
                Borders b = table.Rows[0].RowFormat.Borders;
                tblPr.Append(new W.TableBorders(
                    Border<W.TopBorder>(b), Border<W.LeftBorder>(b), Border<W.BottomBorder>(b), Border<W.RightBorder>(b),
                    Border<W.InsideHorizontalBorder>(b), Border<W.InsideVerticalBorder>(b)));
            }
            tblPr.Append(new W.TableLayout { Type = W.TableLayoutValues.Fixed });
            result.Append(tblPr);
            result.Append(new W.TableGrid(widths.Select(w => new W.GridColumn { Width = Twips(w) })));
            foreach (WTableRow row in table.Rows)
            {
                W.TableRow tr = new W.TableRow();
                if (row.IsHeader)
                    tr.Append(new W.TableRowProperties(new W.TableHeader()));
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    WTableCell cell = row.Cells[c];
                    W.TableCellProperties tcPr = new W.TableCellProperties(
                        new W.TableCellWidth { Width = Twips(c < widths.Length ? widths[c] : cell.Width), Type = W.TableWidthUnitValues.Dxa });
                    Borders b = cell.CellFormat.Borders;
                    if (b.IsSet)
                        tcPr.Append(new W.TableCellBorders(Border<W.TopBorder>(b), Border<W.LeftBorder>(b), Border<W.BottomBorder>(b), Border<W.RightBorder>(b)));
                    if (!cell.CellFormat.BackColor.IsEmpty)
                        tcPr.Append(new W.Shading { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = Hex(cell.CellFormat.BackColor) });
                    W.TableVerticalAlignmentValues valign = cell.CellFormat.VerticalAlignment == DLS.VerticalAlignment.Middle ? W.TableVerticalAlignmentValues.Center
                        : cell.CellFormat.VerticalAlignment == DLS.VerticalAlignment.Bottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top;
                    tcPr.Append(new W.TableCellVerticalAlignment { Val = valign });
                    W.TableCell tc = new W.TableCell(tcPr);
                    foreach (WParagraph paragraph in cell.Paragraphs)
                        tc.Append(WriteParagraph(main, paragraph, ref pictureId));
                    // A cell must hold at least one paragraph.
                    if (cell.Paragraphs.Count == 0)
                        tc.Append(new W.Paragraph());
                    tr.Append(tc);
                }
                result.Append(tr);
            }
            return result;
        }

        static T Border<T>(Borders borders) where T : W.BorderType, new()
        {
            T border = new T();
            border.Val = borders.BorderType == BorderStyle.Single ? W.BorderValues.Single : W.BorderValues.None;
            // Border widths are in eighths of a point.
            border.Size = (UInt32Value)(uint)Math.Round(borders.LineWidth * 8);
            border.Color = Hex(borders.Color);
            return border;
        }
    }

    internal static class DocxReader
    {
        internal static void Read(WordDocument document, string fileName)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileName)))
            using (WordprocessingDocument package = WordprocessingDocument.Open(ms, false))
            {
                MainDocumentPart main = package.MainDocumentPart;
                Dictionary<string, string> styleNames = new Dictionary<string, string>();
                if (main.StyleDefinitionsPart != null && main.StyleDefinitionsPart.Styles != null)
                {
                    foreach (W.Style style in main.StyleDefinitionsPart.Styles.Elements<W.Style>())
                    {
                        // Only paragraph styles are read, and character, table and numbering
                        // styles are skipped, unlike DocIO, which loads every style type.
                        if (style.Type == null || style.Type.Value != W.StyleValues.Paragraph || style.StyleName == null)
                            continue;
                        string name = style.StyleName.Val.Value;
                        styleNames[style.StyleId.Value] = name;
                        WParagraphStyle result = (WParagraphStyle)document.AddParagraphStyle(name);
                        ReadParagraphProperties(style.StyleParagraphProperties, result.ParagraphFormat);
                        ReadRunProperties(style.StyleRunProperties, result.CharacterFormat);
                        if (style.BasedOn != null)
                            result.BaseStyle = style.BasedOn.Val.Value;
                    }
                    // BasedOn holds ids; the model keeps names.
                    foreach (WParagraphStyle style in document.Styles)
                        if (style.BaseStyle != null && styleNames.ContainsKey(style.BaseStyle))
                            style.BaseStyle = styleNames[style.BaseStyle];
                }

                WSection section = (WSection)document.AddSection();
                foreach (OpenXmlElement element in main.Document.Body.ChildElements)
                {
                    if (element is W.Paragraph)
                    {
                        W.Paragraph p = (W.Paragraph)element;
                        W.SectionProperties sectPr = p.ParagraphProperties == null ? null : p.ParagraphProperties.GetFirstChild<W.SectionProperties>();
                        if (p.Elements<W.Run>().Any() || sectPr == null)
                            section.Body.Items.Add(ReadParagraph(main, p, styleNames));
                        if (sectPr != null)
                        {
                            ReadSectionProperties(sectPr, section.PageSetup);
                            section = (WSection)document.AddSection();
                        }
                    }
                    else if (element is W.Table)
                        section.Body.Items.Add(ReadTable(main, (W.Table)element, styleNames));
                    else if (element is W.SectionProperties)
                        ReadSectionProperties((W.SectionProperties)element, section.PageSetup);
                }
            }
        }

        static float Points(string twips)
        {
            return float.Parse(twips, CultureInfo.InvariantCulture) / 20f;
        }

        static void ReadSectionProperties(W.SectionProperties sectPr, WPageSetup setup)
        {
            // Only page size and margins are read, and the writer writes only these, so
            // orientation, headers, footers and columns are dropped, unlike DocIO.
            W.PageSize size = sectPr.GetFirstChild<W.PageSize>();
            if (size != null)
                setup.PageSize = new SizeF(size.Width.Value / 20f, size.Height.Value / 20f);
            W.PageMargin margin = sectPr.GetFirstChild<W.PageMargin>();
            if (margin != null)
            {
                setup.Margins.Left = margin.Left.Value / 20f;
                setup.Margins.Right = margin.Right.Value / 20f;
                setup.Margins.Top = margin.Top.Value / 20f;
                setup.Margins.Bottom = margin.Bottom.Value / 20f;
            }
        }

        static void ReadParagraphProperties(OpenXmlElement pPr, WParagraphFormat format)
        {
            if (pPr == null)
                return;
            if (pPr.GetFirstChild<W.KeepNext>() != null)
                format.KeepFollow = true;
            if (pPr.GetFirstChild<W.KeepLines>() != null)
                format.Keep = true;
            W.SpacingBetweenLines spacing = pPr.GetFirstChild<W.SpacingBetweenLines>();
            if (spacing != null)
            {
                if (spacing.Before != null)
                    format.BeforeSpacing = Points(spacing.Before.Value);
                if (spacing.After != null)
                    format.AfterSpacing = Points(spacing.After.Value);
                if (spacing.Line != null)
                    format.LineSpacing = Points(spacing.Line.Value);
            }
            W.Justification jc = pPr.GetFirstChild<W.Justification>();
            if (jc != null)
                format.HorizontalAlignment = jc.Val.Value == W.JustificationValues.Center ? DLS.HorizontalAlignment.Center
                    : jc.Val.Value == W.JustificationValues.Right ? DLS.HorizontalAlignment.Right : DLS.HorizontalAlignment.Left;
            W.OutlineLevel level = pPr.GetFirstChild<W.OutlineLevel>();
            if (level != null)
                format.OutlineLevel = (DLS.OutlineLevel)level.Val.Value;
        }

        static void ReadRunProperties(OpenXmlElement rPr, WCharacterFormat format)
        {
            if (rPr == null)
                return;
            W.RunFonts fonts = rPr.GetFirstChild<W.RunFonts>();
            // Only the ASCII font name is read, and the writer gives that one name to all four
            // scripts, unlike DocIO, which keeps a font per script.
            if (fonts != null && fonts.Ascii != null)
                format.FontName = fonts.Ascii.Value;
            W.Bold bold = rPr.GetFirstChild<W.Bold>();
            if (bold != null)
                format.Bold = bold.Val == null || bold.Val.Value;
            W.Color color = rPr.GetFirstChild<W.Color>();
            if (color != null && color.Val != null && color.Val.Value != "auto")
                format.TextColor = Color.FromArgb(255, Color.FromArgb(int.Parse(color.Val.Value, NumberStyles.HexNumber)));
            W.FontSize size = rPr.GetFirstChild<W.FontSize>();
            if (size != null)
                format.FontSize = float.Parse(size.Val.Value, CultureInfo.InvariantCulture) / 2f;
        }

        static WParagraph ReadParagraph(MainDocumentPart main, W.Paragraph p, Dictionary<string, string> styleNames)
        {
            WParagraph paragraph = new WParagraph();
            W.ParagraphProperties pPr = p.ParagraphProperties;
            if (pPr != null && pPr.ParagraphStyleId != null)
            {
                string id = pPr.ParagraphStyleId.Val.Value;
                paragraph.ApplyStyle(styleNames.ContainsKey(id) ? styleNames[id] : id);
            }
            ReadParagraphProperties(pPr, paragraph.ParagraphFormat);
            // Only runs that sit directly in the paragraph are read, so text inside hyperlinks or
            // other wrapping elements is lost, unlike DocIO.
            foreach (W.Run run in p.Elements<W.Run>())
            {
                string text = null;
                foreach (OpenXmlElement child in run.ChildElements)
                {
                    if (child is W.Text)
                        text += ((W.Text)child).Text;
                    else if (child is W.Break)
                        text += "\r\n";
                    else if (child is W.TabChar)
                        text += "\t";
                    else if (child is W.Drawing)
                        ReadDrawing(main, (W.Drawing)child, paragraph);
                }
                if (text != null)
                {
                    WTextRange range = (WTextRange)paragraph.AppendText(text);
                    ReadRunProperties(run.RunProperties, range.CharacterFormat);
                }
            }
            return paragraph;
        }

        static void ReadDrawing(MainDocumentPart main, W.Drawing drawing, WParagraph paragraph)
        {
            A.Blip blip = drawing.Descendants<A.Blip>().FirstOrDefault();
            DW.Extent extent = drawing.Descendants<DW.Extent>().FirstOrDefault();
            if (blip == null || blip.Embed == null || extent == null)
                return;
            byte[] bytes;
            using (Stream stream = main.GetPartById(blip.Embed.Value).GetStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                bytes = ms.ToArray();
            }
            paragraph.Items.Add(new WPicture(bytes, extent.Cx.Value / 12700f, extent.Cy.Value / 12700f) { OwnerParagraph = paragraph });
        }

        static WTable ReadTable(MainDocumentPart main, W.Table t, Dictionary<string, string> styleNames)
        {
            WTable table = new WTable();
            Borders tableBorders = new Borders();
            W.TableBorders tblBorders = t.GetFirstChild<W.TableProperties>()?.GetFirstChild<W.TableBorders>();
            if (tblBorders != null)
                ReadBorder(tblBorders.TopBorder, tableBorders);
            foreach (W.TableRow tr in t.Elements<W.TableRow>())
            {
                WTableRow row = new WTableRow();
                row.RowFormat.Borders.CopyFrom(tableBorders);
                row.IsHeader = tr.TableRowProperties != null && tr.TableRowProperties.GetFirstChild<W.TableHeader>() != null;
                foreach (W.TableCell tc in tr.Elements<W.TableCell>())
                {
                    WTableCell cell = new WTableCell();
                    W.TableCellProperties tcPr = tc.TableCellProperties;
                    if (tcPr != null)
                    {
                        if (tcPr.TableCellWidth != null && tcPr.TableCellWidth.Width != null)
                            cell.Width = Points(tcPr.TableCellWidth.Width.Value);
                        if (tcPr.TableCellBorders != null)
                            ReadBorder(tcPr.TableCellBorders.TopBorder, cell.CellFormat.Borders);
                        if (tcPr.Shading != null && tcPr.Shading.Fill != null && tcPr.Shading.Fill.Value != "auto")
                            cell.CellFormat.BackColor = Color.FromArgb(255, Color.FromArgb(int.Parse(tcPr.Shading.Fill.Value, NumberStyles.HexNumber)));
                        if (tcPr.TableCellVerticalAlignment != null)
                        {
                            W.TableVerticalAlignmentValues v = tcPr.TableCellVerticalAlignment.Val.Value;
                            cell.CellFormat.VerticalAlignment = v == W.TableVerticalAlignmentValues.Center ? DLS.VerticalAlignment.Middle
                                : v == W.TableVerticalAlignmentValues.Bottom ? DLS.VerticalAlignment.Bottom : DLS.VerticalAlignment.Top;
                        }
                    }
                    foreach (W.Paragraph p in tc.Elements<W.Paragraph>())
                        cell.Paragraphs.Add(ReadParagraph(main, p, styleNames));
                    row.Cells.Add(cell);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        static void ReadBorder(W.BorderType border, Borders borders)
        {
            if (border == null)
                return;
            borders.BorderType = border.Val != null && border.Val.Value == W.BorderValues.Single ? BorderStyle.Single : BorderStyle.None;
            if (border.Size != null)
                borders.LineWidth = border.Size.Value / 8f;
            if (border.Color != null && border.Color.Value != "auto")
                borders.Color = Color.FromArgb(255, Color.FromArgb(int.Parse(border.Color.Value, NumberStyles.HexNumber)));
        }
    }
}
