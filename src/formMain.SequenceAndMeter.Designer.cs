using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocIO;
namespace Seltenor
{
	/// <summary>MainForm 的摘要说明。</summary>
	public partial class formMain : Form
    {
        /// <summary>
        /// Lays out the sequence and meter panels; each starts collapsed with its buttons hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates13 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable145 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable181 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable146 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable182 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable147 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable183 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable148 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable184 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable185 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.expandablePanelSequenceData.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelSequenceData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.expandablePanelSequenceData.Controls.Add(this.spliterSequence);
            this.expandablePanelSequenceData.Controls.Add(this.panelProfileInfosParent);
            this.expandablePanelSequenceData.Controls.Add(this.panelInstrumentDate);
            this.expandablePanelSequenceData.Controls.Add(this.btnInsSeqDelete);
            this.expandablePanelSequenceData.Controls.Add(this.btnInsSeqExport);
            this.expandablePanelSequenceData.Controls.Add(this.btnDownload);
            this.expandablePanelSequenceData.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelSequenceData.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.expandablePanelSequenceData.Expanded = false;
            this.expandablePanelSequenceData.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 575, 433);
            this.expandablePanelSequenceData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.expandablePanelSequenceData.Location = new System.Drawing.Point(0, 0);
            this.expandablePanelSequenceData.Name = "expandablePanelSequenceData";
            this.expandablePanelSequenceData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.expandablePanelSequenceData.Size = new System.Drawing.Size(775, 27);
            this.expandablePanelSequenceData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelSequenceData.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanelSequenceData.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanelSequenceData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelSequenceData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelSequenceData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelSequenceData.Style.GradientAngle = 90;
            this.expandablePanelSequenceData.TabIndex = 7;
            this.expandablePanelSequenceData.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelSequenceData.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelSequenceData.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelSequenceData.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelSequenceData.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanelSequenceData.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanelSequenceData.TitleStyle.GradientAngle = 90;
            this.expandablePanelSequenceData.TitleText = "Data";
            this.expandablePanelSequenceData.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandablePanelSequenceData_ExpandedChanged);
            // 
            // spliterSequence
            // 
            this.spliterSequence.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.spliterSequence.Location = new System.Drawing.Point(210, 27);
            this.spliterSequence.Name = "spliterSequence";
            this.spliterSequence.Size = new System.Drawing.Size(2, 0);
            this.spliterSequence.TabIndex = 14;
            this.spliterSequence.TabStop = false;
            // 
            // panelProfileInfosParent
            // 
            this.panelProfileInfosParent.AutoScroll = true;
            this.panelProfileInfosParent.BackColor = System.Drawing.Color.White;
            this.panelProfileInfosParent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProfileInfosParent.Controls.Add(this.panelInstProfileInfo);
            this.panelProfileInfosParent.Controls.Add(this.panel5);
            this.panelProfileInfosParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProfileInfosParent.Location = new System.Drawing.Point(210, 27);
            this.panelProfileInfosParent.MinimumSize = new System.Drawing.Size(100, 0);
            this.panelProfileInfosParent.Name = "panelProfileInfosParent";
            this.panelProfileInfosParent.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelProfileInfosParent.Size = new System.Drawing.Size(365, 0);
            this.panelProfileInfosParent.TabIndex = 13;
            // 
            // panelInstProfileInfo
            // 
            this.panelInstProfileInfo.AutoScroll = true;
            this.panelInstProfileInfo.BackColor = System.Drawing.Color.White;
            this.panelInstProfileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInstProfileInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelInstProfileInfo.Location = new System.Drawing.Point(0, 21);
            this.panelInstProfileInfo.Name = "panelInstProfileInfo";
            this.panelInstProfileInfo.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelInstProfileInfo.Size = new System.Drawing.Size(363, 0);
            this.panelInstProfileInfo.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Controls.Add(this.label13);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(363, 20);
            this.panel5.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(8, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.TabIndex = 1;
            this.label13.Text = "Profiles";
            // 
            // panelInstrumentDate
            // 
            this.panelInstrumentDate.BackColor = System.Drawing.Color.White;
            this.panelInstrumentDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInstrumentDate.Controls.Add(this.aTreeInstDate);
            this.panelInstrumentDate.Controls.Add(this.panelnstDataTitle);
            this.panelInstrumentDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInstrumentDate.Location = new System.Drawing.Point(0, 27);
            this.panelInstrumentDate.MinimumSize = new System.Drawing.Size(100, 0);
            this.panelInstrumentDate.Name = "panelInstrumentDate";
            this.panelInstrumentDate.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelInstrumentDate.Size = new System.Drawing.Size(210, 0);
            this.panelInstrumentDate.TabIndex = 12;
            // 
            // aTreeInstDate
            // 
            this.aTreeInstDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.aTreeInstDate.AllowDrop = true;
            this.aTreeInstDate.BackColor = System.Drawing.Color.White;
            this.aTreeInstDate.BackgroundStyle.Class = "TreeBorderKey";
            this.aTreeInstDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.aTreeInstDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aTreeInstDate.DoubleClickTogglesNode = false;
            this.aTreeInstDate.DragDropEnabled = false;
            this.aTreeInstDate.DragDropNodeCopyEnabled = false;
            this.aTreeInstDate.ExpandButtonSize = new System.Drawing.Size(11, 11);
            this.aTreeInstDate.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Image;
            this.aTreeInstDate.ExpandImage = Seltenor.Properties.Resources.OpenopenCopy;
            this.aTreeInstDate.ExpandImageCollapse = Seltenor.Properties.Resources.CloseCloseCopy;
            this.aTreeInstDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.aTreeInstDate.Location = new System.Drawing.Point(0, 21);
            this.aTreeInstDate.MultiNodeDragCountVisible = false;
            this.aTreeInstDate.MultiNodeDragDropAllowed = false;
            this.aTreeInstDate.MultiSelect = true;
            this.aTreeInstDate.Name = "aTreeInstDate";
            this.aTreeInstDate.NodesConnector = this.nodeConnector3;
            this.aTreeInstDate.NodeSpacing = 4;
            this.aTreeInstDate.NodeStyle = this.elementStyle2;
            this.aTreeInstDate.PathSeparator = ";";
            this.aTreeInstDate.SelectionBox = false;
            this.aTreeInstDate.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.HighlightCells;
            this.aTreeInstDate.Size = new System.Drawing.Size(208, 0);
            this.aTreeInstDate.Styles.Add(this.elementStyle2);
            this.aTreeInstDate.TabIndex = 8;
            this.aTreeInstDate.Text = "advTree1";
            this.aTreeInstDate.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.aTreeInstDate_AfterNodeSelect);
            // 
            // nodeConnector3
            // 
            this.nodeConnector3.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.nodeConnector3.LineColor = System.Drawing.Color.White;
            this.nodeConnector3.LineWidth = 0;
            // 
            // elementStyle2
            // 
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelnstDataTitle
            // 
            this.panelnstDataTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelnstDataTitle.Controls.Add(this.sortBtnSequenceDate);
            this.panelnstDataTitle.Controls.Add(this.lblInstrumentDate);
            this.panelnstDataTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelnstDataTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelnstDataTitle.Location = new System.Drawing.Point(0, 1);
            this.panelnstDataTitle.Name = "panelnstDataTitle";
            this.panelnstDataTitle.Size = new System.Drawing.Size(208, 20);
            this.panelnstDataTitle.TabIndex = 7;
            // 
            // sortBtnSequenceDate
            // 
            this.sortBtnSequenceDate.Image = global::Seltenor.Properties.Resources.empty;
            this.sortBtnSequenceDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sortBtnSequenceDate.Location = new System.Drawing.Point(5, 4);
            this.sortBtnSequenceDate.Name = "sortBtnSequenceDate";
            this.sortBtnSequenceDate.Size = new System.Drawing.Size(20, 13);
            this.sortBtnSequenceDate.TabIndex = 2;
            this.sortBtnSequenceDate.TabStop = false;
            this.sortBtnSequenceDate.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // lblInstrumentDate
            // 
            this.lblInstrumentDate.AutoSize = true;
            this.lblInstrumentDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblInstrumentDate.ForeColor = System.Drawing.Color.White;
            this.lblInstrumentDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInstrumentDate.Location = new System.Drawing.Point(28, 3);
            this.lblInstrumentDate.Name = "lblInstrumentDate";
            this.lblInstrumentDate.Size = new System.Drawing.Size(33, 15);
            this.lblInstrumentDate.TabIndex = 0;
            this.lblInstrumentDate.Text = "Date";
            // 
            // btnInsSeqDelete
            // 
            this.btnInsSeqDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsSeqDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsSeqDelete.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnInsSeqDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsSeqDelete.FocusCuesEnabled = false;
            this.btnInsSeqDelete.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnInsSeqDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnInsSeqDelete.HoverImage = global::Seltenor.Properties.Resources.delete_1;
            this.btnInsSeqDelete.Image = global::Seltenor.Properties.Resources.delete;
            this.btnInsSeqDelete.Location = new System.Drawing.Point(642, 4);
            this.btnInsSeqDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsSeqDelete.Name = "btnInsSeqDelete";
            this.btnInsSeqDelete.Size = new System.Drawing.Size(130, 22);
            this.btnInsSeqDelete.TabIndex = 2;
            this.btnInsSeqDelete.Text = "Delete";
            this.btnInsSeqDelete.TextColor = System.Drawing.Color.White;
            this.btnInsSeqDelete.Visible = false;
            this.btnInsSeqDelete.Click += new System.EventHandler(this.btnInsSeqDelete_Click);
            // 
            // btnInsSeqExport
            // 
            this.btnInsSeqExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsSeqExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsSeqExport.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnInsSeqExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInsSeqExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsSeqExport.FocusCuesEnabled = false;
            this.btnInsSeqExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnInsSeqExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnInsSeqExport.HoverImage = global::Seltenor.Properties.Resources.export_1;
            this.btnInsSeqExport.Image = global::Seltenor.Properties.Resources.export;
            this.btnInsSeqExport.Location = new System.Drawing.Point(508, 4);
            this.btnInsSeqExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsSeqExport.Name = "btnInsSeqExport";
            this.btnInsSeqExport.Size = new System.Drawing.Size(130, 22);
            this.btnInsSeqExport.TabIndex = 1;
            this.btnInsSeqExport.Text = "Export";
            this.btnInsSeqExport.TextColor = System.Drawing.Color.White;
            this.btnInsSeqExport.Visible = false;
            this.btnInsSeqExport.Click += new System.EventHandler(this.btnInsSeqExport_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownload.FocusCuesEnabled = false;
            this.btnDownload.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDownload.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnDownload.HoverImage = global::Seltenor.Properties.Resources.download_1;
            this.btnDownload.Image = global::Seltenor.Properties.Resources.download;
            this.btnDownload.Location = new System.Drawing.Point(374, 4);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(130, 22);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "Download";
            this.btnDownload.TextColor = System.Drawing.Color.White;
            this.btnDownload.Visible = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanelSequence;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            superTabLinearGradientColorTable181.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(69, 72, 77)};
            superTabItemStateColorTable145.Background = superTabLinearGradientColorTable181;
            superTabItemStateColorTable145.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable145.InnerBorder = System.Drawing.Color.White;
            superTabItemStateColorTable145.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable145.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable145.Text = System.Drawing.Color.White;
            superTabColorStates13.MouseOver = superTabItemStateColorTable145;
            superTabLinearGradientColorTable182.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(69, 72, 77)};
            superTabItemStateColorTable146.Background = superTabLinearGradientColorTable182;
            superTabItemStateColorTable146.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable146.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable146.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable146.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable146.Text = System.Drawing.Color.White;
            superTabColorStates13.Normal = superTabItemStateColorTable146;
            superTabLinearGradientColorTable183.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(69, 72, 77)};
            superTabItemStateColorTable147.Background = superTabLinearGradientColorTable183;
            superTabItemStateColorTable147.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable147.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable147.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable147.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable147.Text = System.Drawing.Color.FromArgb(254, 195, 15);
            superTabColorStates13.Selected = superTabItemStateColorTable147;
            superTabLinearGradientColorTable184.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(69, 72, 77)};
            superTabItemStateColorTable148.Background = superTabLinearGradientColorTable184;
            superTabItemStateColorTable148.CloseMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable148.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable148.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable148.SelectionMarker = System.Drawing.Color.Transparent;
            superTabItemStateColorTable148.Text = System.Drawing.Color.FromArgb(254, 195, 15);
            superTabColorStates13.SelectedMouseOver = superTabItemStateColorTable148;
            superTabItemColorTable3.Default = superTabColorStates13;
            this.superTabItem1.TabColor = superTabItemColorTable3;
            this.superTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem1.Text = "Sequence";
            this.superTabItem1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // superTabControlPanelMeter
            // 
            this.superTabControlPanelMeter.Controls.Add(this.expandablePanelMeterAUX);
            this.superTabControlPanelMeter.Controls.Add(this.expandablePanelMeterRipple);
            this.superTabControlPanelMeter.Controls.Add(this.expandablePanelMeterVAC);
            this.superTabControlPanelMeter.Controls.Add(this.expandablePanelMeterVDC);
            this.superTabControlPanelMeter.Controls.Add(this.expandablePanelMeterBattery);
            this.superTabControlPanelMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelMeter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlPanelMeter.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanelMeter.Name = "superTabControlPanelMeter";
            superTabLinearGradientColorTable185.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.White};
            superTabPanelItemColorTable4.Background = superTabLinearGradientColorTable185;
            superTabPanelColorTable4.Default = superTabPanelItemColorTable4;
            this.superTabControlPanelMeter.PanelColor = superTabPanelColorTable4;
            this.superTabControlPanelMeter.Size = new System.Drawing.Size(775, 497);
            this.superTabControlPanelMeter.TabIndex = 0;
            this.superTabControlPanelMeter.TabItem = this.superTabItem2;
            this.superTabControlPanelMeter.ClientSizeChanged += new System.EventHandler(this.superTabControlPanelMeter_ClientSizeChanged);
            // 
            // expandablePanelMeterAUX
            // 
            this.expandablePanelMeterAUX.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterAUX.ButtonImageCollapse")));
            this.expandablePanelMeterAUX.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterAUX.ButtonImageExpand")));
            this.expandablePanelMeterAUX.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelMeterAUX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.expandablePanelMeterAUX.Controls.Add(this.btnMeterAuxDelete);
            this.expandablePanelMeterAUX.Controls.Add(this.btnMeterAuxExport);
            this.expandablePanelMeterAUX.Controls.Add(this.meterDataGridAux);
            this.expandablePanelMeterAUX.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelMeterAUX.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.expandablePanelMeterAUX.Expanded = false;
            this.expandablePanelMeterAUX.ExpandedBounds = new System.Drawing.Rectangle(0, 108, 575, 71);
            this.expandablePanelMeterAUX.Font = new System.Drawing.Font("Arial", 9F);
            this.expandablePanelMeterAUX.Location = new System.Drawing.Point(0, 108);
            this.expandablePanelMeterAUX.Name = "expandablePanelMeterAUX";
            this.expandablePanelMeterAUX.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.expandablePanelMeterAUX.Size = new System.Drawing.Size(775, 27);
            this.expandablePanelMeterAUX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelMeterAUX.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanelMeterAUX.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanelMeterAUX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelMeterAUX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelMeterAUX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelMeterAUX.Style.GradientAngle = 90;
            this.expandablePanelMeterAUX.TabIndex = 13;
            this.expandablePanelMeterAUX.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterAUX.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterAUX.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelMeterAUX.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelMeterAUX.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanelMeterAUX.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanelMeterAUX.TitleStyle.GradientAngle = 90;
            this.expandablePanelMeterAUX.TitleText = "AUX";
            this.expandablePanelMeterAUX.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.MeterTableItemAUX_Click);
            // 
            // btnMeterAuxDelete
            // 
            this.btnMeterAuxDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterAuxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterAuxDelete.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterAuxDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterAuxDelete.FocusCuesEnabled = false;
            this.btnMeterAuxDelete.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterAuxDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterAuxDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterAuxDelete.HoverImage")));
            this.btnMeterAuxDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterAuxDelete.Image")));
            this.btnMeterAuxDelete.Location = new System.Drawing.Point(642, 3);
            this.btnMeterAuxDelete.Name = "btnMeterAuxDelete";
            this.btnMeterAuxDelete.Size = new System.Drawing.Size(130, 22);
            this.btnMeterAuxDelete.TabIndex = 2;
            this.btnMeterAuxDelete.Text = "Delete";
            this.btnMeterAuxDelete.TextColor = System.Drawing.Color.White;
            this.btnMeterAuxDelete.Visible = false;
            this.btnMeterAuxDelete.Click += new System.EventHandler(this.btnMeterDelete_Click);
            // 
            // btnMeterAuxExport
            // 
            this.btnMeterAuxExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterAuxExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterAuxExport.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterAuxExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterAuxExport.FocusCuesEnabled = false;
            this.btnMeterAuxExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterAuxExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterAuxExport.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterAuxExport.HoverImage")));
            this.btnMeterAuxExport.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterAuxExport.Image")));
            this.btnMeterAuxExport.Location = new System.Drawing.Point(508, 3);
            this.btnMeterAuxExport.Name = "btnMeterAuxExport";
            this.btnMeterAuxExport.Size = new System.Drawing.Size(130, 22);
            this.btnMeterAuxExport.TabIndex = 1;
            this.btnMeterAuxExport.Text = "Export";
            this.btnMeterAuxExport.TextColor = System.Drawing.Color.White;
            this.btnMeterAuxExport.Visible = false;
            this.btnMeterAuxExport.Click += new System.EventHandler(this.btnMeterExport_Click);
            // 
            // meterDataGridAux
            // 
            this.meterDataGridAux.AllowUserToAddRows = false;
            this.meterDataGridAux.AllowUserToDeleteRows = false;
            this.meterDataGridAux.AllowUserToOrderColumns = true;
            this.meterDataGridAux.AllowUserToResizeRows = false;
            this.meterDataGridAux.AutoGenerateColumns = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(233, 239, 244);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.meterDataGridAux.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.meterDataGridAux.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.meterDataGridAux.BackgroundColor = System.Drawing.Color.White;
            this.meterDataGridAux.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meterDataGridAux.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.meterDataGridAux.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(203, 213, 218);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.meterDataGridAux.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.meterDataGridAux.ColumnHeadersHeight = 30;
            this.meterDataGridAux.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.meterDataGridAux.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.meterDataGridAux.DefaultCellStyle = dataGridViewCellStyle9;
            this.meterDataGridAux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meterDataGridAux.EnableHeadersVisualStyles = false;
            this.meterDataGridAux.GridColor = System.Drawing.Color.White;
            this.meterDataGridAux.Location = new System.Drawing.Point(0, 27);
            this.meterDataGridAux.Name = "meterDataGridAux";
            this.meterDataGridAux.ReadOnly = true;
            this.meterDataGridAux.RowHeadersVisible = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F);
            this.meterDataGridAux.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.meterDataGridAux.Size = new System.Drawing.Size(575, 0);
            this.meterDataGridAux.TabIndex = 9;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ID";
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "MainReadingDisplay";
            this.Column2.HeaderText = "AUX";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "SecondReadingDisplay";
            this.Column3.HeaderText = "HZ/DC";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "DT";
            this.Column4.HeaderText = "Date Time";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // expandablePanelMeterRipple
            // 
            this.expandablePanelMeterRipple.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterRipple.ButtonImageCollapse")));
            this.expandablePanelMeterRipple.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterRipple.ButtonImageExpand")));
            this.expandablePanelMeterRipple.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelMeterRipple.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.expandablePanelMeterRipple.Controls.Add(this.btnMeterRippleDelete);
            this.expandablePanelMeterRipple.Controls.Add(this.btnMeterRippleExport);
            this.expandablePanelMeterRipple.Controls.Add(this.meterDataGridRipple);
            this.expandablePanelMeterRipple.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelMeterRipple.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.expandablePanelMeterRipple.Expanded = false;
            this.expandablePanelMeterRipple.ExpandedBounds = new System.Drawing.Rectangle(0, 81, 575, 71);
            this.expandablePanelMeterRipple.Font = new System.Drawing.Font("Arial", 9F);
            this.expandablePanelMeterRipple.Location = new System.Drawing.Point(0, 81);
            this.expandablePanelMeterRipple.Name = "expandablePanelMeterRipple";
            this.expandablePanelMeterRipple.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.expandablePanelMeterRipple.Size = new System.Drawing.Size(775, 27);
            this.expandablePanelMeterRipple.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelMeterRipple.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanelMeterRipple.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanelMeterRipple.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelMeterRipple.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelMeterRipple.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelMeterRipple.Style.GradientAngle = 90;
            this.expandablePanelMeterRipple.TabIndex = 13;
            this.expandablePanelMeterRipple.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterRipple.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterRipple.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelMeterRipple.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelMeterRipple.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanelMeterRipple.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanelMeterRipple.TitleStyle.GradientAngle = 90;
            this.expandablePanelMeterRipple.TitleText = "Ripple";
            this.expandablePanelMeterRipple.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.MeterTableItemRipple_Click);
            // 
            // btnMeterRippleDelete
            // 
            this.btnMeterRippleDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterRippleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterRippleDelete.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterRippleDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterRippleDelete.FocusCuesEnabled = false;
            this.btnMeterRippleDelete.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterRippleDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterRippleDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterRippleDelete.HoverImage")));
            this.btnMeterRippleDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterRippleDelete.Image")));
            this.btnMeterRippleDelete.Location = new System.Drawing.Point(642, 3);
            this.btnMeterRippleDelete.Name = "btnMeterRippleDelete";
            this.btnMeterRippleDelete.Size = new System.Drawing.Size(130, 22);
            this.btnMeterRippleDelete.TabIndex = 2;
            this.btnMeterRippleDelete.Text = "Delete";
            this.btnMeterRippleDelete.TextColor = System.Drawing.Color.White;
            this.btnMeterRippleDelete.Visible = false;
            this.btnMeterRippleDelete.Click += new System.EventHandler(this.btnMeterDelete_Click);
            // 
            // btnMeterRippleExport
            // 
            this.btnMeterRippleExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterRippleExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterRippleExport.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterRippleExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterRippleExport.FocusCuesEnabled = false;
            this.btnMeterRippleExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterRippleExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterRippleExport.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterRippleExport.HoverImage")));
            this.btnMeterRippleExport.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterRippleExport.Image")));
            this.btnMeterRippleExport.Location = new System.Drawing.Point(508, 3);
            this.btnMeterRippleExport.Name = "btnMeterRippleExport";
            this.btnMeterRippleExport.Size = new System.Drawing.Size(130, 22);
            this.btnMeterRippleExport.TabIndex = 1;
            this.btnMeterRippleExport.Text = "Export";
            this.btnMeterRippleExport.TextColor = System.Drawing.Color.White;
            this.btnMeterRippleExport.Visible = false;
            this.btnMeterRippleExport.Click += new System.EventHandler(this.btnMeterExport_Click);
            // 
            // meterDataGridRipple
            // 
            this.meterDataGridRipple.AllowUserToAddRows = false;
            this.meterDataGridRipple.AllowUserToDeleteRows = false;
            this.meterDataGridRipple.AllowUserToOrderColumns = true;
            this.meterDataGridRipple.AllowUserToResizeRows = false;
            this.meterDataGridRipple.AutoGenerateColumns = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(233, 238, 244);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.meterDataGridRipple.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.meterDataGridRipple.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.meterDataGridRipple.BackgroundColor = System.Drawing.Color.White;
            this.meterDataGridRipple.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meterDataGridRipple.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.meterDataGridRipple.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(203, 213, 218);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.meterDataGridRipple.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.meterDataGridRipple.ColumnHeadersHeight = 30;
            this.meterDataGridRipple.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.meterDataGridRipple.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn20});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.meterDataGridRipple.DefaultCellStyle = dataGridViewCellStyle13;
            this.meterDataGridRipple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meterDataGridRipple.EnableHeadersVisualStyles = false;
            this.meterDataGridRipple.GridColor = System.Drawing.Color.White;
            this.meterDataGridRipple.Location = new System.Drawing.Point(0, 27);
            this.meterDataGridRipple.Name = "meterDataGridRipple";
            this.meterDataGridRipple.ReadOnly = true;
            this.meterDataGridRipple.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.meterDataGridRipple.RowHeadersVisible = false;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9F);
            this.meterDataGridRipple.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.meterDataGridRipple.Size = new System.Drawing.Size(575, 0);
            this.meterDataGridRipple.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn6.HeaderText = "ID";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "MainReadingDisplay";
            this.dataGridViewTextBoxColumn12.HeaderText = "Ripple";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "SecondReadingDisplay";
            this.dataGridViewTextBoxColumn18.HeaderText = "VDC";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "DT";
            this.dataGridViewTextBoxColumn20.HeaderText = "Date Time";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // expandablePanelMeterVAC
            // 
            this.expandablePanelMeterVAC.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterVAC.ButtonImageCollapse")));
            this.expandablePanelMeterVAC.ButtonImageExpand = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterVAC.ButtonImageExpand")));
            this.expandablePanelMeterVAC.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelMeterVAC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.expandablePanelMeterVAC.Controls.Add(this.btnMeterVACDelete);
            this.expandablePanelMeterVAC.Controls.Add(this.btnMeterVACExport);
            this.expandablePanelMeterVAC.Controls.Add(this.meterDataGridVac);
            this.expandablePanelMeterVAC.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanelMeterVAC.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
            this.expandablePanelMeterVAC.Expanded = false;
            this.expandablePanelMeterVAC.ExpandedBounds = new System.Drawing.Rectangle(0, 54, 575, 71);
            this.expandablePanelMeterVAC.Font = new System.Drawing.Font("Arial", 9F);
            this.expandablePanelMeterVAC.Location = new System.Drawing.Point(0, 54);
            this.expandablePanelMeterVAC.Name = "expandablePanelMeterVAC";
            this.expandablePanelMeterVAC.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.expandablePanelMeterVAC.Size = new System.Drawing.Size(775, 27);
            this.expandablePanelMeterVAC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelMeterVAC.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanelMeterVAC.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanelMeterVAC.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelMeterVAC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelMeterVAC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelMeterVAC.Style.GradientAngle = 90;
            this.expandablePanelMeterVAC.TabIndex = 12;
            this.expandablePanelMeterVAC.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterVAC.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(69, 72, 77);
            this.expandablePanelMeterVAC.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelMeterVAC.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelMeterVAC.TitleStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanelMeterVAC.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanelMeterVAC.TitleStyle.GradientAngle = 90;
            this.expandablePanelMeterVAC.TitleText = "VAC";
            this.expandablePanelMeterVAC.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.MeterTableItemVAC_Click);
            // 
            // btnMeterVACDelete
            // 
            this.btnMeterVACDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterVACDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterVACDelete.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterVACDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterVACDelete.FocusCuesEnabled = false;
            this.btnMeterVACDelete.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterVACDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterVACDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterVACDelete.HoverImage")));
            this.btnMeterVACDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterVACDelete.Image")));
            this.btnMeterVACDelete.Location = new System.Drawing.Point(642, 3);
            this.btnMeterVACDelete.Name = "btnMeterVACDelete";
            this.btnMeterVACDelete.Size = new System.Drawing.Size(130, 22);
            this.btnMeterVACDelete.TabIndex = 2;
            this.btnMeterVACDelete.Text = "Delete";
            this.btnMeterVACDelete.TextColor = System.Drawing.Color.White;
            this.btnMeterVACDelete.Visible = false;
            this.btnMeterVACDelete.Click += new System.EventHandler(this.btnMeterDelete_Click);
            // 
            // btnMeterVACExport
            // 
            this.btnMeterVACExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeterVACExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMeterVACExport.BackColor = System.Drawing.Color.FromArgb(69, 72, 77);
            this.btnMeterVACExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeterVACExport.FocusCuesEnabled = false;
            this.btnMeterVACExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMeterVACExport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnMeterVACExport.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMeterVACExport.HoverImage")));
            this.btnMeterVACExport.Image = ((System.Drawing.Image)(resources.GetObject("btnMeterVACExport.Image")));
            this.btnMeterVACExport.Location = new System.Drawing.Point(508, 3);
            this.btnMeterVACExport.Name = "btnMeterVACExport";
            this.btnMeterVACExport.Size = new System.Drawing.Size(130, 22);
            this.btnMeterVACExport.TabIndex = 1;
            this.btnMeterVACExport.Text = "Export";
            this.btnMeterVACExport.TextColor = System.Drawing.Color.White;
            this.btnMeterVACExport.Visible = false;
            this.btnMeterVACExport.Click += new System.EventHandler(this.btnMeterExport_Click);
            // 
            // meterDataGridVac
            // 
            this.meterDataGridVac.AllowUserToAddRows = false;
            this.meterDataGridVac.AllowUserToDeleteRows = false;
            this.meterDataGridVac.AllowUserToOrderColumns = true;
            this.meterDataGridVac.AllowUserToResizeRows = false;
            this.meterDataGridVac.AutoGenerateColumns = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(233, 239, 244);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.meterDataGridVac.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.meterDataGridVac.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.meterDataGridVac.BackgroundColor = System.Drawing.Color.White;
            this.meterDataGridVac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meterDataGridVac.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.meterDataGridVac.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(203, 213, 218);
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.meterDataGridVac.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.meterDataGridVac.ColumnHeadersHeight = 30;
            this.meterDataGridVac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.meterDataGridVac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.meterDataGridVac.DefaultCellStyle = dataGridViewCellStyle17;
            this.meterDataGridVac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meterDataGridVac.EnableHeadersVisualStyles = false;
            this.meterDataGridVac.GridColor = System.Drawing.Color.White;
            this.meterDataGridVac.Location = new System.Drawing.Point(0, 27);
            this.meterDataGridVac.Name = "meterDataGridVac";
            this.meterDataGridVac.ReadOnly = true;
            this.meterDataGridVac.RowHeadersVisible = false;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 9F);
            this.meterDataGridVac.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.meterDataGridVac.Size = new System.Drawing.Size(575, 0);
            this.meterDataGridVac.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn27.HeaderText = "ID";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "MainReadingDisplay";
            this.dataGridViewTextBoxColumn29.HeaderText = "VAC";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "SecondReadingDisplay";
            this.dataGridViewTextBoxColumn30.HeaderText = "HZ";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "DT";
            this.dataGridViewTextBoxColumn31.HeaderText = "Date Time";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // expandablePanelMeterVDC
            // 
            this.expandablePanelMeterVDC.ButtonImageCollapse = ((System.Drawing.Image)(resources.GetObject("expandablePanelMeterVDC.ButtonImageCollapse")));
        }
    }
}
