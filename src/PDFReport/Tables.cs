/*
 * Renders measurement data from DataTables as PDF tables through seven methods, one per table
 * layout. Each writes a second-level heading, builds a PdfPTable from relative column widths, adds
 * one row of header cells with white 14-point baseFont text on a shared background, then one row
 * per DataRow in the table's row order, and adds the table to the document. Data cells are added
 * as plain strings, so they do not use the header font. Columns id, MainReadingDisplay, Time and
 * cusnotes are read without checks where used; only the discharge TR columns are optional, and no
 * method here catches exceptions.
 */
using System;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Seltenor;
using Seltenor.DriverAPI;
using Seltenor.DB;
using System.Data;
namespace Seltenor.PDFReport
{
    class Tables
    {
        //define tables

        #region Battery Table
        public static void FlukeBatterTable(Document doc, DataTable TableBattery)
        {
            // The heading text comes from key m_295 through Program.RM.GetString and is written
            // before the table.
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_295"));
            // Six columns; relative widths 1:2:2:3:4:2 sum to 14, so the ID column takes 1/14
            // (about 7 percent) of the table width and the fifth, widest column 4/14 (about 29
            // percent).
            PdfPTable battery_table = new PdfPTable(new float[] { 1, 2, 2, 3, 4, 2 });
            // White text is readable only because every header cell below gets the same dark
            // background; the data cells do not use this font.
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            // The unit heading only relabels the column; values arrive already formatted in
            // MainReadingDisplay and are not converted here. Any BatteryDispUnit result other than
            // BatteryUnit.S keeps mOhm.
            string unit = "mOhm";
            if (Program.BatteryDispUnit() == BatteryUnit.S)
            {
                unit = "Siemens";
            }
            PdfPCell cell2 = new PdfPCell(new Phrase(unit, font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase("VDC", font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            // The temperature heading is the m_251 text plus (C), switched to (F) only when
            // TemperatureDispUnit returns TemperatureUnit.F; the temperature values themselves are
            // not converted.
            string tunit = Program.RM.GetString("m_251") + "(C)";
            if (Program.TemperatureDispUnit() == TemperatureUnit.F)
            {
                tunit = Program.RM.GetString("m_251") + "(F)";
            }
            PdfPCell cell4 = new PdfPCell(new Phrase(tunit, font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell5 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            cell5.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell6 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell6.HorizontalAlignment = Element.ALIGN_CENTER;
            cell6.BackgroundColor = new BaseColor(69, 72, 77);
            // Header cells must be added before the data loop because PdfPTable fills cells left
            // to right, row by row; these six fill exactly the first row.
            battery_table.AddCell(cell1);
            battery_table.AddCell(cell2);
            battery_table.AddCell(cell3);
            battery_table.AddCell(cell4);
            battery_table.AddCell(cell5);
            battery_table.AddCell(cell6);
            // Each row adds exactly six cells in header order: SecondReadingDisplay lands under
            // VDC, ThirdReadingDisplay under the temperature heading, Time under m_213 and
            // cusnotes under m_148. A missing column name makes the DataRow indexer throw
            // ArgumentException; a DBNull value prints as an empty cell.
            foreach (DataRow dr in TableBattery.Rows)
            {
                battery_table.AddCell(dr["id"].ToString());
                battery_table.AddCell(dr["MainReadingDisplay"].ToString());
                battery_table.AddCell(dr["SecondReadingDisplay"].ToString());
                battery_table.AddCell(dr["ThirdReadingDisplay"].ToString());
                battery_table.AddCell(dr["Time"].ToString());
                battery_table.AddCell(dr["cusnotes"].ToString());
            }
            // An empty DataTable still yields the heading and a table holding only the header row.
            doc.Add(battery_table);
        }
        #endregion

        #region Strap table
        /// <summary>
        /// Four columns with widths 1:2:4:2 (sum 9), so the m_213 column takes 4/9, about 44
        /// percent; same header style as the battery table but only the main reading is shown.
        /// </summary>
        public static void FlukeStrapTable(Document doc, DataTable TableStrap)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_313"));
            PdfPTable strap_table = new PdfPTable(new float[] { 1, 2, 4, 2 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            // Uses the same BatteryDispUnit switch as the battery table, so both tables label
            // their readings with matching units.
            string unit = "mOhm";
            if (Program.BatteryDispUnit() == BatteryUnit.S)
            {
                unit = "Siemens";
            }
            PdfPCell cell2 = new PdfPCell(new Phrase(unit, font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            strap_table.AddCell(cell1);
            strap_table.AddCell(cell2);
            strap_table.AddCell(cell3);
            strap_table.AddCell(cell4);
            // Four cells per row: id, MainReadingDisplay under the unit heading, then Time under
            // m_213 and cusnotes under m_148.
            foreach (DataRow dr in TableStrap.Rows)
            {
                strap_table.AddCell(dr["id"].ToString());
                strap_table.AddCell(dr["MainReadingDisplay"].ToString());
                strap_table.AddCell(dr["Time"].ToString());
                strap_table.AddCell(dr["cusnotes"].ToString());
            }
            doc.Add(strap_table);
        }
        #endregion

        #region VDC table
        /// <summary>
        /// Widths 1:2:4:4 sum to 11, so each of the two localized columns takes 4/11, about 36
        /// percent, of the width; the VDC heading is fixed text with no unit switch.
        /// </summary>
        public static void FlukeVDCTable(Document doc, DataTable datatable)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_302"));
            PdfPTable vdc_table = new PdfPTable(new float[] { 1, 2, 4, 4 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell2 = new PdfPCell(new Phrase("VDC", font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            vdc_table.AddCell(cell1);
            vdc_table.AddCell(cell2);
            vdc_table.AddCell(cell3);
            vdc_table.AddCell(cell4);
            // Same four-cell row shape as the strap table: id, MainReadingDisplay, Time, cusnotes;
            // any change to the headers must change this list too.
            foreach (DataRow dr in datatable.Rows)
            {
                vdc_table.AddCell(dr["id"].ToString());
                vdc_table.AddCell(dr["MainReadingDisplay"].ToString());
                vdc_table.AddCell(dr["Time"].ToString());
                vdc_table.AddCell(dr["cusnotes"].ToString());
            }

            doc.Add(vdc_table);
        }
        #endregion

        #region VAC table
        /// <summary>
        /// Five columns with widths 1:2:2:4:4 (sum 13); MainReadingDisplay fills the VAC column and
        /// SecondReadingDisplay the Hz column.
        /// </summary>
        public static void FlukeVACTable(Document doc, DataTable datatable)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_300"));
            PdfPTable vac_table = new PdfPTable(new float[] { 1, 2,2, 4, 4 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell2 = new PdfPCell(new Phrase("VAC", font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase("Hz", font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell5 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            cell5.BackgroundColor = new BaseColor(69, 72, 77);
            vac_table.AddCell(cell1);
            vac_table.AddCell(cell2);
            vac_table.AddCell(cell3);
            vac_table.AddCell(cell4);
            vac_table.AddCell(cell5);
            // Five cells per row match the five headers; changing one list without the other
            // shifts every later cell into the wrong column and can leave a last row incomplete.
            foreach (DataRow dr in datatable.Rows)
            {
                vac_table.AddCell(dr["id"].ToString());
                vac_table.AddCell(dr["MainReadingDisplay"].ToString());
                vac_table.AddCell(dr["SecondReadingDisplay"].ToString());
                vac_table.AddCell(dr["Time"].ToString());
                vac_table.AddCell(dr["cusnotes"].ToString());
            }

            doc.Add(vac_table);
        }
        #endregion

        #region Ripple table
        /// <summary>
        /// Same 1:2:2:4:4 layout as the VAC table; here MainReadingDisplay sits under mVAC and
        /// SecondReadingDisplay under VDC.
        /// </summary>
        public static void FlukeRippleTable(Document doc, DataTable datatable)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_297"));
            PdfPTable ripple_table = new PdfPTable(new float[] { 1, 2, 2, 4, 4 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell2 = new PdfPCell(new Phrase("mVAC", font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase("VDC", font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell5 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            cell5.BackgroundColor = new BaseColor(69, 72, 77);
            ripple_table.AddCell(cell1);
            ripple_table.AddCell(cell2);
            ripple_table.AddCell(cell3);
            ripple_table.AddCell(cell4);
            ripple_table.AddCell(cell5);
            // Rows repeat the five-field order id, MainReadingDisplay, SecondReadingDisplay, Time,
            // cusnotes used by the VAC and auxiliary tables.
            foreach (DataRow dr in datatable.Rows)
            {
                ripple_table.AddCell(dr["id"].ToString());
                ripple_table.AddCell(dr["MainReadingDisplay"].ToString());
                ripple_table.AddCell(dr["SecondReadingDisplay"].ToString());
                ripple_table.AddCell(dr["Time"].ToString());
                ripple_table.AddCell(dr["cusnotes"].ToString());
            }
            doc.Add(ripple_table);
        }
        #endregion

        #region Auxiliary table
        /// <summary>
        /// Same five-column layout and row fields as the VAC and ripple tables, with the fixed
        /// AA/DC and HZ/DC headings; values are printed as stored.
        /// </summary>
        public static void FlukeAuxTable(Document doc, DataTable datatable)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_290"));
            PdfPTable aux_table = new PdfPTable(new float[] { 1, 2, 2, 4, 4 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell2 = new PdfPCell(new Phrase("AA/DC", font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase("HZ/DC", font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase(Program.RM.GetString("m_213"), font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell5 = new PdfPCell(new Phrase(Program.RM.GetString("m_148"), font));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            cell5.BackgroundColor = new BaseColor(69, 72, 77);

            aux_table.AddCell(cell1);
            aux_table.AddCell(cell2);
            aux_table.AddCell(cell3);
            aux_table.AddCell(cell4);
            aux_table.AddCell(cell5);
            foreach (DataRow dr in datatable.Rows)
            {
                aux_table.AddCell(dr["id"].ToString());
                aux_table.AddCell(dr["MainReadingDisplay"].ToString());
                aux_table.AddCell(dr["SecondReadingDisplay"].ToString());
                aux_table.AddCell(dr["Time"].ToString());
                aux_table.AddCell(dr["cusnotes"].ToString());
            }

            doc.Add(aux_table);
        }
        #endregion

        #region Discharge table
        /// <summary>
        /// Unlike the other tables this one shows neither Time nor cusnotes: after id it shows up
        /// to eight TR values under T1 to T8.
        /// </summary>
        public static void FlukeDischargeTable(Document doc, DataTable datatable)
        {
            Paragraphs.AddHeader2(doc, Program.RM.GetString("m_292"));
            // Nine columns: ID at width 1 plus eight at 2 (sum 17), so each T column gets 2/17,
            // about 12 percent, of the table width.
            PdfPTable discharge_table = new PdfPTable(new float[] { 1, 2, 2, 2, 2, 2, 2, 2, 2 });
            iTextSharp.text.Font font = new iTextSharp.text.Font(Paragraphs.baseFont, 14.0f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase("ID", font));
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            cell1.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell2 = new PdfPCell(new Phrase("T1", font));
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            cell2.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell3 = new PdfPCell(new Phrase("T2", font));
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            cell3.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell4 = new PdfPCell(new Phrase("T3", font));
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            cell4.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell5 = new PdfPCell(new Phrase("T4", font));
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            cell5.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell6 = new PdfPCell(new Phrase("T5", font));
            cell6.HorizontalAlignment = Element.ALIGN_CENTER;
            cell6.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell7 = new PdfPCell(new Phrase("T6", font));
            cell7.HorizontalAlignment = Element.ALIGN_CENTER;
            cell7.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell8 = new PdfPCell(new Phrase("T7", font));
            cell8.HorizontalAlignment = Element.ALIGN_CENTER;
            cell8.BackgroundColor = new BaseColor(69, 72, 77);
            PdfPCell cell9 = new PdfPCell(new Phrase("T8", font));
            cell9.HorizontalAlignment = Element.ALIGN_CENTER;
            cell9.BackgroundColor = new BaseColor(69, 72, 77);

            discharge_table.AddCell(cell1);
            discharge_table.AddCell(cell2);
            discharge_table.AddCell(cell3);
            discharge_table.AddCell(cell4);
            discharge_table.AddCell(cell5);
            discharge_table.AddCell(cell6);
            discharge_table.AddCell(cell7);
            discharge_table.AddCell(cell8);
            discharge_table.AddCell(cell9);
            // Each TRn column is optional: when the DataTable lacks it an empty cell is added
            // instead, so every row still has nine cells and values stay under their T headings.
            // Example: a table with only TR1 to TR3 fills T1 to T3 and leaves T4 to T8 blank on
            // every row; id is the only column read without a check.
            foreach (DataRow dr in datatable.Rows)
            {
                discharge_table.AddCell(dr["id"].ToString());
                // TR1 feeds the T1 heading; each following block pairs TRn with Tn the same way,
                // and their order must follow the header order.
                if (datatable.Columns.Contains("TR1"))
                {
                    discharge_table.AddCell(dr["TR1"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR2"))
                {
                    discharge_table.AddCell(dr["TR2"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR3"))
                {
                    discharge_table.AddCell(dr["TR3"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR4"))
                {
                    discharge_table.AddCell(dr["TR4"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR5"))
                {
                    discharge_table.AddCell(dr["TR5"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR6"))
                {
                    discharge_table.AddCell(dr["TR6"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR7"))
                {
                    discharge_table.AddCell(dr["TR7"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
                if (datatable.Columns.Contains("TR8"))
                {
                    discharge_table.AddCell(dr["TR8"].ToString());
                }
                else
                {
                    discharge_table.AddCell("");
                }
            }

            // With no rows the table still holds its single header row under the heading.
            doc.Add(discharge_table);

        }
        #endregion



    }
}
