/*
 * Renders measurement DataTables as formatted Word tables in a Syncfusion DocIO section, with one
 * public builder per reading kind: battery, discharge, VDC, VAC, ripple, aux and strap. Each
 * builder appends a new table to the section body and sizes it to one header row plus one row per
 * DataRow. It fills row 0 with bold white text on gray cells. Header labels mix fixed unit text
 * with localized strings from Program.RM, and the battery and strap tables also depend on
 * Program.BatteryDispUnit. Each builder then writes its data rows cell by cell through CellStyel,
 * which appends the text and applies the shared body style and the width passed in.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;


using Syncfusion.DocIO.DLS;

namespace Seltenor.WordReport
{
    /// <summary>
    /// Holds only static table builders and keeps no state between calls, so each call adds a
    /// separate table to whatever section it is given.
    /// </summary>
    public class Table
    {
        /// <summary>
        /// Builds the six-column battery table: ID, resistance or conductance, VDC, temperature,
        /// then two localized columns filled from Time and CusNotes. The DataTable must carry the
        /// id, MainReadingDisplay, SecondReadingDisplay, ThirdReadingDisplay, Time and CusNotes
        /// columns, because the DataRow string indexer throws on a missing name.
        /// </summary>
        public static void createBatterTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            // Creates one header row plus one row per record, so an empty DataTable yields a
            // header-only table of one row. The width argument 0 is overridden below for header
            // cells and by CellStyel for body cells.
            wtable.ResetCells(table.Rows.Count + 1, 6, rowformat, 0);
            // The variable starts as null, and C# string concatenation treats null as empty, so
            // the first += yields just the appended text.
            string celltext = null;
            // The second header follows the battery display unit: Siemens for unit S, and mOhm for
            // any other value.
            if (Program.BatteryDispUnit() == Seltenor.DB.BatteryUnit.S)
            { celltext += ("ID" + "|" + "Siemens" + "|" + "VDC" + "|"); }
            else
            {
                celltext += ("ID" + "|" + "mOhm" + "|" + "VDC" + "|");
            }
            // The temperature header is the localized m_251 text with (F) or (C) appended, so a
            // Fahrenheit setting gives the m_251 text followed by (F).
            if(Program.TemperatureDispUnit() == Seltenor.DB.TemperatureUnit.F)
                celltext +=   Program.RM.GetString("m_251") + "(F)" + "|";
            else
            {
                celltext += Program.RM.GetString("m_251") + "(C)" + "|";
            }
            // There is no trailing separator here, so the split below yields exactly six pieces,
            // one per column. A localized string that contains a pipe would add pieces and push
            // the header loop past cell 5.
            celltext += Program.RM.GetString("m_213") + "|" + Program.RM.GetString("m_148");

            // Marks row 0 as the table's header row, which Word repeats at the top of each page
            // when the table spans pages.
            wtable.Rows[0].IsHeader = true;
            
            // These widths apply to row 0 only. The body rows get the same numbers, 30, 60, 60,
            // 100, 115 and 100, through the CellStyel calls below, which keeps header and body
            // columns aligned.
            wtable[0, 0].Width = 30;
            wtable[0, 1].Width = 60;
            wtable[0, 2].Width = 60;
            wtable[0, 3].Width = 100;
            wtable[0, 4].Width = 115;
            wtable[0, 5].Width = 100;


            var headerStrings = celltext.Split('|');
            // Each header cell gets its own paragraph with 12-point bold white text on gray. It
            // also gets a 0.5-point single black border, thinner than the 1-point border the other
            // builders use.
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 0.5f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            // Body rows are offset by one because row 0 holds the header, so DataRow r lands in
            // table row r + 1. DBNull values print as empty text through ToString.
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),30);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(),60);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["SecondReadingDisplay"].ToString(),60);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["ThirdReadingDisplay"].ToString(),100);
                CellStyel(wtable.Rows[r + 1].Cells[4], table.Rows[r]["Time"].ToString(),115);
                CellStyel(wtable.Rows[r + 1].Cells[5], table.Rows[r]["CusNotes"].ToString(),100);
            }
        }
        /// <summary>
        /// Builds the nine-column discharge table with fixed headers ID and T1 to T8, filled from
        /// the id and TR1 to TR8 columns. Unlike the other builders it tolerates missing columns:
        /// each absent column yields an empty cell instead of an exception, so partial data still
        /// produces a full grid.
        /// </summary>
        public static void createDischargeTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            rowformat.IsAutoResized = true;
            // Every cell starts at width 50, with auto-resize set on the row format. Header cells
            // keep that width, while CellStyel later sets body cells to width 0.
            wtable.ResetCells(table.Rows.Count + 1, 9, rowformat, 50); 
            wtable.Rows[0].IsHeader = true;

            string[] celltext = new string[9] { "ID", "T1", "T2", "T3", "T4", "T5", "T6", "T7", "T8" };
            for (int s = 0; s <= celltext.Length - 1; s++)
            {
                string headercelltext = celltext[s] ?? "";
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(headercelltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }

            for (int r = 0; r < table.Rows.Count; r++)
            {
                // All nine cells follow the same pattern: read the column when it exists,
                // otherwise write an empty string. Either way the cell receives a paragraph and
                // the body style.
                if (table.Columns.Contains("id"))
                    CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[0], "", 0);

                if (table.Columns.Contains("TR1"))
                    CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["TR1"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[1], "", 0);

if (table.Columns.Contains("TR2"))
                    CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["TR2"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[2], "", 0);

if (table.Columns.Contains("TR3"))
                    CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["TR3"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[3], "", 0);

if (table.Columns.Contains("TR4"))
                    CellStyel(wtable.Rows[r + 1].Cells[4], table.Rows[r]["TR4"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[4], "", 0);

if (table.Columns.Contains("TR5"))
                    CellStyel(wtable.Rows[r + 1].Cells[5], table.Rows[r]["TR5"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[5], "", 0);

if (table.Columns.Contains("TR6"))
                    CellStyel(wtable.Rows[r + 1].Cells[6], table.Rows[r]["TR6"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[6], "", 0);

if (table.Columns.Contains("TR7"))
                    CellStyel(wtable.Rows[r + 1].Cells[7], table.Rows[r]["TR7"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[7], "", 0);
                // A DataTable with no TR columns at all still gives each row its id followed by
                // eight blank styled cells.
                if (table.Columns.Contains("TR8"))
                    CellStyel(wtable.Rows[r + 1].Cells[8], table.Rows[r]["TR8"].ToString(),0);
                else
                    CellStyel(wtable.Rows[r + 1].Cells[8], "", 0);
            }
        }
        /// <summary>
        /// Builds the four-column VDC table: ID, VDC and two localized columns, filled from id,
        /// MainReadingDisplay, Time and CusNotes. All four columns must exist in the DataTable.
        /// </summary>
        public static void createVDCTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            rowformat.IsAutoResized = true;
            // Each column starts at width 115 with auto-resize set. Body cells are passed width 0
            // through CellStyel, so only the header row keeps 115.
            wtable.ResetCells(table.Rows.Count + 1, 4, rowformat, 115);
            wtable.Rows[0].IsHeader = true;             

            string celltext = "";
            // There are four labels for four cells. The header count must match the column count
            // given to ResetCells, or Cells[s] goes out of range.
            string[] headerStrings = new string[4] { "ID", "VDC", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["Time"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["CusNotes"].ToString(),0);
            }
        }
        /// <summary>
        /// Builds the five-column VAC table: ID, VAC, Hz and two localized columns, filled from id,
        /// MainReadingDisplay, SecondReadingDisplay, Time and CusNotes.
        /// </summary>
        public static void createVACTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            wtable.ResetCells(table.Rows.Count + 1, 5, rowformat, 0);
            wtable.Rows[0].IsHeader = true;

            // The header widths 30, 60, 60, 115 and 180 are repeated in the body loop. Changing
            // one here without the matching CellStyel argument misaligns that column between
            // header and body.
            wtable[0, 0].Width = 30;
            wtable[0, 1].Width = 60;
            wtable[0, 2].Width = 60;
            wtable[0, 3].Width = 115;
            wtable[0, 4].Width = 180;

            string celltext = "";
            string[] headerStrings = new string[5] { "ID", "VAC", "Hz", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),30);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(),60);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["SecondReadingDisplay"].ToString(),60);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["Time"].ToString(),115);
                CellStyel(wtable.Rows[r + 1].Cells[4], table.Rows[r]["CusNotes"].ToString(),180);
            }
        }
        /// <summary>
        /// Builds the five-column ripple table: ID, mVAC, VDC and two localized columns. It uses
        /// the same source columns and layout as the VAC table, except that the fourth column is
        /// 120 wide.
        /// </summary>
        public static void createRippleTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            wtable.ResetCells(table.Rows.Count + 1, 5, rowformat, 0);
            wtable.Rows[0].IsHeader = true;

            wtable[0, 0].Width = 30;
            wtable[0, 1].Width = 60;
            wtable[0, 2].Width = 60;
            wtable[0, 3].Width = 120;
            wtable[0, 4].Width = 180;

            string celltext = "";
            string[] headerStrings = new string[5] { "ID", "mVAC", "VDC", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),30);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(), 60);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["SecondReadingDisplay"].ToString(), 60);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["Time"].ToString(),120);
                CellStyel(wtable.Rows[r + 1].Cells[4], table.Rows[r]["CusNotes"].ToString(), 180);
            }
        }
        /// <summary>
        /// Builds the five-column aux table with AC/DC and HZ/DC headers over MainReadingDisplay
        /// and SecondReadingDisplay. The widths 30, 80, 80, 120 and 150 are set on the header and
        /// repeated for each body cell.
        /// </summary>
        public static void createAuxTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            wtable.ResetCells(table.Rows.Count + 1, 5, rowformat, 0);
            wtable.Rows[0].IsHeader = true;

            wtable[0, 0].Width = 30;
            wtable[0, 1].Width = 80;
            wtable[0, 2].Width = 80;
            wtable[0, 3].Width = 120;
            wtable[0, 4].Width = 150;


            string celltext = "";
            string[] headerStrings = new string[5] { "ID", "AC/DC", "HZ/DC", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(), 30);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(), 80);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["SecondReadingDisplay"].ToString(), 80);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["Time"].ToString(),120);
                CellStyel(wtable.Rows[r + 1].Cells[4], table.Rows[r]["CusNotes"].ToString(), 150);
            }
        }
        /// <summary>
        /// Builds the four-column strap table: ID, a resistance or conductance column, and two
        /// localized columns, filled from id, MainReadingDisplay, Time and CusNotes.
        /// </summary>
        public static void createStrapTable(IWSection section, DataTable table)
        {
            IWTable wtable = section.Body.AddTable();
            RowFormat rowformat = new RowFormat();
            rowformat.Borders.BorderType = BorderStyle.Single;
            rowformat.Borders.LineWidth = 1;
            rowformat.Borders.Color = Color.Black;
            rowformat.IsAutoResized = true;
            wtable.ResetCells(table.Rows.Count + 1, 4, rowformat, 110);
            wtable.Rows[0].IsHeader = true;        

            
            string celltext = "";
            string[] headerStrings = new string[4] { "ID", "mOhm", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            // When the battery display unit is S, the default mOhm header array is replaced
            // wholesale so the second label reads Siemens. Only the header changes; the values
            // come from MainReadingDisplay either way.
            if (Program.BatteryDispUnit() == Seltenor.DB.BatteryUnit.S)
                headerStrings = new string[4] { "ID", "Siemens", Program.RM.GetString("m_213"), Program.RM.GetString("m_148") };
            for (int s = 0; s <= headerStrings.Length - 1; s++)
            {
                celltext = headerStrings[s];
                IWTextRange range = wtable.Rows[0].Cells[s].AddParagraph().AppendText(celltext);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 12f;
                range.CharacterFormat.Bold = true;
                range.CharacterFormat.TextColor = Color.White;
                wtable.Rows[0].Cells[s].CellFormat.BackColor = Color.Gray;
                wtable.Rows[0].Cells[s].CellFormat.Borders.Color = Color.Black;
                wtable.Rows[0].Cells[s].CellFormat.Borders.BorderType = BorderStyle.Single;
                wtable.Rows[0].Cells[s].CellFormat.Borders.LineWidth = 1f;
                wtable.Rows[0].Cells[s].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                CellStyel(wtable.Rows[r + 1].Cells[0], table.Rows[r]["id"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[1], table.Rows[r]["MainReadingDisplay"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[2], table.Rows[r]["Time"].ToString(),0);
                CellStyel(wtable.Rows[r + 1].Cells[3], table.Rows[r]["CusNotes"].ToString(),0);
            }
        }
        /// <summary>
        /// Writes text into a body cell as a new paragraph in 10-point black, with zero spacing
        /// before and after so rows stay compact. It then sets a single black border, middle
        /// vertical alignment and the given width. Callers pass the header's width for that column,
        /// or 0 in the auto-resized tables.
        /// </summary>
        public static void CellStyel(WTableCell cell,string text,int cellwidth)
        {
            IWTextRange range = cell.AddParagraph().AppendText(text);
                //Set character format - text properties
                range.CharacterFormat.FontSize = 10f;
                range.CharacterFormat.TextColor = Color.Black;
                range.OwnerParagraph.ParagraphFormat.AfterSpacing=0f;
                range.OwnerParagraph.ParagraphFormat.BeforeSpacing=0f;
                cell.CellFormat.Borders.Color = Color.Black;
                cell.CellFormat.Borders.BorderType = BorderStyle.Single;
                // Border line width is set to 0 here, unlike the 0.5 or 1 used on header cells.
                cell.CellFormat.Borders.LineWidth = 0f;
                cell.CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                // Width is applied last and replaces whatever ResetCells gave the cell; a width of
                // 0 is assigned as given.
                cell.Width=cellwidth;
        }
    }
}
