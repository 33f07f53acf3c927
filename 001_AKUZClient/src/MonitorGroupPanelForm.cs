/*
 * Edits one monitor group panel record in a form derived from AKUZDataForm, with a text box for
 * the service address, a numeric field for the panel address and a list of linked visit places.
 * The constructor runs the designer code in InitializeComponent to build and lay out the controls.
 * The CustomInitControls override then binds each control to an attribute path and registers it
 * with Connect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Attributes;

using AKUZ.Entities;

using PriteTra.Common;

namespace AKUZ.Client
{
    public class MonitorGroupPanelForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibListView IndicatorPanelLinksAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.Label ServiceAddressLabel;
        private PriteTra.UI.DbcTextBox ServiceAddressDbcTextBox;
        private PriteTra.UI.DbcNumericUpDown PanelAddressDbcNumericUpDown;
        private System.Windows.Forms.Label PanelAddressLabel;
        private System.Windows.Forms.GroupBox PanelLinksGroupBox;

        /// <summary>
        /// Typed view of DataObjectAtPath. The cast goes through object so it compiles whatever the
        /// declared type of that property is, and it throws InvalidCastException at run time if the
        /// bound object is not a MONITOR_GROUP_PANEL.
        /// </summary>
        private MONITOR_GROUP_PANEL MonitorGroupPanel
        {
            get { return (MONITOR_GROUP_PANEL)(object)DataObjectAtPath; }
        }

        public MonitorGroupPanelForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its data path first and is then passed to Connect.
            ServiceAddressDbcTextBox.SetDataPath(MONITOR_GROUP_PANEL.siaServiceAddress);
            Connect(ServiceAddressDbcTextBox);
            PanelAddressDbcNumericUpDown.SetDataPath(INDICATOR_PANEL.siaPanelAddress);
            Connect(PanelAddressDbcNumericUpDown);
            // The list is bound to the indicator panel link collection. Its three attribute paths
            // match the column headers №, Код and Место приема: the panel order, then the code and
            // the description reached through each link's visit place reference.
            IndicatorPanelLinksAkuzListView.SetDataPath(new Path(GROUP_PANEL.sicIndicatorPanelLinks));
            IndicatorPanelLinksAkuzListView.Attributes = new PathsList(
                new Path(INDICATOR_PANEL_LINK.siaPanelOrder),
                new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode),
                new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaPlaceDescription)
                );
            // The Добавить and Удалить link labels above the list are handed to the list view as
            // its add and delete triggers.
            IndicatorPanelLinksAkuzListView.SetAddButton(AddLinkLabel);
            IndicatorPanelLinksAkuzListView.SetDelButton(DelLinkLabel);
            // Rows are sorted by the panel order attribute through VCLibListViewComparer.
            IndicatorPanelLinksAkuzListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(
                new OrderBy(new Path(INDICATOR_PANEL_LINK.siaPanelOrder), false));
            Connect(IndicatorPanelLinksAkuzListView);
            IndicatorPanelLinksAkuzListView.DeleteWithoutConfirming = false;
            IndicatorPanelLinksAkuzListView.SmallImageList = null;
            IndicatorPanelLinksAkuzListView.FormContext = "indicator_panel";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The panel address field accepts 256 to 1000 and starts at 256, so a
        /// value below 256 cannot be entered through this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceAddressLabel = new System.Windows.Forms.Label();
            this.ServiceAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PanelAddressDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.PanelAddressLabel = new System.Windows.Forms.Label();
            this.PanelLinksGroupBox = new System.Windows.Forms.GroupBox();
            this.IndicatorPanelLinksAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).BeginInit();
            this.PanelLinksGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServiceAddressLabel
            // 
            this.ServiceAddressLabel.AutoSize = true;
            this.ServiceAddressLabel.Location = new System.Drawing.Point(6, 6);
            this.ServiceAddressLabel.Name = "ServiceAddressLabel";
            this.ServiceAddressLabel.Size = new System.Drawing.Size(86, 13);
            this.ServiceAddressLabel.TabIndex = 3;
            this.ServiceAddressLabel.Text = "Адрес сервиса:";
            // 
            // ServiceAddressDbcTextBox
            // 
            this.ServiceAddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceAddressDbcTextBox.Location = new System.Drawing.Point(104, 3);
            this.ServiceAddressDbcTextBox.Name = "ServiceAddressDbcTextBox";
            this.ServiceAddressDbcTextBox.ParentControl = null;
            this.ServiceAddressDbcTextBox.Size = new System.Drawing.Size(288, 20);
            this.ServiceAddressDbcTextBox.TabIndex = 0;
            // 
            // PanelAddressDbcNumericUpDown
            // 
            this.PanelAddressDbcNumericUpDown.Location = new System.Drawing.Point(104, 29);
            this.PanelAddressDbcNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.PanelAddressDbcNumericUpDown.Minimum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.PanelAddressDbcNumericUpDown.Name = "PanelAddressDbcNumericUpDown";
            this.PanelAddressDbcNumericUpDown.ParentControl = null;
            this.PanelAddressDbcNumericUpDown.Size = new System.Drawing.Size(61, 20);
            this.PanelAddressDbcNumericUpDown.TabIndex = 1;
            this.PanelAddressDbcNumericUpDown.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            // 
            // PanelAddressLabel
            // 
            this.PanelAddressLabel.AutoSize = true;
            this.PanelAddressLabel.Location = new System.Drawing.Point(6, 31);
            this.PanelAddressLabel.Name = "PanelAddressLabel";
            this.PanelAddressLabel.Size = new System.Drawing.Size(41, 13);
            this.PanelAddressLabel.TabIndex = 4;
            this.PanelAddressLabel.Text = "Адрес:";
            // 
            // PanelLinksGroupBox
            // 
            this.PanelLinksGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelLinksGroupBox.Controls.Add(this.IndicatorPanelLinksAkuzListView);
            this.PanelLinksGroupBox.Controls.Add(this.DelLinkLabel);
            this.PanelLinksGroupBox.Controls.Add(this.AddLinkLabel);
            this.PanelLinksGroupBox.Location = new System.Drawing.Point(3, 55);
            this.PanelLinksGroupBox.Name = "PanelLinksGroupBox";
            this.PanelLinksGroupBox.Size = new System.Drawing.Size(395, 222);
            this.PanelLinksGroupBox.TabIndex = 2;
            this.PanelLinksGroupBox.TabStop = false;
            this.PanelLinksGroupBox.Text = "Обслуживаемые кабинеты";
            // 
            // IndicatorPanelLinksAkuzListView
            // 
            this.IndicatorPanelLinksAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IndicatorPanelLinksAkuzListView.BackColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelLinksAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.IndicatorPanelLinksAkuzListView.FocusColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelLinksAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.IndicatorPanelLinksAkuzListView.FullRowSelect = true;
            this.IndicatorPanelLinksAkuzListView.GridLines = true;
            this.IndicatorPanelLinksAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.IndicatorPanelLinksAkuzListView.HideSelection = false;
            this.IndicatorPanelLinksAkuzListView.Location = new System.Drawing.Point(6, 30);
            this.IndicatorPanelLinksAkuzListView.MultiSelect = false;
            this.IndicatorPanelLinksAkuzListView.Name = "IndicatorPanelLinksAkuzListView";
            this.IndicatorPanelLinksAkuzListView.ParentControl = null;
            this.IndicatorPanelLinksAkuzListView.SelectedObject = null;
            this.IndicatorPanelLinksAkuzListView.ShowItemToolTips = true;
            this.IndicatorPanelLinksAkuzListView.Size = new System.Drawing.Size(383, 186);
            this.IndicatorPanelLinksAkuzListView.StyleType = null;
            this.IndicatorPanelLinksAkuzListView.TabIndex = 2;
            this.IndicatorPanelLinksAkuzListView.UseCompatibleStateImageBehavior = false;
            this.IndicatorPanelLinksAkuzListView.View = System.Windows.Forms.View.Details;
            this.IndicatorPanelLinksAkuzListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "№";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Код";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Место приема";
            this.columnHeader3.Width = 220;
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(339, 13);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 1;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(276, 13);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 0;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // MonitorGroupPanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelLinksGroupBox);
            this.Controls.Add(this.PanelAddressDbcNumericUpDown);
            this.Controls.Add(this.PanelAddressLabel);
            this.Controls.Add(this.ServiceAddressLabel);
            this.Controls.Add(this.ServiceAddressDbcTextBox);
            this.MinimumSize = new System.Drawing.Size(401, 285);
            this.Name = "MonitorGroupPanelForm";
            this.Size = new System.Drawing.Size(401, 285);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).EndInit();
            this.PanelLinksGroupBox.ResumeLayout(false);
            this.PanelLinksGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
