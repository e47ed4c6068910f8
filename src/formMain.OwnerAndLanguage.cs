/*
 * Handles the layout of the meter and PC tabs, the owner table kept in SQLite, the choice of
 * interface language and the localized text of the main window. The three PC panels act as an
 * accordion. Expanding one collapses the other two and sizes it to fill the tab, and the resize
 * handlers apply the same formulas again when the tab changes size. Owner names go from the text
 * box or the grid's edit dialog into the Owners table; for the connected serial they also go into
 * Program.FlukeOwnerName and labelOwner, and the grid is then reloaded. The language handlers only
 * record Program.CultureName, save the setting and offer a restart; SwitchLanguage loads the
 * matching resources into Program.RM and relabels the controls, so it needs CultureName set first.
 */
using System;
using System.Data;
using System.Reflection;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Seltenor.Helper;

namespace Seltenor
{
    public partial class formMain : Form
    {
        #region Private Methord


        /// <summary>
        /// Each expanded meter panel gets the tab height minus four times the height of one other
        /// panel, leaving a strip for the four remaining panels. For example, a 600 pixel tab with
        /// AUX at 26 pixels gives 600 - 104 = 496. The five checks are independent, so if several
        /// panels are expanded, each of them gets a height from this formula.
        /// </summary>
        private void superTabControlPanelMeter_ClientSizeChanged(object sender, EventArgs e)
        {
            if (expandablePanelMeterBattery.Expanded)
            {
                expandablePanelMeterBattery.Height = superTabControlPanelMeter.Height - expandablePanelMeterAUX.Height * 4;
            }
            if (expandablePanelMeterAUX.Expanded)
            {
                // AUX cannot subtract its own height, so it measures against the Battery panel
                // instead.
                expandablePanelMeterAUX.Height = superTabControlPanelMeter.Height - expandablePanelMeterBattery.Height * 4;
            }
            if (expandablePanelMeterVDC.Expanded)
            {
                expandablePanelMeterVDC.Height = superTabControlPanelMeter.Height - expandablePanelMeterAUX.Height * 4;
            }
            if (expandablePanelMeterVAC.Expanded)
            {
                expandablePanelMeterVAC.Height = superTabControlPanelMeter.Height - expandablePanelMeterAUX.Height * 4;
            }

            if (expandablePanelMeterRipple.Expanded)
            {
                expandablePanelMeterRipple.Height = superTabControlPanelMeter.Height - expandablePanelMeterAUX.Height * 4;
            }                  
        }

