using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Seltenor.Controls;
using Control=System.Windows.Forms.Control;
using MouseButtons=System.Windows.Forms.MouseButtons;
using MouseEventHandler=System.Windows.Forms.MouseEventHandler;
using Node=DevComponents.AdvTree.Node;

namespace Seltenor
{
    public partial class formMain : Form
    {
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (formMain));
            SuperTabItemColorTable superTabItemColorTable2 = new SuperTabItemColorTable();
            SuperTabColorStates superTabColorStates3 = new SuperTabColorStates();
            SuperTabItemStateColorTable superTabItemStateColorTable5 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable6 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable7 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable8 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 =
                new SuperTabLinearGradientColorTable();
            SuperTabPanelColorTable superTabPanelColorTable1 = new SuperTabPanelColorTable();
            SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new SuperTabPanelItemColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemColorTable superTabItemColorTable3 = new SuperTabItemColorTable();
            SuperTabColorStates superTabColorStates4 = new SuperTabColorStates();
            SuperTabItemStateColorTable superTabItemStateColorTable9 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable10 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable11 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable14 =
                new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable12 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable15 =
                new SuperTabLinearGradientColorTable();

            this.txtPISiteName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.txtPISiteName.Location = new Point(157, 33);
            this.txtPISiteName.MaxLength = 15;
            this.txtPISiteName.Name = "txtPISiteName";
            this.txtPISiteName.ReadOnly = true;
            this.txtPISiteName.Size = new Size(119, 14);
            this.txtPISiteName.TabIndex = 18;
            this.txtPISiteName.TabStop = false;
            this.txtPISiteName.KeyPress += new KeyPressEventHandler(this.txtPIDeviceName_KeyPress);
            // lbPITimeCreated
            this.lbPITimeCreated.AutoSize = true;
            this.lbPITimeCreated.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPITimeCreated.Location = new Point(15, 224);
            this.lbPITimeCreated.Name = "lbPITimeCreated";
            this.lbPITimeCreated.Size = new Size(85, 15);
            this.lbPITimeCreated.TabIndex = 17;
            this.lbPITimeCreated.Text = "Time Created:";
            // lbPICapacity
            this.lbPICapacity.AutoSize = true;
            this.lbPICapacity.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPICapacity.Location = new Point(15, 200);
            this.lbPICapacity.Name = "lbPICapacity";
            this.lbPICapacity.Size = new Size(57, 15);
            this.lbPICapacity.TabIndex = 16;
            this.lbPICapacity.Text = "Capacity:";
            // lbPIBatteryType
            this.lbPIBatteryType.AutoSize = true;
            this.lbPIBatteryType.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPIBatteryType.Location = new Point(15, 176);
            this.lbPIBatteryType.Name = "lbPIBatteryType";
            this.lbPIBatteryType.Size = new Size(75, 15);
            this.lbPIBatteryType.TabIndex = 15;
            this.lbPIBatteryType.Text = "Battery Type:";
            // lbPIBatteryNumber
            this.lbPIBatteryNumber.AutoSize = true;
            this.lbPIBatteryNumber.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPIBatteryNumber.Location = new Point(15, 128);
            this.lbPIBatteryNumber.Name = "lbPIBatteryNumber";
            this.lbPIBatteryNumber.Size = new Size(95, 15);
            this.lbPIBatteryNumber.TabIndex = 14;
            this.lbPIBatteryNumber.Text = "Battery Number:";
            // lbPIBatterySeries
            this.lbPIBatterySeries.AutoSize = true;
            this.lbPIBatterySeries.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPIBatterySeries.Location = new Point(15, 104);
            this.lbPIBatterySeries.Name = "lbPIBatterySeries";
            this.lbPIBatterySeries.Size = new Size(86, 15);
            this.lbPIBatterySeries.TabIndex = 13;
            this.lbPIBatterySeries.Text = "Battery Series:";
            // lbPIDeviceID
            this.lbPIDeviceID.AutoSize = true;
            this.lbPIDeviceID.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPIDeviceID.Location = new Point(15, 80);
            this.lbPIDeviceID.Name = "lbPIDeviceID";
            this.lbPIDeviceID.Size = new Size(62, 15);
            this.lbPIDeviceID.TabIndex = 12;
            this.lbPIDeviceID.Text = "Deivce ID:";
            // lbPIDeviceName
            this.lbPIDeviceName.AutoSize = true;
            this.lbPIDeviceName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lbPIDeviceName.Location = new Point(15, 56);
            this.lbPIDeviceName.Name = "lbPIDeviceName";
            this.lbPIDeviceName.Size = new Size(84, 15);
            this.lbPIDeviceName.TabIndex = 11;
            this.lbPIDeviceName.Text = "Device Name:";
            // lblPISite
            this.lblPISite.AutoSize = true;
            this.lblPISite.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.lblPISite.Location = new Point(16, 32);
            this.lblPISite.Name = "lblPISite";
            this.lblPISite.Size = new Size(68, 15);
            this.lblPISite.TabIndex = 10;
            this.lblPISite.Text = "Site Name:";
            // tvStyleTemplate
            this.tvStyleTemplate.AccessibleRole = AccessibleRole.Outline;
            this.tvStyleTemplate.AllowDrop = true;
            this.tvStyleTemplate.BackColor = SystemColors.Window;
            this.tvStyleTemplate.BackgroundStyle.CornerType = eCornerType.Square;
            this.tvStyleTemplate.EndCellEditingOnLostFocus = false;
            this.tvStyleTemplate.ExpandButtonSize = new Size(11, 11);
            this.tvStyleTemplate.ExpandButtonType = eExpandButtonType.Triangle;
            this.tvStyleTemplate.ExpandImage = Properties.Resources.OpenopenCopy;
            this.tvStyleTemplate.ExpandImageCollapse = Properties.Resources.CloseCloseCopy;
            this.tvStyleTemplate.ExpandWidth = 20;
            this.tvStyleTemplate.Location = new Point(249, 377);
            this.tvStyleTemplate.MultiNodeDragCountVisible = false;
            this.tvStyleTemplate.MultiNodeDragDropAllowed = false;
            this.tvStyleTemplate.Name = "tvStyleTemplate";
            this.tvStyleTemplate.Nodes.AddRange(new[]
                                                    {
                                                        this.node1,
                                                        this.node2
                                                    });
            this.tvStyleTemplate.NodesConnector = this.nodeConnector1;
            this.tvStyleTemplate.NodeStyle = this.ParentNodeStyle;
            this.tvStyleTemplate.NodeStyleSelected = this.ParentNodeStyle;
            this.tvStyleTemplate.PathSeparator = ";";
            this.tvStyleTemplate.SelectionBox = false;
            this.tvStyleTemplate.SelectionBoxStyle = eSelectionStyle.None;
            this.tvStyleTemplate.ShowToolTips = false;
            this.tvStyleTemplate.Size = new Size(103, 10);
            this.tvStyleTemplate.Styles.Add(this.ChildNoteStyleSelected);
            this.tvStyleTemplate.Styles.Add(this.ParentNodeStyle);
            this.tvStyleTemplate.Styles.Add(this.ChildNoteNormal);
            this.tvStyleTemplate.TabIndex = 9;
            this.tvStyleTemplate.Text = "advTree1";
            this.tvStyleTemplate.TileGroupLineColor = Color.White;
            this.tvStyleTemplate.TouchEnabled = false;
            this.tvStyleTemplate.Visible = false;
            // node1
            this.node1.FullRowBackground = true;
            this.node1.Name = "node1";
            this.node1.Nodes.AddRange(new[]
                                          {
                                              this.node9
                                          });
            this.node1.Style = this.ParentNodeStyle;
            this.node1.StyleSelected = this.ParentNodeStyle;
            this.node1.Text = "Unnamed Site";
            // node9
            this.node9.FullRowBackground = true;
            this.node9.Name = "node9";
            this.node9.Style = this.ChildNoteNormal;
            this.node9.StyleSelected = this.ChildNoteStyleSelected;
            this.node9.Text = "Note Child";
            this.node9.Visible = false;
            // ChildNoteNormal
            this.ChildNoteNormal.BackColor = Color.White;
            this.ChildNoteNormal.BackColor2 = Color.White;
            this.ChildNoteNormal.BackColorGradientAngle = 90;
            this.ChildNoteNormal.BorderBottom = eStyleBorderType.Dotted;
            this.ChildNoteNormal.BorderBottomColor = Color.White;
            this.ChildNoteNormal.BorderBottomWidth = 3;
            this.ChildNoteNormal.BorderColor = Color.White;
            this.ChildNoteNormal.BorderColor2 = Color.White;
            this.ChildNoteNormal.BorderColorLight = Color.White;
            this.ChildNoteNormal.BorderColorLight2 = Color.White;
            this.ChildNoteNormal.BorderLeftWidth = 2;
            this.ChildNoteNormal.BorderRightWidth = 2;
            this.ChildNoteNormal.BorderTop = eStyleBorderType.Dotted;
            this.ChildNoteNormal.BorderTopColor = Color.White;
            this.ChildNoteNormal.BorderTopWidth = 1;
            this.ChildNoteNormal.CornerDiameter = 0;
            this.ChildNoteNormal.CornerType = eCornerType.Square;
            this.ChildNoteNormal.Description = "Blue";
            this.ChildNoteNormal.HideMnemonic = true;
            this.ChildNoteNormal.Name = "ChildNoteNormal";
            this.ChildNoteNormal.TextColor = Color.Black;
            // ChildNoteStyleSelected
            this.ChildNoteStyleSelected.BackColor = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                   ((Int32) (((Byte) (239)))),
                                                                   ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BackColor2 = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                    ((Int32) (((Byte) (239)))),
                                                                    ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderBottom = eStyleBorderType.Dotted;
            this.ChildNoteStyleSelected.BorderBottomColor = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                           ((Int32) (((Byte) (239)))),
                                                                           ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderBottomWidth = 3;
            this.ChildNoteStyleSelected.BorderColor = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                     ((Int32) (((Byte) (239)))),
                                                                     ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderColor2 = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                      ((Int32) (((Byte) (239)))),
                                                                      ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderColorLight = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                          ((Int32) (((Byte) (239)))),
                                                                          ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderColorLight2 = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                           ((Int32) (((Byte) (239)))),
                                                                           ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderLeftWidth = 2;
            this.ChildNoteStyleSelected.BorderRightWidth = 2;
            this.ChildNoteStyleSelected.BorderTop = eStyleBorderType.Dotted;
            this.ChildNoteStyleSelected.BorderTopColor = Color.FromArgb(((Int32) (((Byte) (234)))),
                                                                        ((Int32) (((Byte) (239)))),
                                                                        ((Int32) (((Byte) (243)))));
            this.ChildNoteStyleSelected.BorderTopWidth = 1;
            this.ChildNoteStyleSelected.CornerDiameter = 0;
            this.ChildNoteStyleSelected.CornerType = eCornerType.Square;
            this.ChildNoteStyleSelected.HideMnemonic = true;
            this.ChildNoteStyleSelected.Name = "ChildNoteStyleSelected";
            this.ChildNoteStyleSelected.TextColor = SystemColors.ControlText;
            // ParentNodeStyle
            this.ParentNodeStyle.BackColor = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                            ((Int32) (((Byte) (213)))),
                                                            ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BackColor2 = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                             ((Int32) (((Byte) (213)))),
                                                             ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BorderBottom = eStyleBorderType.Dotted;
            this.ParentNodeStyle.BorderBottomColor = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                                    ((Int32) (((Byte) (213)))),
                                                                    ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BorderBottomWidth = 3;
            this.ParentNodeStyle.BorderColor = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                              ((Int32) (((Byte) (213)))),
                                                              ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BorderColor2 = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                               ((Int32) (((Byte) (213)))),
                                                               ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BorderLeftWidth = 2;
            this.ParentNodeStyle.BorderRightWidth = 2;
            this.ParentNodeStyle.BorderTop = eStyleBorderType.Dotted;
            this.ParentNodeStyle.BorderTopColor = Color.FromArgb(((Int32) (((Byte) (204)))),
                                                                 ((Int32) (((Byte) (213)))),
                                                                 ((Int32) (((Byte) (218)))));
            this.ParentNodeStyle.BorderTopWidth = 1;
            this.ParentNodeStyle.CornerDiameter = 0;
            this.ParentNodeStyle.CornerType = eCornerType.Square;
            this.ParentNodeStyle.HideMnemonic = true;
            this.ParentNodeStyle.Name = "ParentNodeStyle";
            this.ParentNodeStyle.TextColor = Color.Black;
            this.ParentNodeStyle.TextTrimming = eStyleTextTrimming.None;
            // node2
            this.node2.FullRowBackground = true;
            this.node2.Name = "node2";
            this.node2.Style = this.ParentNodeStyle;
            this.node2.Text = "Node2";
            // nodeConnector1
            this.nodeConnector1.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.nodeConnector1.LineColor = SystemColors.ControlText;
            this.nodeConnector1.LineWidth = 0;
            // panel6
            this.panel6.BackColor = SystemColors.ControlDark;
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.btnPIEditProfile);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(304, 20);
            this.panel6.TabIndex = 8;
            // label17
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.label17.ForeColor = Color.White;
            this.label17.ImeMode = ImeMode.NoControl;
            this.label17.Location = new Point(16, 3);
            this.label17.Name = "label17";
            this.label17.Size = new Size(107, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Profile Information";
            // btnPIEditProfile
            this.btnPIEditProfile.AccessibleRole = AccessibleRole.PushButton;
            this.btnPIEditProfile.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPIEditProfile.BackColor = SystemColors.ControlDark;
            this.btnPIEditProfile.BackgroundImageLayout = ImageLayout.None;
            this.btnPIEditProfile.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPIEditProfile.FocusCuesEnabled = false;
            this.btnPIEditProfile.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.btnPIEditProfile.HotTrackingStyle = eHotTrackingStyle.Image;
            this.btnPIEditProfile.HoverImage = Properties.Resources.a_edit_2;
            this.btnPIEditProfile.Image = Properties.Resources.a_edit;
            this.btnPIEditProfile.Location = new Point(205, 0);
            this.btnPIEditProfile.Margin = new Padding(0);
            this.btnPIEditProfile.Name = "btnPIEditProfile";
            this.btnPIEditProfile.Size = new Size(96, 20);
            this.btnPIEditProfile.TabIndex = 35;
            this.btnPIEditProfile.Text = "Edit";
            this.btnPIEditProfile.TextColor = Color.White;
            this.btnPIEditProfile.Click += new EventHandler(this.btnPIEditDeviceID_Click);
            // splitterDataLeft
            this.splitterDataLeft.BackColor = Color.FromArgb(((Int32) (((Byte) (69)))),
                                                             ((Int32) (((Byte) (72)))),
                                                             ((Int32) (((Byte) (77)))));
            this.splitterDataLeft.Location = new Point(210, 0);
            this.splitterDataLeft.Name = "splitterDataLeft";
            this.splitterDataLeft.Size = new Size(2, 0);
            this.splitterDataLeft.TabIndex = 14;
            this.splitterDataLeft.TabStop = false;
            // panelPCDataSiteMain
            this.panelPCDataSiteMain.BackColor = Color.White;
            this.panelPCDataSiteMain.Controls.Add(this.atvPcDataSite);
            this.panelPCDataSiteMain.Controls.Add(this.panel4);
            this.panelPCDataSiteMain.Dock = DockStyle.Left;
            this.panelPCDataSiteMain.Location = new Point(0, 0);
            this.panelPCDataSiteMain.MinimumSize = new Size(100, 0);
            this.panelPCDataSiteMain.Name = "panelPCDataSiteMain";
            this.panelPCDataSiteMain.Padding = new Padding(0, 1, 0, 0);
            this.panelPCDataSiteMain.Size = new Size(210, 0);
            this.panelPCDataSiteMain.TabIndex = 11;
            // atvPcDataSite
            this.atvPcDataSite.AccessibleRole = AccessibleRole.Outline;
            this.atvPcDataSite.AllowDrop = true;
            this.atvPcDataSite.BackColor = Color.White;
            this.atvPcDataSite.BackgroundStyle.Class = "TreeBorderKey";
            this.atvPcDataSite.BackgroundStyle.CornerType = eCornerType.Square;
            this.atvPcDataSite.ContextMenuStrip = this.contentMenuProfile;
            this.atvPcDataSite.Dock = DockStyle.Fill;
            this.atvPcDataSite.DoubleClickTogglesNode = false;
            this.atvPcDataSite.DragDropEnabled = false;
            this.atvPcDataSite.DragDropNodeCopyEnabled = false;
            this.atvPcDataSite.ExpandButtonSize = new Size(11, 11);
            this.atvPcDataSite.ExpandButtonType = eExpandButtonType.Triangle;
            this.atvPcDataSite.ExpandImage = Properties.Resources.OpenopenCopy;
            this.atvPcDataSite.ExpandImageCollapse = Properties.Resources.CloseCloseCopy;
            this.atvPcDataSite.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.atvPcDataSite.Location = new Point(0, 21);
            this.atvPcDataSite.MultiNodeDragCountVisible = false;
            this.atvPcDataSite.MultiNodeDragDropAllowed = false;
            this.atvPcDataSite.Name = "atvPcDataSite";
            this.atvPcDataSite.NodesConnector = this.nodeConnector2;
            this.atvPcDataSite.NodeSpacing = 4;
            this.atvPcDataSite.NodeStyle = this.elementStyle1;
            this.atvPcDataSite.PathSeparator = ";";
            this.atvPcDataSite.SelectionBox = false;
            this.atvPcDataSite.SelectionBoxStyle = eSelectionStyle.None;
            this.atvPcDataSite.Size = new Size(210, 0);
            this.atvPcDataSite.Styles.Add(this.elementStyle1);
            this.atvPcDataSite.TabIndex = 8;
            this.atvPcDataSite.Text = "advTree1";
            this.atvPcDataSite.AfterExpand += new AdvTreeNodeEventHandler(this.atvPcDataSite_AfterExpand);
            this.atvPcDataSite.NodeClick += new TreeNodeMouseEventHandler(this.atvPcDataSite_NodeClick);
            // nodeConnector2
            this.nodeConnector2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.nodeConnector2.LineColor = Color.White;
            this.nodeConnector2.LineWidth = 0;
            // elementStyle1
            this.elementStyle1.CornerType = eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = SystemColors.ControlText;
            // panel4
            this.panel4.BackColor = SystemColors.ControlDark;
            this.panel4.Controls.Add(this.btnSortSite);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(210, 20);
            this.panel4.TabIndex = 7;
            // btnSortSite
            this.btnSortSite.Image = Properties.Resources.empty1;
            this.btnSortSite.ImeMode = ImeMode.NoControl;
            this.btnSortSite.Location = new Point(5, 4);
            this.btnSortSite.Name = "btnSortSite";
            this.btnSortSite.Size = new Size(20, 13);
            this.btnSortSite.TabIndex = 2;
            this.btnSortSite.TabStop = false;
            this.btnSortSite.Click += new EventHandler(this.btnSortSite_Click);
            // label18
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.label18.ForeColor = Color.White;
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(28, 3);
            this.label18.Name = "label18";
            this.label18.Size = new Size(28, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "Site";
            // btnPCDataAnalysis
            this.btnPCDataAnalysis.AccessibleRole = AccessibleRole.PushButton;
            this.btnPCDataAnalysis.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPCDataAnalysis.BackColor = Color.FromArgb(((Int32) (((Byte) (69)))), ((Int32) (((Byte) (72)))),
                                                              ((Int32) (((Byte) (77)))));
            this.btnPCDataAnalysis.BackgroundImageLayout = ImageLayout.None;
            this.btnPCDataAnalysis.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPCDataAnalysis.FocusCuesEnabled = false;
            this.btnPCDataAnalysis.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.btnPCDataAnalysis.HotTrackingStyle = eHotTrackingStyle.Image;
            this.btnPCDataAnalysis.HoverImage = Properties.Resources.analysis_1;
            this.btnPCDataAnalysis.Image = Properties.Resources.analysis;
            this.btnPCDataAnalysis.Location = new Point(453, 4);
            this.btnPCDataAnalysis.Margin = new Padding(0);
            this.btnPCDataAnalysis.Name = "btnPCDataAnalysis";
            this.btnPCDataAnalysis.Size = new Size(130, 22);
            this.btnPCDataAnalysis.TabIndex = 10;
            this.btnPCDataAnalysis.Text = "Analysis";
            this.btnPCDataAnalysis.TextColor = Color.White;
            this.btnPCDataAnalysis.Visible = true;
            this.btnPCDataAnalysis.Click += new EventHandler(this.btnPCDataAnalysis_Click);
            // btnPCDataDelete
            this.btnPCDataDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnPCDataDelete.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPCDataDelete.BackColor = Color.FromArgb(((Int32) (((Byte) (69)))), ((Int32) (((Byte) (72)))),
                                                             ((Int32) (((Byte) (77)))));
            this.btnPCDataDelete.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPCDataDelete.FocusCuesEnabled = false;
            this.btnPCDataDelete.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.btnPCDataDelete.HotTrackingStyle = eHotTrackingStyle.Image;
            this.btnPCDataDelete.HoverImage = Properties.Resources.delete_1;
            this.btnPCDataDelete.Image = Properties.Resources.delete;
            this.btnPCDataDelete.Location = new Point(852, 4);
            this.btnPCDataDelete.Margin = new Padding(0);
            this.btnPCDataDelete.Name = "btnPCDataDelete";
            this.btnPCDataDelete.Size = new Size(130, 22);
            this.btnPCDataDelete.TabIndex = 9;
            this.btnPCDataDelete.Text = "Delete";
            this.btnPCDataDelete.TextColor = Color.White;
            this.btnPCDataDelete.Visible = false;
            this.btnPCDataDelete.Click += new EventHandler(this.btnPCDataDelete_Click);
            // btnPCDataExport
            this.btnPCDataExport.AccessibleRole = AccessibleRole.PushButton;
            this.btnPCDataExport.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPCDataExport.BackColor = Color.FromArgb(((Int32) (((Byte) (69)))), ((Int32) (((Byte) (72)))),
                                                             ((Int32) (((Byte) (77)))));
            this.btnPCDataExport.BackgroundImageLayout = ImageLayout.None;
            this.btnPCDataExport.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPCDataExport.FocusCuesEnabled = false;
            this.btnPCDataExport.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.btnPCDataExport.HotTrackingStyle = eHotTrackingStyle.Image;
            this.btnPCDataExport.HoverImage = Properties.Resources.export_1;
            this.btnPCDataExport.Image = Properties.Resources.export;
            this.btnPCDataExport.Location = new Point(719, 4);
            this.btnPCDataExport.Margin = new Padding(0);
            this.btnPCDataExport.Name = "btnPCDataExport";
            this.btnPCDataExport.Size = new Size(130, 22);
            this.btnPCDataExport.TabIndex = 8;
            this.btnPCDataExport.Text = "Export";
            this.btnPCDataExport.TextColor = Color.White;
            this.btnPCDataExport.Visible = false;
            this.btnPCDataExport.Click += new EventHandler(this.btnPCDataExport_Click);
            // btnPCDataImport
            this.btnPCDataImport.AccessibleRole = AccessibleRole.PushButton;
            this.btnPCDataImport.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPCDataImport.BackColor = Color.FromArgb(((Int32) (((Byte) (69)))), ((Int32) (((Byte) (72)))),
                                                             ((Int32) (((Byte) (77)))));
            this.btnPCDataImport.BackgroundImageLayout = ImageLayout.None;
            this.btnPCDataImport.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPCDataImport.FocusCuesEnabled = false;
            this.btnPCDataImport.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            this.btnPCDataImport.HotTrackingStyle = eHotTrackingStyle.Image;
            this.btnPCDataImport.HoverImage = Properties.Resources.download_1;
            this.btnPCDataImport.Image = Properties.Resources.download;
            this.btnPCDataImport.Location = new Point(586, 4);
            this.btnPCDataImport.Margin = new Padding(0);
            this.btnPCDataImport.Name = "btnPCDataImport";
            this.btnPCDataImport.Size = new Size(130, 22);
            this.btnPCDataImport.TabIndex = 7;
            this.btnPCDataImport.Text = "Import";
            this.btnPCDataImport.TextColor = Color.White;
            this.btnPCDataImport.Visible = false;
            this.btnPCDataImport.Click += new EventHandler(this.btnPCDataImport_Click);
            // TabMainPC
            this.TabMainPC.AttachedControl = this.superTabControlPanelPC;
            this.TabMainPC.GlobalItem = false;
            this.TabMainPC.Name = "TabMainPC";
            this.TabMainPC.SelectedTabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            superTabLinearGradientColorTable7.Colors = new[]
                                                           {
                                                               Color.Gray
                                                           };
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable5.Text = Color.White;
            superTabColorStates3.MouseOver = superTabItemStateColorTable5;
            superTabLinearGradientColorTable8.Colors = new[]
                                                           {
                                                               Color.Gray
                                                           };
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable8;
            superTabItemStateColorTable6.Text = Color.White;
            superTabColorStates3.Normal = superTabItemStateColorTable6;
            superTabLinearGradientColorTable9.Colors = new[]
                                                           {
                                                               Color.FromArgb(((Int32) (((Byte) (69)))),
                                                                              ((Int32) (((Byte) (72)))),
                                                                              ((Int32) (((Byte) (77)))))
                                                           };
            superTabItemStateColorTable7.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable7.Text = Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable7;
            superTabLinearGradientColorTable10.Colors = new[]
                                                            {
                                                                Color.FromArgb(((Int32) (((Byte) (69)))),
                                                                               ((Int32) (((Byte) (72)))),
                                                                               ((Int32) (((Byte) (77)))))
                                                            };
            superTabItemStateColorTable8.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable8.Text = Color.White;
            superTabColorStates3.SelectedMouseOver = superTabItemStateColorTable8;
            superTabItemColorTable2.Default = superTabColorStates3;
            this.TabMainPC.TabColor = superTabItemColorTable2;
            this.TabMainPC.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            this.TabMainPC.Text = "PC";
            // superTabControlPanel5
            this.superTabControlPanel5.Controls.Add(this.tableLayoutPanel1);
            this.superTabControlPanel5.Controls.Add(this.panel3);
            this.superTabControlPanel5.Controls.Add(this.pictureBox3);
            this.superTabControlPanel5.Dock = DockStyle.Fill;
            this.superTabControlPanel5.Location = new Point(0, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            superTabLinearGradientColorTable11.Colors = new[]
                                                            {
                                                                Color.White
                                                            };
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable11;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel5.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel5.Size = new Size(984, 525);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.TabMainAbout;
            // pictureBox3
            this.pictureBox3.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.pictureBox3.BackColor = Color.White;
            this.pictureBox3.BackgroundImage = Properties.Resources.Capture;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.ImeMode = ImeMode.NoControl;
            this.pictureBox3.Location = new Point(14, 80);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(964, 218);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // TabMainAbout
            this.TabMainAbout.AttachedControl = this.superTabControlPanel5;
            this.TabMainAbout.GlobalItem = false;
            this.TabMainAbout.Name = "TabMainAbout";
            this.TabMainAbout.SelectedTabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            superTabLinearGradientColorTable12.Colors = new[]
                                                            {
                                                                Color.Gray
                                                            };
            superTabItemStateColorTable10.Background = superTabLinearGradientColorTable12;
            superTabItemStateColorTable10.Text = Color.White;
            superTabColorStates4.MouseOver = superTabItemStateColorTable10;
            superTabLinearGradientColorTable13.Colors = new[]
                                                            {
                                                                Color.Gray
                                                            };
            superTabItemStateColorTable11.Background = superTabLinearGradientColorTable13;
            superTabItemStateColorTable11.Text = Color.White;
            superTabColorStates4.Normal = superTabItemStateColorTable11;
            superTabLinearGradientColorTable14.Colors = new[]
                                                            {
                                                                Color.FromArgb(((Int32) (((Byte) (69)))),
                                                                               ((Int32) (((Byte) (72)))),
                                                                               ((Int32) (((Byte) (77)))))
                                                            };
            superTabItemStateColorTable12.Background = superTabLinearGradientColorTable14;
            superTabItemStateColorTable12.Text = Color.White;
            superTabColorStates4.Selected = superTabItemStateColorTable12;
            superTabLinearGradientColorTable15.Colors = new[]
                                                            {
                                                                Color.FromArgb(((Int32) (((Byte) (69)))),
                                                                               ((Int32) (((Byte) (72)))),
                                                                               ((Int32) (((Byte) (77)))))
                                                            };
            superTabItemStateColorTable9.Background = superTabLinearGradientColorTable15;
            superTabItemStateColorTable9.Text = Color.White;
            superTabColorStates4.SelectedMouseOver = superTabItemStateColorTable9;
            superTabItemColorTable3.Default = superTabColorStates4;
            this.TabMainAbout.TabColor = superTabItemColorTable3;
            this.TabMainAbout.TabFont = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            this.TabMainAbout.Text = "About";
            // node4
            this.node4.Name = "node4";
            this.node4.Text = "Node4";
            // node6
            this.node6.FullRowBackground = true;
            this.node6.Name = "node6";
            this.node6.Text = "Node6";
            // node5
            this.node5.Expanded = true;
            this.node5.FullRowBackground = true;
            this.node5.Name = "node5";
            this.node5.Style = this.ChildNoteNormal;
            this.node5.StyleSelected = this.ChildNoteStyleSelected;
            this.node5.Text = "Node5";
            // node8
            this.node8.FullRowBackground = true;
            this.node8.Name = "node8";
            this.node8.Style = this.ChildNoteNormal;
            this.node8.Text = "Node8";
            // node7
            this.node7.FullRowBackground = true;
            this.node7.Name = "node7";
            this.node7.Style = this.ChildNoteNormal;
            this.node7.StyleSelected = this.ChildNoteStyleSelected;
            this.node7.Text = "Node7";
            // node3
            this.node3.Expanded = true;
            this.node3.FullRowBackground = true;
            this.node3.Name = "node3";
            this.node3.Nodes.AddRange(new[]
                                          {
                                              this.node5,
                                              this.node6
                                          });
            this.node3.Style = this.ChildNoteNormal;
            this.node3.StyleSelected = this.ChildNoteStyleSelected;
            this.node3.Text = "Node3";
            // timer1
            this.timer1.Interval = 1500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // OFD
            this.OFD.Filter = "*.csv|*.csv";
            // errorProviderDeviceID
            this.errorProviderDeviceID.ContainerControl = this;
            // formMain
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(((Int32) (((Byte) (45)))), ((Int32) (((Byte) (45)))),
                                             ((Int32) (((Byte) (45)))));
            this.ClientSize = new Size(984, 571);
            this.Controls.Add(this.superTabControlMain);
            this.Controls.Add(this.StatusBarButtom);
            this.Controls.Add(this.menuMainTop);
            this.Font = new Font("Arial", 9F);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMainTop;
            this.MinimumSize = new Size(1000, 600);
            this.Name = "formMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vantor Battery Management";
            this.FormClosing += new FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new EventHandler(this.formMain_Load);
            this.menuMainTop.ResumeLayout(false);
            this.menuMainTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize) (this.pictureBox2)).EndInit();
            ((ISupportInitialize) (this.pictureBox1)).EndInit();
            ((ISupportInitialize) (this.superTabControlInstrument)).EndInit();
            this.superTabControlInstrument.ResumeLayout(false);
            this.superTabControlPanelSequence.ResumeLayout(false);
            this.expandablePanelSequenceTemplate.ResumeLayout(false);
            this.expandablePanelSequenceData.ResumeLayout(false);
            this.panelProfileInfosParent.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelInstrumentDate.ResumeLayout(false);
            ((ISupportInitialize) (this.aTreeInstDate)).EndInit();
            this.panelnstDataTitle.ResumeLayout(false);
            this.panelnstDataTitle.PerformLayout();
            ((ISupportInitialize) (this.sortBtnSequenceDate)).EndInit();
            this.superTabControlPanelMeter.ResumeLayout(false);
            this.expandablePanelMeterAUX.ResumeLayout(false);
            ((ISupportInitialize) (this.meterDataGridAux)).EndInit();
            this.expandablePanelMeterRipple.ResumeLayout(false);
            ((ISupportInitialize) (this.meterDataGridRipple)).EndInit();
            this.expandablePanelMeterVAC.ResumeLayout(false);
            ((ISupportInitialize) (this.meterDataGridVac)).EndInit();
            this.expandablePanelMeterVDC.ResumeLayout(false);
            ((ISupportInitialize) (this.meterDataGridVDC)).EndInit();
            this.expandablePanelMeterBattery.ResumeLayout(false);
            ((ISupportInitialize) (this.meterDataGridBattery)).EndInit();
            this.contentMenuProfile.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.StatusBarButtom.ResumeLayout(false);
            this.StatusBarButtom.PerformLayout();
            ((ISupportInitialize) (this.superTabControlMain)).EndInit();
            this.superTabControlMain.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanelPC.ResumeLayout(false);
            this.expandablePanelPCOwner.ResumeLayout(false);
            this.expandablePanelPCOwner.PerformLayout();
            ((ISupportInitialize) (this.dgOwner)).EndInit();
            this.expandablePanelPCThreshold.ResumeLayout(false);
            this.expandablePanelPCData.ResumeLayout(false);
            this.panelinData.ResumeLayout(false);
            this.panelPCDataDetailMain.ResumeLayout(false);
            this.epPDStrap.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDAStrip)).EndInit();
            this.epPDAux.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDAAux)).EndInit();
            this.epPDRipple.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDARipple)).EndInit();
            this.epPDVac.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDAVac)).EndInit();
            this.epPDVdc.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDAVdc)).EndInit();
            this.epPDDischarge.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDADiscVolt)).EndInit();
            this.epPDBattery.ResumeLayout(false);
            ((ISupportInitialize) (this.dgDABattery)).EndInit();
            this.panelPCDataProfileMain.ResumeLayout(false);
            this.panelPCDataProfileMain.PerformLayout();
            this.panelPCDataNotes.ResumeLayout(false);
            this.panelPCDataNotes.PerformLayout();
            ((ISupportInitialize) (this.tvStyleTemplate)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelPCDataSiteMain.ResumeLayout(false);
            ((ISupportInitialize) (this.atvPcDataSite)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize) (this.btnSortSite)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((ISupportInitialize) (this.pictureBox3)).EndInit();
            ((ISupportInitialize) (this.errorProviderDeviceID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
