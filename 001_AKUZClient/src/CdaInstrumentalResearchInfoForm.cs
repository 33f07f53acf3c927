/*
 * Provides the editing panel for a CDA_INSTRUMENTAL_RESEARCH_INFO object, which it reads through
 * DataObjectAtPath. CustomInitControls binds date boxes, time boxes, a link box and a list of
 * child services to fields of that object. The date boxes and their paired time boxes are kept in
 * step through CDAGreenBaseForm helpers in the OnEdited handlers. Services are added or edited in
 * a separate form, always against a clone. The clone is merged back, and the form refreshed and
 * marked dirty, only when that form returns a service object.
 */
using AKUZ.Entities;
using PriteTra.UI;
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    ///     Форма для редактирования информации об инструментальном исследовании
    /// </summary>
    public class CdaInstrumentalResearchInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibDateBox ResearchDateStartVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ResearchStopDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaInstrumentalResearchServicesDbcListView2;
        private System.Windows.Forms.Label ResearchDateStartLabel;
        private System.Windows.Forms.Label ResearchStopDateLabel;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label CdaInstrumentalResearchServicesLabel;
        /// <summary>
        /// The time boxes are bound to separate time fields (siaResearchTimeStart,
        /// siaResearchStopTime), apart from the date fields, and display values as "HH:mm".
        /// </summary>
        private VCLibDateBox BeginTimeDateBox;
        private VCLibDateBox EndTimeDateBox;

        /// <summary>
        /// Cast again on every access, so it throws InvalidCastException if the form is bound to
        /// any other data type.
        /// </summary>
        private CDA_INSTRUMENTAL_RESEARCH_INFO CdaInstrumentalResearchInfo => (CDA_INSTRUMENTAL_RESEARCH_INFO)DataObjectAtPath;

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaInstrumentalResearchInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it; the time boxes also get
        /// their format flag set before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            ResearchDateStartVCLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchDateStart);
            Connect(ResearchDateStartVCLibDateBox);
            ResearchStopDateVCLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchStopDate);
            Connect(ResearchStopDateVCLibDateBox);
            EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO.sipEhrRusQbreemvdru);
            Connect(EhrRusQbreemvdruVCLibLinkBox);
            // The list view takes a Path object built from the collection field constant, where
            // the other controls take the constant itself.
            CdaInstrumentalResearchServicesDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(CDA_INSTRUMENTAL_RESEARCH_INFO.sicCdaInstrumentalResearchServices));
            Connect(CdaInstrumentalResearchServicesDbcListView2);
                
            BeginTimeDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchTimeStart);
            // Overrides the true set in InitializeComponent, so the time box is not edited in
            // short date format.
            BeginTimeDateBox.EditTextInShortDateFromat = false;
            Connect(BeginTimeDateBox);

            EndTimeDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchStopTime);
            EndTimeDateBox.EditTextInShortDateFromat = false;
            Connect(EndTimeDateBox);
        }

        /// <summary>
        /// After the start date changes, the start date and start time are passed with
        /// BeginTimeDateBox to the shared helper.
        /// </summary>
        private void ResearchDateStartVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.SetTimeToControl(CdaInstrumentalResearchInfo.ResearchDateStart,
                CdaInstrumentalResearchInfo.ResearchTimeStart, BeginTimeDateBox);
        }

        /// <summary>
        /// Same pairing for the stop date, stop time and EndTimeDateBox.
        /// </summary>
        private void ResearchStopDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.SetTimeToControl(CdaInstrumentalResearchInfo.ResearchStopDate,
                CdaInstrumentalResearchInfo.ResearchStopTime, EndTimeDateBox);
        }

        private void CdaInstrumentalResearchServicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The whole info object is cloned, so the new child exists only in the copy until the
            // service form returns a service.
            var CDA_INSTRUMENTAL_RESEARCH_INFO =
                CdaInstrumentalResearchInfo.Clone() as CDA_INSTRUMENTAL_RESEARCH_INFO;
            var CDA_INSTRUMENTAL_RESEARCH_SERVICE =
                CDA_INSTRUMENTAL_RESEARCH_INFO.CdaInstrumentalResearchServices.AddNewChild() as
                    CDA_INSTRUMENTAL_RESEARCH_SERVICE;
            // Run returns an object. Any result that is not a CDA_INSTRUMENTAL_RESEARCH_SERVICE
            // discards the clone and its added child.
            if (
                PriteTra.Processes.UI.OpenFormProcess.Run(CDA_INSTRUMENTAL_RESEARCH_SERVICE, true, null, this, null) is
                    CDA_INSTRUMENTAL_RESEARCH_SERVICE)
            {
                // Merging the clone copies its state, including the new child, into the bound
                // object. The controls are then refreshed and the form is flagged as changed.
                CdaInstrumentalResearchInfo.MergeFrom(CDA_INSTRUMENTAL_RESEARCH_INFO);
                RefreshData();
                SetDirty();
            }
        }

        private void CdaInstrumentalResearchServicesDbcListView2_MouseDoubleClick(object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            // SelectedObject is null when no row is selected or the row holds another type, and
            // then nothing happens.
            var CDA_INSTRUMENTAL_RESEARCH_SERVICE =
                CdaInstrumentalResearchServicesDbcListView2.SelectedObject as CDA_INSTRUMENTAL_RESEARCH_SERVICE;
            if (CDA_INSTRUMENTAL_RESEARCH_SERVICE != null)
            {
                // The selected service is edited as a clone, so a form result other than a service
                // leaves the row unchanged.
                var newData = CDA_INSTRUMENTAL_RESEARCH_SERVICE.Clone() as CDA_INSTRUMENTAL_RESEARCH_SERVICE;
                newData = PriteTra.Processes.UI.OpenFormProcess.Run(newData, true, null, this, null) as
                    CDA_INSTRUMENTAL_RESEARCH_SERVICE;
                if (newData != null)
                {
                    // The edits are merged into the same instance held in the collection rather
                    // than replacing it.
                    CDA_INSTRUMENTAL_RESEARCH_SERVICE.MergeFrom(newData);
                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void BeginTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            // The helper depends on the date: a null start date uses UpdateTimeOnControl, and any
            // other value uses UpdateTimeOnControlWithoutCurrentDate.
            if (CdaInstrumentalResearchInfo.ResearchDateStart.IsNull)
                CDAGreenBaseForm.UpdateTimeOnControl(CdaInstrumentalResearchInfo.ResearchDateStart,
                    CdaInstrumentalResearchInfo.ResearchTimeStart);
            else
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaInstrumentalResearchInfo.ResearchDateStart,
                    CdaInstrumentalResearchInfo.ResearchTimeStart);
        }

        private void EndTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            // Same choice for the stop date and stop time.
            if (CdaInstrumentalResearchInfo.ResearchStopDate.IsNull)
                CDAGreenBaseForm.UpdateTimeOnControl(CdaInstrumentalResearchInfo.ResearchStopDate,
                    CdaInstrumentalResearchInfo.ResearchStopTime);
            else
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaInstrumentalResearchInfo.ResearchStopDate,
                    CdaInstrumentalResearchInfo.ResearchStopTime);
        }

        /// <summary>
        /// Очищает ресурсы, используемые формой.
        /// </summary>
        /// <param name="disposing">
        /// Содержит значение <c>true</c>, если управляемый ресурс 
        /// должен быть освобожден; в противном случае <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base form is always
            // disposed after them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (CdaInstrumentalResearchInfoForm));
            this.ResearchDateStartLabel = new System.Windows.Forms.Label();
            this.ResearchStopDateLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.CdaInstrumentalResearchServicesLabel = new System.Windows.Forms.Label();
            this.ResearchDateStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchStopDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaInstrumentalResearchServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.BeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchDateStartLabel
            // 
            this.ResearchDateStartLabel.AutoSize = true;
            this.ResearchDateStartLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchDateStartLabel.Location = new System.Drawing.Point(6, 10);
            this.ResearchDateStartLabel.Name = "ResearchDateStartLabel";
            this.ResearchDateStartLabel.Size = new System.Drawing.Size(149, 13);
            this.ResearchDateStartLabel.TabIndex = 0;
            this.ResearchDateStartLabel.Text = "Дата начала исследования:";
            // 
            // ResearchStopDateLabel
            // 
            this.ResearchStopDateLabel.AutoSize = true;
            this.ResearchStopDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchStopDateLabel.Location = new System.Drawing.Point(360, 10);
            this.ResearchStopDateLabel.Name = "ResearchStopDateLabel";
            this.ResearchStopDateLabel.Size = new System.Drawing.Size(167, 13);
            this.ResearchStopDateLabel.TabIndex = 2;
            this.ResearchStopDateLabel.Text = "Дата окончания исследования:";
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(6, 36);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(288, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 4;
            this.EhrRusQbreemvdruLabel.Text = "Справочник инструментальных диагностических иссл.:";
            // 
            // CdaInstrumentalResearchServicesLabel
            // 
            this.CdaInstrumentalResearchServicesLabel.AutoSize = true;
            this.CdaInstrumentalResearchServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstrumentalResearchServicesLabel.Location = new System.Drawing.Point(2, 139);
            this.CdaInstrumentalResearchServicesLabel.Name = "CdaInstrumentalResearchServicesLabel";
            this.CdaInstrumentalResearchServicesLabel.Size = new System.Drawing.Size(293, 13);
            this.CdaInstrumentalResearchServicesLabel.TabIndex = 8;
            this.CdaInstrumentalResearchServicesLabel.Text = "Медицинские услуги инструментального исследования:";
            // 
            // ResearchDateStartVCLibDateBox
            // 
            this.ResearchDateStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchDateStartVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateStartVCLibDateBox.Location = new System.Drawing.Point(168, 7);
            this.ResearchDateStartVCLibDateBox.Name = "ResearchDateStartVCLibDateBox";
            this.ResearchDateStartVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.ResearchDateStartVCLibDateBox.TabIndex = 1;
            this.ResearchDateStartVCLibDateBox.OnEdited += new System.EventHandler(this.ResearchDateStartVCLibDateBox_OnEdited);
            // 
            // ResearchStopDateVCLibDateBox
            // 
            this.ResearchStopDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchStopDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchStopDateVCLibDateBox.Location = new System.Drawing.Point(533, 6);
            this.ResearchStopDateVCLibDateBox.Name = "ResearchStopDateVCLibDateBox";
            this.ResearchStopDateVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.ResearchStopDateVCLibDateBox.TabIndex = 3;
            this.ResearchStopDateVCLibDateBox.OnEdited += new System.EventHandler(this.ResearchStopDateVCLibDateBox_OnEdited);
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(306, 33);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(413, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 5;
            // 
            // CdaInstrumentalResearchServicesDbcListView2
            // 
            this.CdaInstrumentalResearchServicesDbcListView2.BackColor = System.Drawing.SystemColors.Window;
            this.CdaInstrumentalResearchServicesDbcListView2.ForceReadOnly = false;
            this.CdaInstrumentalResearchServicesDbcListView2.FullRowSelect = true;
            this.CdaInstrumentalResearchServicesDbcListView2.GridLines = true;
            this.CdaInstrumentalResearchServicesDbcListView2.HideSelection = false;
            this.CdaInstrumentalResearchServicesDbcListView2.Location = new System.Drawing.Point(306, 59);
            this.CdaInstrumentalResearchServicesDbcListView2.Name = "CdaInstrumentalResearchServicesDbcListView2";
            this.CdaInstrumentalResearchServicesDbcListView2.SelectedObject = null;
            this.CdaInstrumentalResearchServicesDbcListView2.ShowItemToolTips = true;
            this.CdaInstrumentalResearchServicesDbcListView2.Size = new System.Drawing.Size(413, 199);
            this.CdaInstrumentalResearchServicesDbcListView2.StyleType = null;
            this.CdaInstrumentalResearchServicesDbcListView2.TabIndex = 9;
            this.CdaInstrumentalResearchServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstrumentalResearchServicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaInstrumentalResearchServicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaInstrumentalResearchServicesDbcListView2_OnAdd);
            this.CdaInstrumentalResearchServicesDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaInstrumentalResearchServicesDbcListView2_MouseDoubleClick);
            // 
            // BeginTimeDateBox
            // 
            this.BeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeDateBox.ButtonVisible = false;
            this.BeginTimeDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.BeginTimeDateBox.Location = new System.Drawing.Point(287, 7);
            this.BeginTimeDateBox.Name = "BeginTimeDateBox";
            this.BeginTimeDateBox.Size = new System.Drawing.Size(67, 20);
            this.BeginTimeDateBox.TabIndex = 12;
            this.BeginTimeDateBox.OnEdited += new System.EventHandler(this.BeginTimeDateBox_OnEdited);
            // 
            // EndTimeDateBox
            // 
            this.EndTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndTimeDateBox.ButtonVisible = false;
            this.EndTimeDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeDateBox.EditTextInShortDateFromat = true;
            this.EndTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.EndTimeDateBox.Location = new System.Drawing.Point(652, 6);
            this.EndTimeDateBox.Name = "EndTimeDateBox";
            this.EndTimeDateBox.Size = new System.Drawing.Size(67, 20);
            this.EndTimeDateBox.TabIndex = 13;
            this.EndTimeDateBox.OnEdited += new System.EventHandler(this.EndTimeDateBox_OnEdited);
            // 
            // CdaInstrumentalResearchInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EndTimeDateBox);
            this.Controls.Add(this.BeginTimeDateBox);
            this.Controls.Add(this.ResearchDateStartLabel);
            this.Controls.Add(this.ResearchDateStartVCLibDateBox);
            this.Controls.Add(this.ResearchStopDateLabel);
            this.Controls.Add(this.ResearchStopDateVCLibDateBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.CdaInstrumentalResearchServicesLabel);
            this.Controls.Add(this.CdaInstrumentalResearchServicesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(727, 265);
            this.MinimumSize = new System.Drawing.Size(727, 265);
            this.Name = "CdaInstrumentalResearchInfoForm";
            this.Size = new System.Drawing.Size(727, 265);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