        /// <summary>
        /// Only the expand direction is handled; collapsing PC Data on its own leaves its height
        /// and content as they are.
        /// </summary>
        private void expandablePanelPCData_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandablePanelPCData.Expanded)
            {
                // Collapsing the siblings keeps a single PC panel open. Each change can raise that
                // sibling's own ExpandedChanged handler, so Threshold may clear its controls and
                // Owner may reload its grid at this point.
                this.expandablePanelPCThreshold.Expanded = false;
                this.expandablePanelPCOwner.Expanded = false;
                // The height leaves room for two title bars, those of the collapsed siblings, plus
                // a 2 pixel margin: a 600 pixel tab with 26 pixel titles gives 600 - 52 - 2 = 546.
                expandablePanelPCData.Height = superTabControlPanelPC.Height - expandablePanelPCData.TitleHeight * 2 - 2;

                // The site tree is reloaded and the notes panel hidden on every expand, so the
                // panel opens with notes hidden each time.
                this.RefreshPCDataSiteTreeRoot();
                panelPCDataNotes.Visible = false;
            }
        }

        /// <summary>
        /// Applies the expand handlers' height formula again to whichever PC panel is expanded, so
        /// an open panel keeps filling the tab when the window is resized.
        /// </summary>
        private void superTabControlPanelPC_ClientSizeChanged(object sender, EventArgs e)
        {
            if (expandablePanelPCData.Expanded)
            {
                expandablePanelPCData.Height = superTabControlPanelPC.Height - expandablePanelPCData.TitleHeight * 2 - 2;
            }
            if (expandablePanelPCThreshold.Expanded)
            {
                expandablePanelPCThreshold.Height = superTabControlPanelPC.Height - expandablePanelPCThreshold.TitleHeight * 2 - 2;
            }
            if (expandablePanelPCOwner.Expanded)
            {
                expandablePanelPCOwner.Height = superTabControlPanelPC.Height - expandablePanelPCThreshold.TitleHeight * 2 - 2;
            }


        }           

        private void expandablePanelPCThreshold_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandablePanelPCThreshold.Expanded)
            {
                this.expandablePanelPCData.Expanded = false;
                this.expandablePanelPCOwner.Expanded = false;
                expandablePanelPCThreshold.Height = superTabControlPanelPC.Height - expandablePanelPCThreshold.TitleHeight * 2 - 2;
                // The threshold contents are built when the panel opens and removed in the else
                // branch when it closes, so each opening shows a fresh build from
                // RefreshPanelThreshold.
                this.RefreshPanelThreshold();
            }
            else {
                this.panelThreshold.Controls.Clear();
            }

        }

        private void expandablePanelPCOwner_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandablePanelPCOwner.Expanded)
            {
                this.expandablePanelPCData.Expanded = false;
                this.expandablePanelPCThreshold.Expanded = false;
                expandablePanelPCOwner.Height = superTabControlPanelPC.Height - expandablePanelPCThreshold.TitleHeight * 2 - 2;
            }
            // Runs whether the panel opened or closed, so the grid is resized to the panel's
            // current size and reloaded from the database on both changes.
            this.UpdateDatagridOwner();
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.log.WriteOperation("Menu Exist is clicked!");
            try
            {
                // If a serial port is in use, the "local" command is sent before the window
                // closes. A send failure is logged and swallowed, and e.Cancel is never set, so
                // closing goes ahead.
                if (null != Program.CurrentPort)
                {
                    Program.SendData("local");
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.ToString());
            }
            Program.log.WriteInfo("Application is closed!");
            Program.log.Write("===========================Exit Appliaton Exit====================================");
        }

        private void btnPCOwnerSave_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored, so the owner cannot be cleared from here;
            // the trimmed name becomes the current owner.
            if (txtPCOwnerOwnerName.Text.Trim().Length > 0)
            {
                Program.FlukeOwnerName = this.txtPCOwnerOwnerName.Text.Trim();
                // Single quotes are doubled so the value stays one SQL string literal: Lab 'A'
                // becomes Lab ''A''. A null name or serial falls back to an empty string instead
                // of throwing. An UPDATE changes nothing when no Owners row has the serial, so
                // this never adds a row.
                SQLiteHelper.ExecuteNonQuery("update Owners set FlukeOwner='" + (Program.FlukeOwnerName ?? "").Replace("'", "''")
                    + "' where FlukeDeviceSerial='" + (Program.FlukeSerial ?? "").Replace("'", "''") + "'", new object[0]);
                // The label is the localized m_154 prefix followed by the name; SwitchLanguage
                // resets it to the prefix alone.
                this.labelOwner.Text = Program.RM.GetString("m_154") + Program.FlukeOwnerName;
                this.UpdateDatagridOwner();
            }
        }

        private void dgOwner_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 5 edits the row's owner (cell 3) and column 6 deletes by cell 0. Header
                // clicks arrive with RowIndex -1, and Rows[-1] throws; that exception, or one from
                // a cell whose Value is null, is caught and only its message is logged.
                if (e.ColumnIndex == 5)
                {
                    FormDataUpdate f = new FormDataUpdate();
                    // The dialog opens with the current owner shown as text, not as a number.
                    f.DataValue = this.dgOwner.Rows[e.RowIndex].Cells[3].Value.ToString();
                    f.IsNumber = false;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The edited row may belong to a device other than the connected one, so
                        // the current owner and labelOwner change only for the connected serial.
                        string rowSerial = this.dgOwner.Rows[e.RowIndex].Cells[1].Value.ToString();
                        // Unlike the save button, this stores the dialog value untrimmed; the same
                        // quote doubling keeps it inside the SQL literal.
                        SQLiteHelper.ExecuteNonQuery("update Owners set FlukeOwner='" + (f.DataValue ?? "").Replace("'", "''")
                            + "' where FlukeDeviceSerial='" + rowSerial.Replace("'", "''") + "'", new object[0]);
                        if (rowSerial == Program.FlukeSerial)
                        {
                            Program.FlukeOwnerName = f.DataValue;
                            this.labelOwner.Text = Program.RM.GetString("m_154") + Program.FlukeOwnerName;
                        }
                        this.dgOwner.Refresh();
                    }
                    // The grid is reloaded after the dialog whether or not it ended with OK.
                    this.UpdateDatagridOwner();
                }
                else if (e.ColumnIndex == 6)
                {
                    // Cell 0 is passed as text to DeleteConnectionHistory, and the reload that
                    // follows drops the removed row from view.
                    SQLiteHelper.DeleteConnectionHistory(this.dgOwner.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.UpdateDatagridOwner();
                }
            }
            catch (Exception ex)
            {
                Program.log.WriteException(ex.Message);
            }
        }
        /// <summary>
        /// Sizes the grid to its panel, keeping 80 pixels of height and 1 pixel of width for the
        /// rest of the panel, then binds it to a new connection-history table on each call.
        /// </summary>
        private void UpdateDatagridOwner()
        {
            this.dgOwner.Width = this.expandablePanelPCOwner.Width - 1;
            this.dgOwner.Height = this.expandablePanelPCOwner.Height - 80;
            DataTable dt = SQLiteHelper.GetConnectionHistory();
            // AutoGenerateColumns is turned off before DataSource is set, because binding with it
            // on would add a column for each table column. With it off, only the designer's
            // columns show, filled through their DataPropertyName.
            this.dgOwner.AutoGenerateColumns = false;
            this.dgOwner.DataSource = dt;
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Choosing the culture that is already active does nothing. Otherwise the culture is
            // stored in Program.CultureName and saved under the CurrentLanguage setting before the
            // prompt, so the choice persists even when the user answers No.
            if (Program.CultureName != "en-us")
            {
                Program.CultureName = "en-us";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                // The prompt still reads from the old Program.RM, so it shows in the current
                // language; nothing is relabeled here because SwitchLanguage is not called.
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Application.Restart closes the open forms before starting a new instance, so
                    // formMain_FormClosing runs and sends "local" to an open port.
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps as the English handler with zh-cn, which also forms the resource name
        /// Seltenor.Resources.zh-cn that SwitchLanguage loads.
        /// </summary>
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "zh-cn")
            {
                Program.CultureName = "zh-cn";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Uses the neutral name fr, with no region, unlike en-us and zh-cn.
        /// </summary>
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "fr")
            {
                Program.CultureName = "fr";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps with the neutral culture name it.
        /// </summary>
        private void italianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "it")
            {
                Program.CultureName = "it";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }

        }

        /// <summary>
        /// Same steps with de.
        /// </summary>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "de")
            {
                Program.CultureName = "de";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps with es.
        /// </summary>
        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "es")
            {
                Program.CultureName = "es";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }
        /// <summary>
        /// pt-br carries a region, so the resource must be named with it.
        /// </summary>
        private void portugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "pt-br")
            {
                Program.CultureName = "pt-br";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }
        /// <summary>
        /// Same steps with nl.
        /// </summary>
        private void dutchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "nl")
            {
                Program.CultureName = "nl";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps with ko.
        /// </summary>
        private void koreanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "ko")
            {
                Program.CultureName = "ko";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps with ru.
        /// </summary>
        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "ru")
            {
                Program.CultureName = "ru";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Same steps with tr, the last of the language handlers.
        /// </summary>
        private void turkishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.CultureName != "tr")
            {
                Program.CultureName = "tr";
                Properties.Settings.Default["CurrentLanguage"] = Program.CultureName;
                Properties.Settings.Default.Save();
                if (MessageBox.Show(Program.RM.GetString("m_248"), Program.RM.GetString("m_244"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Loads the resource set named after the culture, so each culture name used by the menu
        /// handlers needs an embedded Seltenor.Resources.&lt;culture&gt; resource. GetString
        /// returns null for a key that is missing, which leaves that label blank.
        /// </summary>
        private void SwitchLanguage()
        {
            // Program.RM is replaced first because each line below reads it; other code that reads
            // Program.RM afterwards gets the new set too. If no resource with this base name is
            // embedded, the first GetString throws MissingManifestResourceException instead of
            // returning null.
            Program.RM = new System.Resources.ResourceManager("Seltenor.Resources." + Program.CultureName, System.Reflection.Assembly.GetExecutingAssembly());
            this.fileToolStripMenuItem.Text = Program.RM.GetString("m_006");
            this.connectToolStripMenuItem.Text = Program.RM.GetString("m_049");
            this.disconnectToolStripMenuItem.Text = Program.RM.GetString("m_075");
            this.exitToolStripMenuItem.Text = Program.RM.GetString("m_085");

            this.viewToolStripMenuItem.Text = Program.RM.GetString("m_011");
            this.remoteToolStripMenuItem.Text = Program.RM.GetString("m_173");
            this.localToolStripMenuItem.Text = Program.RM.GetString("m_119");
            this.settingsToolStripMenuItem.Text = Program.RM.GetString("m_010");
            this.settingsToolStripMenuItem1.Text = Program.RM.GetString("m_152");

            this.languageToolStripMenuItem.Text = Program.RM.GetString("m_115");
            this.englishToolStripMenuItem.Text = Program.RM.GetString("m_083");
            this.chineseToolStripMenuItem.Text = Program.RM.GetString("m_047");
            this.frenchToolStripMenuItem.Text = Program.RM.GetString("m_099");
            this.italianToolStripMenuItem.Text = Program.RM.GetString("m_113");
            this.germanToolStripMenuItem.Text = Program.RM.GetString("m_101");
            this.spanishToolStripMenuItem.Text = Program.RM.GetString("m_195");
            this.portugueseToolStripMenuItem.Text = Program.RM.GetString("m_163");
            this.dutchToolStripMenuItem.Text = Program.RM.GetString("m_080");
            this.koreanToolStripMenuItem.Text = Program.RM.GetString("m_114");
            this.russianToolStripMenuItem.Text = Program.RM.GetString("m_183");
            this.turkishToolStripMenuItem.Text = Program.RM.GetString("m_219");
            this.helpToolStripMenuItem.Text = Program.RM.GetString("m_007");
            this.viewHelpToolStripMenuItem.Text = Program.RM.GetString("m_231");
            this.upgradeFirmwareToolStripMenuItem.Text = Program.RM.GetString("m_253");
            this.aboutToolStripMenuItem.Text = Program.RM.GetString("m_017");
            // The about label joins two strings with a CRLF, while label8 shows the assembly
            // version, which is not localized.
            this.label10.Text = Program.RM.GetString("m_093") + "\r\n" + Program.RM.GetString("m_013");
            this.label8.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            this.superTabControlInstrument.Text = Program.RM.GetString("m_209");
            this.expandablePanelSequenceTemplate.TitleText = Program.RM.GetString("m_209");
            // Some keys are shared across controls: m_066 labels each delete button and column,
            // m_086 each export, m_081 edit and m_079 download.
            this.btnSequenceTemplateDelete.Text = Program.RM.GetString("m_066");
            this.btnSequenceTemplateUpload.Text = Program.RM.GetString("m_224");
            this.btnSequenceTemplateNew.Text = Program.RM.GetString("m_130");
            this.expandablePanelSequenceData.TitleText = Program.RM.GetString("m_057");
            this.label13.Text = Program.RM.GetString("m_168");
            this.lblInstrumentDate.Text = Program.RM.GetString("m_064");
            this.btnInsSeqDelete.Text = Program.RM.GetString("m_066");
            this.btnInsSeqExport.Text = Program.RM.GetString("m_086");
            this.btnDownload.Text = Program.RM.GetString("m_079");

            //meter tab control
            this.superTabItem1.Text = Program.RM.GetString("m_187");
            // These meter titles belong to the same panels that
            // superTabControlPanelMeter_ClientSizeChanged sizes.
            this.expandablePanelMeterAUX.TitleText = Program.RM.GetString("m_023");
            this.btnMeterAuxDelete.Text = Program.RM.GetString("m_066");
            this.btnMeterAuxExport.Text = Program.RM.GetString("m_086");
            this.expandablePanelMeterVAC.TitleText = Program.RM.GetString("m_225");
            this.btnMeterVACDelete.Text = Program.RM.GetString("m_066");
            this.btnMeterVACExport.Text = Program.RM.GetString("m_086");
            this.expandablePanelMeterRipple.TitleText = Program.RM.GetString("m_179");
            this.btnMeterRippleDelete.Text = Program.RM.GetString("m_066");
            this.btnMeterRippleExport.Text = Program.RM.GetString("m_086");
            this.expandablePanelMeterVDC.TitleText = Program.RM.GetString("m_228");
            this.btnMeterVDCDelete.Text = Program.RM.GetString("m_066");
            this.btnMeterVDCExport.Text = Program.RM.GetString("m_086");
            this.expandablePanelMeterBattery.TitleText = Program.RM.GetString("m_128");
            this.btnMeterBatteryDelete.Text = Program.RM.GetString("m_066");
            this.btnMeterBatteryExport.Text = Program.RM.GetString("m_086");
            this.superTabItem2.Text = Program.RM.GetString("m_121");
            this.updateToolStripMenuItem.Text = Program.RM.GetString("m_284");
            this.uploadToolStripMenuItem.Text = Program.RM.GetString("m_224");

            //Other
            this.labelFirmware.Text = Program.RM.GetString("m_220");
            // The four device labels, labelFirmware included, all start from the same m_220 text.
            this.labelHardware.Text = Program.RM.GetString("m_220");
            this.labelLanguage.Text = Program.RM.GetString("m_220");
            this.labelModel.Text = Program.RM.GetString("m_220");
            this.label6.Text = Program.RM.GetString("m_188");
            this.label7.Text = Program.RM.GetString("m_116");
            this.label4.Text = Program.RM.GetString("m_089");
            this.label5.Text = Program.RM.GetString("m_126");
            this.label3.Text = Program.RM.GetString("m_025");
            this.label2.Text = Program.RM.GetString("m_217");
            // labelOwner gets the m_154 prefix alone, which drops any owner name added by the save
            // button or the grid edit until one of them runs again.
            this.labelOwner.Text = Program.RM.GetString("m_154");
            this.label1.Text = Program.RM.GetString("m_153");
            this.StripStatusLabelConnection.Text = Program.RM.GetString("m_077");
            this.toolStripStatusLabel2.Text = Program.RM.GetString("m_103");
            this.Text = Program.RM.GetString("m_091");

            this.MainTableInstrument.Text = Program.RM.GetString("m_112");

            this.expandablePanelPCOwner.TitleText = Program.RM.GetString("m_153");
            this.columnID.HeaderText = Program.RM.GetString("m_106");
            this.columnSN.HeaderText = Program.RM.GetString("m_189");
            this.ColumnMN.HeaderText = Program.RM.GetString("m_123");
            this.Owner.HeaderText = Program.RM.GetString("m_153");
            this.ColumnRT.HeaderText = Program.RM.GetString("m_171");
            // The edit and delete columns take both their header and their Text from the same key.
            this.ColumnEdit.HeaderText = Program.RM.GetString("m_081");
            this.ColumnEdit.Text = Program.RM.GetString("m_081");
            this.ColumnDelete.HeaderText = Program.RM.GetString("m_066");
            this.ColumnDelete.Text = Program.RM.GetString("m_066");

            this.label16.Text = Program.RM.GetString("m_053");
            this.lblPCOwnerCurrentMetreSN.Text = Program.RM.GetString("m_145");
            this.label15.Text = Program.RM.GetString("m_054");
            this.buttonX1.Text = Program.RM.GetString("m_186");
            this.expandablePanelPCThreshold.TitleText = Program.RM.GetString("m_211");
            this.btnThresholdDownload.Text = Program.RM.GetString("m_079");
            this.btnThresholdNew.Text = Program.RM.GetString("m_130");
            this.btnThresholdDelete.Text = Program.RM.GetString("m_066");
            this.btnThresholdSync.Text = Program.RM.GetString("m_196");
            this.expandablePanelPCData.TitleText = Program.RM.GetString("m_057");

            this.lbPIBatteryStartID.Text = Program.RM.GetString("m_038");
            this.lblCustom1.Text = Program.RM.GetString("m_233");
            this.lblCustom2.Text = Program.RM.GetString("m_234");
            this.lblCustom3.Text = Program.RM.GetString("m_235");
            this.lblCustom4.Text = Program.RM.GetString("m_236");
            this.lblCustom5.Text = Program.RM.GetString("m_237");
            this.lbPITimeCreated.Text = Program.RM.GetString("m_214");
            this.lbPICapacity.Text = Program.RM.GetString("m_045");
            this.lbPIBatteryType.Text = Program.RM.GetString("m_040");
            this.lbPIBatteryNumber.Text = Program.RM.GetString("m_032");
            this.lbPIBatterySeries.Text = Program.RM.GetString("m_036");
            this.lbPIDeviceID.Text = Program.RM.GetString("m_065");
            this.lbPIDeviceName.Text = Program.RM.GetString("m_072");
            this.lblPISite.Text = Program.RM.GetString("m_193");

            this.node1.Text = Program.RM.GetString("m_221");
            this.node9.Text = Program.RM.GetString("m_147");
            this.node2.Text = Program.RM.GetString("m_137");
            this.label17.Text = Program.RM.GetString("m_165");
            this.label18.Text = Program.RM.GetString("m_191");
            this.btnPCDataAnalysis.Text = Program.RM.GetString("m_020");
            this.btnPCDataDelete.Text = Program.RM.GetString("m_066");
            this.btnPCDataExport.Text = Program.RM.GetString("m_086");
            this.btnPCDataImport.Text = Program.RM.GetString("m_111");

            this.TabMainPC.Text = Program.RM.GetString("m_156");
            this.TabMainAbout.Text = Program.RM.GetString("m_017");
            this.lblProfileInfoNote.Text = Program.RM.GetString("m_148");

            // Sets the same m_091 title again.
            this.Text = Program.RM.GetString("m_091");

            this.btnPIEditProfile.Text = Program.RM.GetString("m_081");
            this.btnPIEditProfileSave.Text = Program.RM.GetString("m_186");
            this.btnPIEditProfileCancel.Text = Program.RM.GetString("m_043");

            this.epPDBattery.TitleText = Program.RM.GetString("m_128");
            this.epPDDischarge.TitleText = Program.RM.GetString("m_074");
            this.epPDVdc.TitleText = Program.RM.GetString("m_228");
            this.epPDVac.TitleText = Program.RM.GetString("m_225");
            this.epPDRipple.TitleText = Program.RM.GetString("m_180");
            this.epPDAux.TitleText = Program.RM.GetString("m_023");
            // The strap panel title is the fixed string "Strap", so it stays the same for every
            // culture.
            this.epPDStrap.TitleText = "Strap";
        }
        #endregion
    }
}
