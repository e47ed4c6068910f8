/*
 * Moves battery-test templates and thresholds between the connected meter, the local SQLite store
 * and the settings panels, and lets the user browse, inspect, export, import, delete and edit
 * stored PC profile data. The PC data tree is built level by level on expand: site, device name,
 * device ID, battery serial, then a profile leaf whose key is the profile ID that
 * ShowPCDataProfileInfo and UpdatePIDetailData load. Shared form state links the handlers:
 * txtPIProfileID counts as "a profile is loaded" only when longer than 20 characters,
 * SitesSortDown sets the order of every tree query, and the temp fields hold pre-edit values.
 * Editing must run load, then Edit (btnPIEditDeviceID_Click), then Save (btnPIEditSiteName_Click)
 * or Cancel (btnPIEditDeviceName_Click), because Save and Cancel read the temp fields that load
 * and Edit fill.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

using System.Collections.Generic;


using System.Data;
using System.Data.SQLite;

using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Threading;

using System.Xml.XPath;
using Xceed.Chart;

using DevComponents.Instrumentation;


using Seltenor.Helper;

using Seltenor.DB;


using Seltenor.FormText;

namespace Seltenor
{
    public partial class formMain : Form
    {
     
       
        #region Settings Menu :: Template
        /// <summary>
        /// Uploads every filled-in template in the panel to the meter. If the panel holds no
        /// template, the meter's template file is deleted instead, so an empty panel followed by
        /// upload clears the meter's templates.
        /// </summary>
        private void btnSequenceTemplateUpload_Click(object sender, EventArgs e)
        {

            List<Template> lstTemplate = new List<Template>();
            // The foreach casts each child to ucTemplate, so the panel must hold only ucTemplate
            // controls or an InvalidCastException stops the handler.
            foreach (ucTemplate uc in panelInstrumentTemplate.Controls)
            {
                // Controls whose TemplateValue is null are skipped, so they neither count toward
                // the upload nor stop the delete branch from running.
                if (uc.TemplateValue != null)
                {
                    lstTemplate.Add(uc.TemplateValue);
                }
            }
            if (lstTemplate.Count > 0)
            {
                // The templates are turned into one text by GenerateTemplates, split into a Base64
                // string array by KCommon, and passed to the upload in a single call.
                TemplateHelper.UploadTemplateFileToMeter(KCommon.GenerateFlukeBase64StringArray(TemplateHelper.GenerateTemplates(lstTemplate)));
                MessageBox.Show(Program.RM.GetString("m_223"));
                
            }
            else
            {
                // The connection check runs only on this delete path; if it fails, the handler
                // returns before any command is sent.
                if (!Program.CheckFlukeConnected())
                {
                    return;
                }
                Program.SendData("delfile template.cfg");

                // Blocks the UI thread for 500 ms after the delete command before the handler
                // returns.
                System.Threading.Thread.Sleep(500);
            }

        }


        /// <summary>
        /// Rebuilds the template panel from the templates read off the meter. Each one becomes a
        /// collapsed, not-new ucTemplate titled from its contents.
        /// </summary>
        private void ShowTemplateInMeter()
        {
            Program.log.Write("Start Get Template from Device...");
            try
            {
                List<Template> lstTemplate = TemplateHelper.GetTemplateListFromMeter();
                // With an empty list the panel is left untouched, so templates already shown stay
                // in place.
                if (lstTemplate.Count > 0)
                {
                    // Clearing only once templates arrive replaces the panel's contents instead of
                    // appending duplicates to them.
                    panelInstrumentTemplate.Controls.Clear();
                    foreach (Template PT in lstTemplate)
                    {
                        ucTemplate ut = new ucTemplate();
                        ut.IsNew = false;
                        ut.TitleText = TemplateHelper.GetTemplateTitleText(PT);
                        ut.TemplateValue = PT;
                        ut.Expended = false;
                        ut.Dock = DockStyle.Top;
                        panelInstrumentTemplate.Controls.Add(ut);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a meter with no template file, is only logged; the user
                // sees no message and the panel keeps its earlier contents.
                Program.log.WriteException(ex.ToString());
                Program.log.WriteInfo("DO NOT FIND Any Template file in device!");
            }
            Program.log.Write("End Get Template from Device...");
        }
        #endregion

        #region Settings Menu :: Threshold
        /// <summary>
        /// Adds one editable, new threshold control with default values and the resource name.
        /// Nothing is written to the database here, and a later RefreshPanelThreshold drops this
        /// control.
        /// </summary>
        private void btnThresholdNew_Click(object sender, EventArgs e)
        {
            ucThreshold ut = new ucThreshold();
            ut.Dock = DockStyle.Top;
            ut.ThresholdValue = ThresholdHelper.DefaultThreshold();
            ut.ThresholdName = Program.RM.GetString("m_134");
            ut.IsEditable = true;
            ut.IsNew = true;

            panelThreshold.Controls.Add(ut);

        }

        /// <summary>
        /// Copies the meter's thresholds into the database and reshows the panel from the database.
        /// The connect menu item stays enabled while no meter is connected, so that case shows a
        /// message and returns.
        /// </summary>
        private void btnThresholdDownload_Click(object sender, EventArgs e)
        {
            if (connectToolStripMenuItem.Enabled == true)
            {
                MessageBox.Show(Program.RM.GetString("m_122"));
                return;
            }

            List<Threshold> listThreold = ThresholdHelper.GetThresholdFromDevice();
            foreach (Threshold ST in listThreold)
            {
                // Each threshold read from the meter is added through AddThresholdToDB, one call
                // per threshold.
                SQLiteHelper.AddThresholdToDB(ST);
            }
            // The panel is rebuilt from the database rather than from listThreold, so it shows
            // stored and downloaded thresholds together, all read-only.
            RefreshPanelThreshold();

            MessageBox.Show(Program.RM.GetString("m_259"));
        }

        /// <summary>
        /// Uploads the checked thresholds to the meter, at most ten. int_countor keeps counting
        /// past ten only so the "any checked" test still works; the extra checked entries are
        /// dropped.
        /// </summary>
        private void btnThresholdSync_Click(object sender, EventArgs e)
        {
            int int_countor = 0;
            List<Threshold> list_Threshold = new List< Threshold>();
            foreach (ucThreshold ut in panelThreshold.Controls)
            {
                if (ut.Checked)
                {
                    int_countor += 1;
                    // Example: with 12 checked controls, the first 10 in panel order are sent and
                    // the last 2 are ignored without a message.
                    if (int_countor <= 10)
                    {
                        list_Threshold.Add(ut.ThresholdValue);
                    }
                }
            }
            // With nothing checked, no upload happens and no message is shown.
            if (int_countor > 0)
            {
                ThresholdHelper.UploadThresholdToMeter(KCommon.GenerateFlukeBase64StringArray(ThresholdHelper.GenerateThresholds(list_Threshold)));
                MessageBox.Show(Program.RM.GetString("m_223"));
            }
        }

          /// <summary>
          /// Deletes each checked threshold from the database and removes its control from the
          /// panel.
          /// </summary>
          private void btnThresholdDelete_Click(object sender, EventArgs e)
        {
            // The loop runs from the last index down because RemoveAt shifts later controls to
            // lower indexes; walking upward would skip the control after each removed one.
            for (int int_counter = panelThreshold.Controls.Count - 1; int_counter >= 0; int_counter--)
            {

                // The hard cast requires the panel to hold only ucThreshold controls.
                ucThreshold ut = (ucThreshold)panelThreshold.Controls[int_counter];
                if ((ut).Checked)
                {
                    // The database row goes first and the control second, so a failed delete
                    // leaves the control visible.
                    SQLiteHelper.DeleteThresholdFromDB(ut.ThresholdValue);
                    panelThreshold.Controls.RemoveAt(int_counter);
                }
            }

        }

         /// <summary>
         /// Replaces every threshold control with a read-only, collapsed one per threshold stored
         /// in the database. Unsaved new controls from btnThresholdNew_Click are lost here.
         /// </summary>
         private void RefreshPanelThreshold()
        {
            panelThreshold.Controls.Clear();
            foreach (Threshold T in SQLiteHelper.ReturnAllThresholdFromDB())
            {
                ucThreshold ut = new ucThreshold();
                ut.Dock = DockStyle.Top;
                ut.ThresholdValue = T;
                ut.IsEditable = false;
                ut.Expended = false;
               
                panelThreshold.Controls.Add(ut);
                
            }
        }

       

        #endregion

        #region Data Analysis Menu
        /// <summary>
        /// Opens the analysis report for the loaded profile as a non-modal window. The length test
        /// is the same profile-loaded gate the other PC data buttons use, here on the untrimmed
        /// text.
        /// </summary>
        private void btnPCDataAnalysis_Click(object sender, EventArgs e)
        {
            if (txtPIProfileID.Text.Length > 20)
            {
                FormDataAnalysisReport f = new FormDataAnalysisReport();
                f.dbProfileID = txtPIProfileID.Text.Trim();
                f.Show();
            }
        }

      

        /// <summary>
        /// Rebuilds the tree's top level with one node per distinct site name. The whole tree
        /// collapses, because the old site nodes and everything expanded under them are removed.
        /// </summary>
        private void RefreshPCDataSiteTreeRoot()
        {
            // SitesSortDown is passed to the query so the site order follows the sort toggle.
            DataTable SiteNameList = SQLiteHelper.ReturnBasicProfileInfoFromDB(SitesSortDown);
            if (atvPcDataSite.Nodes.Count > 0)
            {
                atvPcDataSite.Nodes.Clear();
            }
            // ToTable(true, "site_name") keeps distinct site names only, so several profiles at
            // one site give a single site node.
            foreach (DataRow site in SiteNameList.DefaultView.ToTable(true, "site_name").Rows)
            {
                DevComponents.AdvTree.Node nodesite = new DevComponents.AdvTree.Node();
                nodesite.FullRowBackground = true;
                nodesite.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                nodesite.Style = tvStyleTemplate.Styles[1];
                nodesite.StyleSelected = tvStyleTemplate.Styles[1];
                nodesite.Text = site["site_name"].ToString();
                // DataKeyString holds the raw site name, which AfterExpand passes back to the
                // database to find that site's device names.
                nodesite.DataKeyString = nodesite.Text;
                atvPcDataSite.Nodes.Add(nodesite);
            }

        }

        /// <summary>
        /// The sort icon over the site tree flips the site order and rebuilds the root level.
        /// </summary>
        private void btnSortSite_Click(object sender, EventArgs e)
        {
            SitesSortDown = !SitesSortDown;
            RefreshPCDataSiteTreeRoot();
        }
        
        /// <summary>
        /// Fills a node's children from the database on every expand, using the DataKeyString chain
        /// from the root down as the query filter. Each level also sets the notes panel caption and
        /// shows the expanded key; level 4 instead loads the profile.
        /// </summary>
        private void atvPcDataSite_AfterExpand(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
        {
            if (e.Node != null)
            {
                int intNodeLevel = e.Node.Level;
                if (intNodeLevel == 0)
                {
                   
                        panelPCDataNotes.Visible = true;
                        lblProfileInfoNote.Text = Program.RM.GetString("m_193");
                        lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;

                    DataTable deviceNames = SQLiteHelper.ReturnUniqueDeviceNameBaseSiteName(e.Node.DataKeyString, SitesSortDown);
                    // Children are cleared before the query results are added, so each expand
                    // reloads them and never duplicates them.
                    e.Node.Nodes.Clear();
                    foreach (DataRow deviceName in deviceNames.Rows)
                    {
                        DevComponents.AdvTree.Node nodeDeviceName = new DevComponents.AdvTree.Node();
                        nodeDeviceName.FullRowBackground = true;
                        nodeDeviceName.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                        nodeDeviceName.Style = tvStyleTemplate.Styles[2];
                        nodeDeviceName.StyleSelected = tvStyleTemplate.Styles[0];
                        nodeDeviceName.Text = deviceName[0].ToString();
                        nodeDeviceName.DataKeyString = deviceName[0].ToString();
                        e.Node.Nodes.Add(nodeDeviceName);
                    }
                }
                else if (intNodeLevel == 1)
                {
                    
                        panelPCDataNotes.Visible = true;
                        lblProfileInfoNote.Text = Program.RM.GetString("m_072");
                        lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;

                    // Device IDs are filtered by site (the parent's key) and device name (this
                    // node's key).
                    DataTable deviceIds = SQLiteHelper.ReturnUniqueDeviceIdBaseSitenameAndDeviceName(e.Node.Parent.DataKeyString, e.Node.DataKeyString, SitesSortDown);
                    e.Node.Nodes.Clear();
                    foreach (DataRow deviceId in deviceIds.Rows)
                    {
                        DevComponents.AdvTree.Node nodeDeviceId = new DevComponents.AdvTree.Node();
                        nodeDeviceId.FullRowBackground = true;
                        nodeDeviceId.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                        nodeDeviceId.Style = tvStyleTemplate.Styles[2];
                        nodeDeviceId.StyleSelected = tvStyleTemplate.Styles[0];
                        // The visible text has a resource prefix, but DataKeyString keeps the bare
                        // device ID so deeper queries use it unchanged.
                        nodeDeviceId.Text =Program.RM.GetString("m_084")+" "+ deviceId[0].ToString();
                        nodeDeviceId.DataKeyString = deviceId[0].ToString();

                        e.Node.Nodes.Add(nodeDeviceId);
                    }
                }
                else if (intNodeLevel == 2)
                {


                    panelPCDataNotes.Visible = true;
                    lblProfileInfoNote.Text = Program.RM.GetString("m_065");
                    lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;
                    // Battery serials are filtered by the three keys site, device name and device
                    // ID, taken from the grandparent, parent and this node.
                    DataTable batterySerials = SQLiteHelper.ReturnUniqueBatterySerialBaseSitenameDeviceNameAndId(e.Node.Parent.Parent.DataKeyString, e.Node.Parent.DataKeyString, e.Node.DataKeyString, SitesSortDown);
                    e.Node.Nodes.Clear();
                    foreach (DataRow batterySerial in batterySerials.Rows)
                    {
                        DevComponents.AdvTree.Node nodeBatterySerial = new DevComponents.AdvTree.Node();
                        nodeBatterySerial.FullRowBackground = true;
                        nodeBatterySerial.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                        nodeBatterySerial.Style = tvStyleTemplate.Styles[2];
                        nodeBatterySerial.StyleSelected = tvStyleTemplate.Styles[0];
                        nodeBatterySerial.Text = Program.RM.GetString("m_034") + batterySerial[0].ToString();
                        nodeBatterySerial.DataKeyString = batterySerial[0].ToString();
                        e.Node.Nodes.Add(nodeBatterySerial);
                    }

                }
                else if (intNodeLevel == 3)
                {
                    panelPCDataNotes.Visible = true;
                    lblProfileInfoNote.Text = Program.RM.GetString("m_036");
                    lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;


                    // Profile rows are filtered by all four ancestor keys. Column 0 is shown as
                    // the node text and column 1 becomes DataKeyString, which the leaf level uses
                    // as the profile ID.
                    DataTable profileDates = SQLiteHelper.ReturnUniqueModifyDateBaseSitenameDeviceNameAndId(e.Node.Parent.Parent.Parent.DataKeyString, e.Node.Parent.Parent.DataKeyString, e.Node.Parent.DataKeyString, e.Node.DataKeyString, SitesSortDown);
                    e.Node.Nodes.Clear();
                    foreach (DataRow profileDate in profileDates.Rows)
                    {
                        DevComponents.AdvTree.Node nodedata = new DevComponents.AdvTree.Node();
                        nodedata.FullRowBackground = true;
                        // Leaves get a hidden expander, so the usual way to open a profile is
                        // clicking the leaf in NodeClick.
                        nodedata.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Hidden;
                        nodedata.Style = tvStyleTemplate.Styles[2];
                        nodedata.StyleSelected = tvStyleTemplate.Styles[0];
                        nodedata.Text = profileDate[0].ToString();
                        nodedata.DataKeyString = profileDate[1].ToString();
                        e.Node.Nodes.Add(nodedata);
                    }
                }
                else if (intNodeLevel == 4)
                {
                    // The notes panel is hidden so the profile info and detail grids show in its
                    // place.
                    panelPCDataNotes.Visible = false;
                    ShowPCDataProfileInfo(e.Node.DataKeyString);
                    UpdatePIDetailData(e.Node.DataKeyString);

                   
                }
            }

        }

        

        /// <summary>
        /// Clicking a node shows the same notes caption and key as expanding it, but without
        /// reloading children. Clicking a level 4 leaf loads that profile's info and detail grids.
        /// </summary>
        private void atvPcDataSite_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                panelPCDataNotes.Visible = true;
                lblProfileInfoNote.Text = Program.RM.GetString("m_193");
                lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;
            }
            if (e.Node.Level == 1)
            {

                panelPCDataNotes.Visible = true;
                lblProfileInfoNote.Text = Program.RM.GetString("m_072");
                lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;

            }
            if (e.Node.Level == 2)
            {
                panelPCDataNotes.Visible = true;
                lblProfileInfoNote.Text =Program.RM.GetString("m_065");
                lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;
            }
            if (e.Node.Level == 3)
            {
                panelPCDataNotes.Visible = true;
                lblProfileInfoNote.Text = Program.RM.GetString("m_036");
                lblProfileInfoNoteDescription.Text = e.Node.DataKeyString;
            }
            // A node has one Level, so at most one of these independent ifs runs per click.
            if (e.Node.Level == 4)
            {
                panelPCDataNotes.Visible = false;
                ShowPCDataProfileInfo(e.Node.DataKeyString);
                UpdatePIDetailData(e.Node.DataKeyString);
            }
        }

        #region Profile Info
        /// <summary>
        /// Shows one profile's fields in view mode: every box is made read-only and borderless, the
        /// Save and Cancel buttons are hidden, and Edit is enabled. The values come from the first
        /// row returned for the profile ID.
        /// </summary>
        private void ShowPCDataProfileInfo(string profileID)
        {
            panelPCDataNotes.Visible = false;
            btnPIEditProfile.Enabled = true;
            btnPIEditProfileSave.Visible = false;
            btnPIEditProfileCancel.Visible = false;
            txtPISiteName.BorderStyle = BorderStyle.None;
            txtPIDeviceName.BorderStyle = BorderStyle.None;
            txtPIDeviceID.BorderStyle = BorderStyle.None;
            txtPICustName1.BorderStyle = BorderStyle.None;
            txtPICustName2.BorderStyle = BorderStyle.None;
            txtPICustName3.BorderStyle = BorderStyle.None;
            txtPICustName4.BorderStyle = BorderStyle.None;
            txtPICustName5.BorderStyle = BorderStyle.None;
            txtPIBatteryNumber.BorderStyle = BorderStyle.None;
            txtPIBatterySeries.BorderStyle = BorderStyle.None;
            txtPIBatteryStartID.BorderStyle = BorderStyle.None;
            txtPIBatteryType.BorderStyle = BorderStyle.None;
            txtPICapacity.BorderStyle = BorderStyle.None;

            txtPISiteName.ReadOnly = true;
            txtPIDeviceID.ReadOnly = true;
            txtPIDeviceName.ReadOnly =true;
            txtPICustName1.ReadOnly =true;
            txtPICustName2.ReadOnly  =true;
            txtPICustName3.ReadOnly = true;
            txtPICustName4.ReadOnly = true;
            txtPICustName5.ReadOnly = true;
            txtPIBatteryNumber.ReadOnly = true;
            txtPIBatterySeries.ReadOnly = true;
            txtPIBatteryStartID.ReadOnly =true;
            txtPIBatteryType.ReadOnly = true;
            txtPICapacity.ReadOnly = true;

           
           
            DataTable profileInfo = SQLiteHelper.ReturnProfileInfoBaseProfileID(profileID);
            // With no row, the boxes keep whatever the previous profile put there, and
            // txtPIProfileID is not updated.
            if (profileInfo.Rows.Count > 0)
            {

                txtPISiteName.Text = profileInfo.Rows[0]["site_name"].ToString();
                txtPIDeviceName.Text = profileInfo.Rows[0]["device_name"].ToString();
                txtPIDeviceID.Text = profileInfo.Rows[0]["device_id"].ToString();

                txtPIBatterySeries.Text = profileInfo.Rows[0]["battery_series"].ToString();
                txtPIBatteryNumber.Text = profileInfo.Rows[0]["battery_num"].ToString();
                txtPIBatteryStartID.Text = profileInfo.Rows[0]["battery_start_id"].ToString();
                txtPIBatteryType.Text = profileInfo.Rows[0]["battery_type_name"].ToString();
                // Capacity is shown with " Ah" appended while tempPICapacity keeps the bare
                // number. Edit, Save and Cancel all work from the bare value and add the suffix
                // back when they lock the fields.
                txtPICapacity.Text = profileInfo.Rows[0]["capacity"].ToString() + " Ah";
                tempPICapacity =profileInfo.Rows[0]["capacity"].ToString() ;
                txtPITimeCreated.Text = profileInfo.Rows[0]["time_create"].ToString();
                // Setting txtPIProfileID is what makes the export, delete, edit and analysis
                // buttons act on this profile.
                txtPIProfileID.Text = profileInfo.Rows[0]["ProfileID"].ToString();

                // The five custom columns fill the five custom name boxes one for one.
                if (profileInfo.Rows[0]["custom1"]!=null)

                {
                    txtPICustName1.Text = profileInfo.Rows[0]["custom1"].ToString();
                }

                if (profileInfo.Rows[0]["custom2"] != null)
                {
                    txtPICustName2.Text = profileInfo.Rows[0]["custom2"].ToString();
                }
                if (profileInfo.Rows[0]["custom3"] != null)
                {
                    txtPICustName3.Text = profileInfo.Rows[0]["custom3"].ToString();
                }
                if (profileInfo.Rows[0]["custom4"] != null)
                {
                    txtPICustName4.Text = profileInfo.Rows[0]["custom4"].ToString();
                }
                if (profileInfo.Rows[0]["custom5"] != null)
                {
                    txtPICustName5.Text = profileInfo.Rows[0]["custom5"].ToString();
                }
            }
        }
        #endregion 
        #region Profile Detail

        /// <summary>
        /// The seven detail panels act as an accordion, like the PC tab panels: expanding one
        /// collapses the others and lets it fill the detail area below their title bars.
        /// </summary>
        private void epPDBattery_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDBattery);
        }

        private void epPDDischarge_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDDischarge);
        }

        private void epPDVdc_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDVdc);
        }

        private void epPDVac_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDVac);
        }

        private void epPDRipple_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDRipple);
        }

        private void epPDAux_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDAux);
        }

        private void epPDStrap_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            ExpandPDPanel(epPDStrap);
        }

        /// <summary>
        /// Collapses every other detail panel when the given panel opens, then sizes the open one.
        /// Every child of panelPCDataDetailMain is cast to ExpandablePanel, so that container must
        /// hold only such panels.
        /// </summary>
        private void ExpandPDPanel(DevComponents.DotNetBar.ExpandablePanel panel)
        {
            // Collapsing a panel raises its ExpandedChanged too; this early return keeps those
            // nested calls from doing anything.
            if (!panel.Expanded)
            {
                return;
            }
            foreach (DevComponents.DotNetBar.ExpandablePanel other in panelPCDataDetailMain.Controls)
            {
                if (other != panel)
                {
                    // Each collapse re-enters ExpandPDPanel through that panel's handler, and the
                    // early return above ends that call.
                    other.Expanded = false;
                }
            }
            // Sizing runs after the others are collapsed so their heights are the collapsed ones.
            SizePDPanel(panel);
        }

        /// <summary>
        /// Keeps the open panel filling the detail area when the area is resized.
        /// </summary>
        private void panelPCDataDetailMain_SizeChanged(object sender, EventArgs e)
        {
            foreach (DevComponents.DotNetBar.ExpandablePanel panel in panelPCDataDetailMain.Controls)
            {
                if (panel.Expanded)
                {
                    SizePDPanel(panel);
                }
            }
        }

        /// <summary>
        /// Gives the expanded panel the detail area less the other panels' collapsed heights, but
        /// never less than its own title bar.
        /// </summary>
        private void SizePDPanel(DevComponents.DotNetBar.ExpandablePanel panel)
        {
            // Example: client height 400 and vertical padding 10, minus six collapsed panels of 25
            // each (150), leaves 240 for the open panel. With a client height of 100 the result is
            // -60, so the Math.Max below sets the height to TitleHeight instead.
            int height = panelPCDataDetailMain.ClientSize.Height - panelPCDataDetailMain.Padding.Vertical;
            foreach (Control other in panelPCDataDetailMain.Controls)
            {
                if (other != panel)
                {
                    height -= other.Height;
                }
            }
            panel.Height = Math.Max(height, panel.TitleHeight);
        }

        /// <summary>
        /// Rebinds each detail grid to a fresh table for the given profile ID, one query per
        /// segment type. It then sets the discharge grid's round headers and the battery and strip
        /// grids' unit headers.
        /// </summary>
        private void UpdatePIDetailData(string profileID)
        {
            DataTable tableStripTest = SQLiteHelper.ReturnSEGMENT_TYPE_StripBaseProfileID(profileID);

            dgDAStrip.DataSource = tableStripTest;
            DataTable tableAUXTest = SQLiteHelper.ReturnSEGMENT_TYPE_AUXBaseProfileID(profileID);

            dgDAAux.DataSource = tableAUXTest;

            DataTable tableRippleTest = SQLiteHelper.ReturnSEGMENT_TYPE_RIPPLEBaseProfileID(profileID);
            dgDARipple.DataSource = tableRippleTest;

            DataTable tableVACTest = SQLiteHelper.ReturnSEGMENT_TYPE_VACBaseProfileID(profileID);
            dgDAVac.DataSource = tableVACTest;

            DataTable tableVDCTest = SQLiteHelper.ReturnSEGMENT_TYPE_VDCBaseProfileID(profileID);
            dgDAVdc.DataSource = tableVDCTest;

            DataTable tableDischargeVoltageTest = SQLiteHelper.ReturnDataAnalysisDischargeProfileID(profileID);

            dgDADiscVolt.DataSource = tableDischargeVoltageTest;
            // The discharge table has up to eight rounds, each with Time, T and TR columns. For
            // each round that is present, TR's header becomes the round label with its first time,
            // and the raw Time and T columns are hidden. When T{n} exists, the grid must also have
            // TR{n} and Time{n} columns, or the column lookup throws.
            if (tableDischargeVoltageTest.Columns.Contains("T1"))
            {
                dgDADiscVolt.Columns["TR1"].HeaderText = GetFirstDate("Time1", "T1", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time1"].Visible = false;
                dgDADiscVolt.Columns["T1"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T2"))
            {
                dgDADiscVolt.Columns["TR2"].HeaderText = GetFirstDate("Time2", "T2", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time2"].Visible = false;
                dgDADiscVolt.Columns["T2"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T3"))
            {
                dgDADiscVolt.Columns["TR3"].HeaderText = GetFirstDate("Time3", "T3", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time3"].Visible = false;
                dgDADiscVolt.Columns["T3"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T4"))
            {
                dgDADiscVolt.Columns["TR4"].HeaderText = GetFirstDate("Time4", "T4", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time4"].Visible = false;
                dgDADiscVolt.Columns["T4"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T5"))
            {
                dgDADiscVolt.Columns["TR5"].HeaderText = GetFirstDate("Time5", "T5", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time5"].Visible = false;
                dgDADiscVolt.Columns["T5"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T6"))
            {
                dgDADiscVolt.Columns["TR6"].HeaderText = GetFirstDate("Time6", "T6", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time6"].Visible = false;
                dgDADiscVolt.Columns["T6"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T7"))
            {
                dgDADiscVolt.Columns["TR7"].HeaderText = GetFirstDate("Time7", "T7", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time7"].Visible = false;
                dgDADiscVolt.Columns["T7"].Visible = false;
            }
            if (tableDischargeVoltageTest.Columns.Contains("T8"))
            {
                dgDADiscVolt.Columns["TR8"].HeaderText = GetFirstDate("Time8", "T8", tableDischargeVoltageTest);
                dgDADiscVolt.Columns["Time8"].Visible = false;
                dgDADiscVolt.Columns["T8"].Visible = false;
            }

            // AutoGenerateColumns is turned off before binding so the battery grid keeps its
            // predefined columns. The fixed indexes 2 and 4 below refer to those columns.
            dgDABattery.AutoGenerateColumns = false;
            DataTable tableBatteryTest = SQLiteHelper.ReturnSEGMENT_TYPE_BATTERYProfileID(profileID);
            dgDABattery.DataSource = tableBatteryTest;

            // Column 2 shows resistance or conductance, following the display unit setting.
            if (Program.BatteryDispUnit() == DB.BatteryUnit.MO)
            {
                dgDABattery.Columns[2].HeaderText = "Resistance(mΩ)";
                // Strip column 2 is the resistance or conductance column, with its header changed
                // to follow the same display unit as the battery grid.
                dgDAStrip.Columns[2].HeaderText = "Resistance(mΩ)";
            }
            else
            {
                dgDABattery.Columns[2].HeaderText = "Conductance(Siemens)";
                dgDAStrip.Columns[2].HeaderText = "Conductance(Siemens)";
            }

            // Column 4's header follows the temperature display unit.
            if (Program.TemperatureDispUnit() == DB.TemperatureUnit.C)
            {
                dgDABattery.Columns[4].HeaderText = "Temp(°C)";
            }
            else
            {
                dgDABattery.Columns[4].HeaderText = "Temp(F)";
            }
         
        }

        /// <summary>
        /// Builds a round label as startName plus the time of day of the first non-null value in
        /// columnName. Example: startName "T1" with the first non-null Time1 at 14:05 gives
        /// "T1-14:05". If every row is DBNull, the label stays "T1".
        /// </summary>
        private string GetFirstDate(string columnName, string startName, DataTable dischargeTable)
        {
            string result = startName;
            foreach (DataRow R in dischargeTable.Rows)
            {
                if (!System.DBNull.Value.Equals(R[columnName]))
                {
                    // Convert.ToDateTime throws if the first non-null value can't be read as a
                    // date and time, and that exception reaches UpdatePIDetailData.
                    result += "-" + Convert.ToDateTime(R[columnName]).ToString("HH:mm");
                    return  result;
                }
            }
            return result;
        }

        /// <summary>
        /// Exports the loaded profile to a CSV file of the user's choosing and then opens the
        /// folder that holds it. Without a loaded profile it only shows a message.
        /// </summary>
        private void btnPCDataExport_Click(object sender, EventArgs e)
        {
            if (txtPIProfileID.Text.Trim().Length > 20)
            {
                Program.log.WriteOperation("Button Clicked for Export PC Profile Data to file!");
                try
                {
                    string sFile = "";
                    SFD.FileName = "";
                    SFD.Filter = "*.csv|*.csv";
                    // Any result other than OK returns without writing anything.
                    if (SFD.ShowDialog() == DialogResult.OK)
                    {
                        sFile = SFD.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // The profile is read back from the database by its trimmed ID, turned into a
                    // Base64 profile string, and handed to the CSV writer along with the ID and
                    // file path.
                    string profileString = ProfileHelper.CreateAProfileStringinBase64(SQLiteHelper.GetProfile(txtPIProfileID.Text.Trim()));
                    CSVHelper.ExportProfilesToCSV(txtPIProfileID.Text.Trim(), sFile, profileString);

                    // Process.Start on the directory path asks the shell to open that folder.
                    Process.Start(Path.GetDirectoryName(sFile));
                    Program.log.WriteInfo("Export Completed!");
                }
                catch (Exception ex)
                {
                    // Failures are logged only; the user sees no error message.
                    Program.log.WriteException(ex.ToString());

                }
            }
            else
            {

                MessageBox.Show(Program.RM.GetString("m_161"));
            
            }
        }

        /// <summary>
        /// Imports a profile from a file that holds the "&lt;--------------------&gt;" marker. Only
        /// the text from the marker line onward is used. The new profile is stored under a
        /// generated "Imp" name, and the tree is rebuilt so it appears.
        /// </summary>
        private void btnPCDataImport_Click(object sender, EventArgs e)
        {
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamReader sr = new StreamReader(OFD.FileName);
                    string strText = sr.ReadToEnd();
                    if(strText.Contains("<-------------------->"))
                    {
                        // Splitting on "\n" and trimming each line also removes any "\r", so files
                        // with either line ending give the same result.
                        string[] strs = strText.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        string strBase64 = "";
                        bool startAdd = false;
                        foreach (string str in strs)
                        {
                            // Once the marker line is reached, it and every later line are kept,
                            // each rejoined with "\r\n". Text before the marker on that same line
                            // stays in, because only the marker itself is removed next.
                            if (str.Trim().Contains("<-------------------->"))
                                startAdd = true;
                            if (startAdd)
                                strBase64 += str.Trim() + "\r\n";
                        }
                        strBase64 = strBase64.Replace("<-------------------->", "").Trim();
                        strBase64 = KCommon.ConvertToBase64String(strBase64);
                        // The name is "Imp" followed by the current UTC time as 14 digits (year to
                        // second), so two imports in the same second get the same name.
                        Profile pf = ProfileHelper.GetProfile(strBase64, "Imp" + DateTime.UtcNow.ToString("yyyyMMddHHmmss")); 
                        SQLiteHelper.AddProfile(ref pf);

                        RefreshPCDataSiteTreeRoot();
                    }
                    else
                    {
                        // A file without the marker only shows a message; nothing is parsed or
                        // stored.
                        MessageBox.Show(Program.RM.GetString("m_274"));
                    }
                }
                catch (Exception em)
                {
                    // Read, parse or database failures are logged only, with no message to the
                    // user.
                    Program.log.WriteException("Import Fail:" + em.ToString().Trim());
                }

            }
        }
        #endregion

        /// <summary>
        /// After a Yes confirmation, deletes every PC data row for the loaded profile. It then
        /// clears the info boxes, collapses all seven detail panels, empties the grids and rebuilds
        /// the tree.
        /// </summary>
        private void btnPCDataDelete_Click(object sender, EventArgs e)
        {
            if (txtPIProfileID.Text.Trim().Length>20)
            {
                if (MessageBox .Show (Program.RM.GetString("m_247"),Program.RM .GetString ("m_244"),MessageBoxButtons.YesNo )!=DialogResult .Yes )
                {return ; }
                SQLiteHelper.DeletePCDataBaseOnProfileID(txtPIProfileID.Text.Trim());
                // Clearing txtPIProfileID ends the loaded state, so the export, delete, edit and
                // analysis buttons stop acting until another profile is opened.
                CleanPITextBox();
                // Each collapse raises ExpandedChanged, and ExpandPDPanel returns at once for a
                // panel that isn't expanded.
                epPDBattery.Expanded = false;
                epPDVdc.Expanded = false;
                epPDVac.Expanded = false;
                epPDAux.Expanded = false;
                epPDRipple.Expanded = false;
                epPDDischarge.Expanded = false;
                epPDStrap.Expanded = false;
                // The grids are rebound with the ID "0" instead of the deleted profile's ID.
                UpdatePIDetailData("0");
                RefreshPCDataSiteTreeRoot();
            }
        }

        /// <summary>
        /// Empties every profile info box, including the profile ID that gates the PC data buttons.
        /// The temp fields are left as they are.
        /// </summary>
        private void CleanPITextBox()
        {
            txtPIProfileID.Text = "";
            txtPISiteName.Text = "";
            txtPITimeCreated.Text = "";
            txtPIDeviceName.Text = "";
            txtPIDeviceID.Text = "";
            txtPICustName2.Text = "";
            txtPICustName1.Text = "";

            txtPICapacity.Text = "";
            txtPIBatteryType.Text = "";
            txtPIBatterySeries.Text = "";
            txtPIBatteryNumber.Text = "";
            txtPIBatteryStartID.Text = "";
            txtPICustName1.Text = "";
            txtPICustName2.Text = "";
            txtPICustName3.Text = "";
            txtPICustName4.Text = "";
            txtPICustName5.Text = "";
        }

        /// <summary>
        /// Saves the edit. The device ID is checked first, then the boxes are locked again and each
        /// field is written to the database for the loaded profile ID. A blank field gets its
        /// pre-edit value back from the temp fields before it is written.
        /// </summary>
        private void btnPIEditSiteName_Click(object sender, EventArgs e)
        {
            // An invalid device ID returns before anything is locked or saved, so the user stays
            // in edit mode with the error marker shown.
            if (!IsValid1To100(txtPIDeviceID))
            {
                return;
            }
            // A blank capacity keeps the old tempPICapacity. This must happen before
            // SetPIProfileEditControl, which redisplays tempPICapacity with " Ah".
            if (txtPICapacity.Text.Trim() != string.Empty)
            {
                tempPICapacity = txtPICapacity.Text.Trim();

            }
            SetPIProfileEditControl();
            // The custom values are written trimmed and without fallback, so a blanked custom box
            // saves as blank.
            SQLiteHelper.UpdateCustomValue1(txtPICustName1.Text.Trim(), txtPIProfileID.Text);
            SQLiteHelper.UpdateCustomValue2(txtPICustName2.Text.Trim(), txtPIProfileID.Text);
            SQLiteHelper.UpdateCustomValue3(txtPICustName3.Text.Trim(), txtPIProfileID.Text);
            SQLiteHelper.UpdateCustomValue4(txtPICustName4.Text.Trim(), txtPIProfileID.Text);
            SQLiteHelper.UpdateCustomValue5(txtPICustName5.Text.Trim(), txtPIProfileID.Text);

            if (txtPISiteName.Text.Trim() == "")
            {
                txtPISiteName.Text =tempPISiteName;
            }
            // The other fields are written from Text without trimming, so surrounding spaces in a
            // non-blank entry are stored as typed.
            SQLiteHelper.UpdateProfileSiteNameBaseonpDBID(txtPISiteName.Text, txtPIProfileID.Text);
            if (txtPIDeviceID.Text.Trim() == "")
            {
                txtPIDeviceID.Text = tempPIDeviceID ;
            }
            SQLiteHelper.UpdateProfileDeviceIDBaseonpDBID(txtPIDeviceID.Text, txtPIProfileID.Text);
            if (txtPIDeviceName.Text.Trim() == "")
            {
                txtPIDeviceName.Text = tempPIDeviceName ;
            }
            SQLiteHelper.UpdateProfileDeviceNameBaseonpDBID(txtPIDeviceName.Text, txtPIProfileID.Text);
            if (txtPIBatteryNumber .Text.Trim() == "")
            {
                txtPIBatteryNumber.Text = tempPIBatteryNumber;
            }
            SQLiteHelper.UpdateProfileBatteryNumberBaseonpDBID(txtPIBatteryNumber.Text, txtPIProfileID.Text);
            if (txtPIBatterySeries.Text.Trim() == "")
            {
                txtPIBatterySeries.Text =tempPIBatterySeries;
            }
            SQLiteHelper.UpdateProfileBatterySeriesBaseonpDBID(txtPIBatterySeries.Text, txtPIProfileID.Text);

            if (txtPIBatteryStartID.Text.Trim() == "")
            {
                txtPIBatteryStartID.Text = tempPIBatteryStartID;
            }

            SQLiteHelper.UpdateProfileBatteryStartIDBaseonpDBID(txtPIBatteryStartID.Text, txtPIProfileID.Text);
            if (txtPIBatteryType.Text.Trim() == "")
            {
                txtPIBatteryType.Text = tempPIBatteryType;
            }

            SQLiteHelper.UpdateProfileBatteryTypeBaseonpDBID(txtPIBatteryType.Text, txtPIProfileID.Text);
            // Capacity is written from tempPICapacity, the bare number, not from the box that now
            // shows " Ah".
            SQLiteHelper.UpdateProfileCapacityBaseonpDBID(tempPICapacity, txtPIProfileID.Text);

            // The tree is rebuilt because site, device name and device ID are its node keys; it
            // collapses back to the site level.
            RefreshPCDataSiteTreeRoot();
        }

        /// <summary>
        /// Cancels the edit. It locks the boxes and puts back the pre-edit values saved by
        /// btnPIEditDeviceID_Click, with capacity redisplayed with " Ah". Nothing is written to the
        /// database.
        /// </summary>
        private void btnPIEditDeviceName_Click(object sender, EventArgs e)
        {
            txtPICapacity.Text = tempPICapacity ;
            SetPIProfileEditControl();

            txtPISiteName.Text = tempPISiteName;
            txtPIDeviceName.Text = tempPIDeviceName;
            txtPIDeviceID.Text = tempPIDeviceID;
            txtPIBatteryNumber.Text = tempPIBatteryNumber;
            txtPIBatterySeries.Text = tempPIBatterySeries;
            txtPIBatteryStartID.Text = tempPIBatteryStartID;
            txtPIBatteryType.Text = tempPIBatteryType;
            txtPICapacity.Text = tempPICapacity + " Ah"; ;
        }

        /// <summary>
        /// Starts editing the loaded profile: the shown values are kept in the temp fields for
        /// Cancel and for blank fields on Save, and the fields that SetPIProfileEditControl locks
        /// are opened. Capacity is edited as the bare number, without " Ah".
        /// </summary>
        private void btnPIEditDeviceID_Click(object sender, EventArgs e)
        {
            // Without a loaded profile there is nothing to edit, and the temp fields are left
            // unchanged.
            if (txtPIProfileID.Text.Trim().Length <= 20)
            {
                return;
            }
            tempPISiteName = txtPISiteName.Text;
            tempPIDeviceName = txtPIDeviceName.Text;
            tempPIDeviceID = txtPIDeviceID.Text;
            tempPIBatteryNumber = txtPIBatteryNumber.Text;
            tempPIBatterySeries = txtPIBatterySeries.Text;
            tempPIBatteryStartID = txtPIBatteryStartID.Text;
            tempPIBatteryType = txtPIBatteryType.Text;
            txtPICapacity.Text = tempPICapacity;

            // These are the same thirteen boxes that SetPIProfileEditControl locks. The profile ID
            // and creation time boxes are not in the list and are not opened for editing.
            foreach (TextBox box in new TextBox[] { txtPIDeviceID, txtPISiteName, txtPIDeviceName, txtPICustName1, txtPICustName2,
                txtPICustName3, txtPICustName4, txtPICustName5, txtPIBatteryNumber, txtPIBatterySeries, txtPIBatteryStartID,
                txtPIBatteryType, txtPICapacity })
            {
                box.ReadOnly = false;
                box.BorderStyle = BorderStyle.FixedSingle;
            }
            btnPIEditProfileSave.Visible = true;
            btnPIEditProfileCancel.Visible = true;
        }

        /// <summary>
        /// Number fields take digits only; control keys such as Backspace still work.
        /// </summary>
        private void txtNumberOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Example: typing '5' is accepted, 'a' is dropped, and Backspace passes as a control
            // character.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Site, device and battery type names go to the meter as ASCII, so only printable ASCII
        /// characters and control keys are taken.
        /// </summary>
        private void txtPIDeviceName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Example: 'A' (inside ' '..'~') is accepted, while 'é' is above '~' and is dropped.
            if ((e.KeyChar < ' ' || e.KeyChar > '~') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows or clears the error marker as focus leaves the box; the result is not used here,
        /// and Save checks again before writing.
        /// </summary>
        private void txtPIDeviceID_Validated(object sender, EventArgs e)
        {
            IsValid1To100(txtPIDeviceID);
        }

        /// <summary>
        /// A device ID must be a whole number from 1 to 100. A blank box also passes, because Save
        /// then puts the old value back. The result is shown beside the box.
        /// </summary>
        private bool IsValid1To100(TextBox textBox)
        {
            int value;
            string text = textBox.Text.Trim();
            // Example: " 42 " trims to "42" and passes; "0", "101", "4.5" and "abc" fail.
            if (text.Length == 0 || (int.TryParse(text, out value) && value >= 1 && value <= 100))
            {
                // SetError with an empty string clears any earlier marker on the box.
                errorProviderDeviceID.SetError(textBox, "");
                return true;
            }
            errorProviderDeviceID.SetError(textBox, Program.RM.GetString("m_065") + ": 1 - 100");
            return false;
        }

        /// <summary>
        /// Returns the profile boxes to view mode: read-only, borderless, with Save and Cancel
        /// hidden. It also redisplays capacity from tempPICapacity, so callers must set that field
        /// first. Save and Cancel both end through this method.
        /// </summary>
        private void SetPIProfileEditControl()
        {
            txtPIDeviceID.ReadOnly = true;
            txtPIDeviceID.BorderStyle = BorderStyle.None;
            txtPISiteName.ReadOnly = true;
            txtPISiteName.BorderStyle = BorderStyle.None;
            txtPIDeviceName.ReadOnly = true;
            txtPIDeviceName.BorderStyle = BorderStyle.None;
            txtPICustName1.ReadOnly = true;
            txtPICustName2.ReadOnly = true;
            txtPICustName3.ReadOnly = true;
            txtPICustName4.ReadOnly = true;
            txtPICustName5.ReadOnly = true;
            txtPICustName1.BorderStyle = BorderStyle.None;
            txtPICustName2.BorderStyle = BorderStyle.None;
            txtPICustName3.BorderStyle = BorderStyle.None;
            txtPICustName4.BorderStyle = BorderStyle.None;
            txtPICustName5.BorderStyle = BorderStyle.None;
            txtPIBatteryNumber.ReadOnly = true;
            txtPIBatteryNumber.BorderStyle = BorderStyle.None;
            txtPIBatterySeries.ReadOnly = true;
            txtPIBatterySeries.BorderStyle = BorderStyle.None;
            txtPIBatteryStartID.ReadOnly = true;
            txtPIBatteryStartID.BorderStyle = BorderStyle.None;
            txtPIBatteryType.ReadOnly = true;
            txtPIBatteryType.BorderStyle = BorderStyle.None;
            txtPICapacity.ReadOnly = true;
            txtPICapacity.BorderStyle = BorderStyle.None;
            txtPICapacity.Text = tempPICapacity + " Ah";
            btnPIEditProfileSave.Visible = false;
            btnPIEditProfileCancel.Visible = false;
        }
        #endregion

    }
}
