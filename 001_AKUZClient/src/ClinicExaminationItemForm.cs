/*
 * Edits one CLINIC_EXAMINATION_ITEM. CustomInitControls binds each input control to an attribute
 * path of the item and connects it to the form. The info list shows the item's EVVEVIK_DISP_INFO
 * collection. The button creates a new EXAMINATION_BASE for the patient and links it to the item
 * only when the opened form returns a result; if the item already has one, the button opens it
 * instead. GetRequiredAttributes adds the patient's ambulance-card events path, and the button
 * handler passes the part of the required attributes under that path to the form it opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class ClinicExaminationItemForm : AKUZDataForm
    {
        private IContainer components;
        private Label PatientLabel;
        private Label BranchLabel;
        private Label StatusLabel;
        private Label DateVisitedLabel;
        private Label TimeStartLabel;
        private Label TimeEndLabel;
        private Label EmailLabel;
        private Label AcceptDateLabel;
        private Label ClinicalExaminationBaseLabel;
        private Label ClinicExaminationEntryLabel;
        private Label ExaminationBaseLabel;
        private VCLibLinkBox PatientVCLibLinkBox;
        private VCLibLinkBox BranchVCLibLinkBox;
        private DbcComboBoxTbl StatusDbcComboBoxTbl;
        private VCLibDateBox DateVisitedVCLibDateBox;
        private VCLibDateBox TimeStartVCLibDateBox;
        private VCLibDateBox TimeEndVCLibDateBox;
        private DbcTextBox EmailDbcTextBox;
        private VCLibDateBox AcceptDateVCLibDateBox;
        private VCLibLinkBox ClinicalExaminationBaseVCLibLinkBox;
        private VCLibLinkBox ClinicExaminationEntryVCLibLinkBox;
        private VCLibLinkBox ExaminationBaseVCLibLinkBox;
        private Button GetExaminationButton;
        private VCLibListView InfoList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label1;
        private VCLibDateBox TimePlannedDateBox;

        #region Properties

        /// <summary>
        /// Casts whatever object the form is bound to, so an object of another type at that path
        /// throws InvalidCastException on every access.
        /// </summary>
        private CLINIC_EXAMINATION_ITEM ClinicExaminationItem
        {
            get { return (CLINIC_EXAMINATION_ITEM)DataObjectAtPath; }
        }

        #endregion

        #region Costructor&Destructor

        public ClinicExaminationItemForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each control is given its attribute path before Connect registers it with the form, and
        /// every pair keeps that order.
        /// </summary>
        protected override void CustomInitControls()
        {
            PatientVCLibLinkBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.sipPatient);
            Connect(PatientVCLibLinkBox);

            BranchVCLibLinkBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.sipBranch);
            Connect(BranchVCLibLinkBox);

            StatusDbcComboBoxTbl.SetDataPath(
                CLINIC_EXAMINATION_ITEM.sichStatus);
            Connect(StatusDbcComboBoxTbl);

            DateVisitedVCLibDateBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaDateVisited);
            Connect(DateVisitedVCLibDateBox);

            TimeStartVCLibDateBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaTimeStart);
            Connect(TimeStartVCLibDateBox);

            TimeEndVCLibDateBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaTimeEnd);
            Connect(TimeEndVCLibDateBox);

            TimePlannedDateBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp);
            Connect(TimePlannedDateBox);

            EmailDbcTextBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaEmail);
            Connect(EmailDbcTextBox);

            AcceptDateVCLibDateBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.siaAcceptDate);
            Connect(AcceptDateVCLibDateBox);

            ClinicalExaminationBaseVCLibLinkBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase);
            Connect(ClinicalExaminationBaseVCLibLinkBox);

            ClinicExaminationEntryVCLibLinkBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry);
            Connect(ClinicExaminationEntryVCLibLinkBox);

            ExaminationBaseVCLibLinkBox.SetDataPath(
                CLINIC_EXAMINATION_ITEM.silExaminationBase);
            Connect(ExaminationBaseVCLibLinkBox);

            // The four attributes are added in the same order as the four column headers are added
            // to InfoList in InitializeComponent (date, channel, type, result), so keep both
            // orders together when changing either.
            InfoList.SetDataPath(new Path(CLINIC_EXAMINATION_ITEM.sicEvvevikDispInfos));
            PathsList infoAttr = new PathsList();
            infoAttr.Add(EVVEVIK_DISP_INFO.siaD_INF);
            infoAttr.Add(EVVEVIK_DISP_INFO.sichF_INF);
            infoAttr.Add(EVVEVIK_DISP_INFO.sichTIP_INFO);
            infoAttr.Add(EVVEVIK_DISP_INFO.siaRESULT);
            InfoList.Attributes = infoAttr;
            Connect(InfoList);
        }

        /// <summary>
        /// Branches on whether the item already has an examination case: null creates and offers a
        /// new one, otherwise the existing one is opened.
        /// </summary>
        private void GetExaminationButton_Click(object sender, EventArgs e)
        {
            if (ClinicExaminationItem.ExaminationBase == null)
            {
                EXAMINATION_BASE newContact =
                    (EXAMINATION_BASE)BaseObject.GetInstance("AKUZ.EXAMINATION_BASE", true);

                // Assumes the item has a patient and the patient an ambulance card; ambCard is the
                // same reference, so the fetch below also fills the card that is cloned
                // afterwards.
                AMBULANCE_CARD oldAmbCard = (AMBULANCE_CARD)ClinicExaminationItem.Patient.GetAttribute(PATIENT.sipAmbulanceCard);
                AMBULANCE_CARD ambCard = oldAmbCard;
                // Requests the card's state together with its responsible post, so the null checks
                // below see loaded values rather than unfetched ones.
                PathsCollection fetchAtts = new PathsCollection();
                fetchAtts.Add(new Path(AMBULANCE_CARD.sipState, STATE.sipResponsiblePost));
                oldAmbCard.FetchAttributes = fetchAtts;
                oldAmbCard.Fetch(false);

                // The post is copied only when both the state and its responsible post exist;
                // otherwise Post keeps whatever GetInstance gave it.
                if (oldAmbCard.State != null && oldAmbCard.State.ResponsiblePost != null)
                    newContact.Post = oldAmbCard.State.ResponsiblePost.GetTheSame(newContact.Apartment);

                // The new case gets a clone of the fetched card rather than the patient's own card
                // object.
                newContact.AmbulanceCard = (AMBULANCE_CARD)ambCard.Clone();
                PathsCollection rAtts = GetRequiredAttributes(null).
                    GetCollection(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
                // The new case is opened with the "operator" string. It is linked only when the
                // process result holds a non-null "UIProcessParameters.DefaultResult"; otherwise
                // it is dropped and the item stays unchanged.
                if (OpenFormProcess.Create(newContact, true, "operator", rAtts).Run()["UIProcessParameters.DefaultResult"] != null)
                {
                    ClinicExaminationItem.ExaminationBase = newContact;
                    // SetDirty marks the form as changed. The new button caption and the link box
                    // refresh show the case that was just linked.
                    SetDirty();
                    GetExaminationButton.Text = "Открыть случай";
                    ExaminationBaseVCLibLinkBox.RefreshData();
                }
            }
            else
            {
                // The existing case is opened with the "doctor" string, and its result is not
                // checked.
                PathsCollection rAtts = GetRequiredAttributes(null).
                    GetCollection(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
                OpenFormProcess.Run(ClinicExaminationItem.ExaminationBase, true, "doctor", rAtts);
            }
        }

        /// <summary>
        /// Appends the patient, ambulance card and events path to the base list, so these are
        /// fetched with the item and the button handler can pass them on.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents));
            return pc;
        }

        #endregion

        #region Код сгенерированный конструктором

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PatientLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.DateVisitedLabel = new System.Windows.Forms.Label();
            this.TimeStartLabel = new System.Windows.Forms.Label();
            this.TimeEndLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.AcceptDateLabel = new System.Windows.Forms.Label();
            this.ClinicalExaminationBaseLabel = new System.Windows.Forms.Label();
            this.ClinicExaminationEntryLabel = new System.Windows.Forms.Label();
            this.ExaminationBaseLabel = new System.Windows.Forms.Label();
            this.PatientVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DateVisitedVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AcceptDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ClinicalExaminationBaseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClinicExaminationEntryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationBaseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GetExaminationButton = new System.Windows.Forms.Button();
            this.InfoList = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TimePlannedDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(3, 6);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(53, 13);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.Text = "Пациент:";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(292, 59);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(51, 13);
            this.BranchLabel.TabIndex = 10;
            this.BranchLabel.Text = "Филиал:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(3, 85);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(114, 13);
            this.StatusLabel.TabIndex = 12;
            this.StatusLabel.Text = "Статус прохождения:";
            // 
            // DateVisitedLabel
            // 
            this.DateVisitedLabel.AutoSize = true;
            this.DateVisitedLabel.Location = new System.Drawing.Point(3, 111);
            this.DateVisitedLabel.Name = "DateVisitedLabel";
            this.DateVisitedLabel.Size = new System.Drawing.Size(106, 13);
            this.DateVisitedLabel.TabIndex = 14;
            this.DateVisitedLabel.Text = "Дата прохождения:";
            // 
            // TimeStartLabel
            // 
            this.TimeStartLabel.AutoSize = true;
            this.TimeStartLabel.Location = new System.Drawing.Point(292, 111);
            this.TimeStartLabel.Name = "TimeStartLabel";
            this.TimeStartLabel.Size = new System.Drawing.Size(47, 13);
            this.TimeStartLabel.TabIndex = 16;
            this.TimeStartLabel.Text = "Начало:";
            // 
            // TimeEndLabel
            // 
            this.TimeEndLabel.AutoSize = true;
            this.TimeEndLabel.Location = new System.Drawing.Point(455, 111);
            this.TimeEndLabel.Name = "TimeEndLabel";
            this.TimeEndLabel.Size = new System.Drawing.Size(65, 13);
            this.TimeEndLabel.TabIndex = 18;
            this.TimeEndLabel.Text = "Окончание:";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(3, 33);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(38, 13);
            this.EmailLabel.TabIndex = 2;
            this.EmailLabel.Text = "E-mail:";
            // 
            // AcceptDateLabel
            // 
            this.AcceptDateLabel.AutoSize = true;
            this.AcceptDateLabel.Location = new System.Drawing.Point(3, 59);
            this.AcceptDateLabel.Name = "AcceptDateLabel";
            this.AcceptDateLabel.Size = new System.Drawing.Size(158, 13);
            this.AcceptDateLabel.TabIndex = 4;
            this.AcceptDateLabel.Text = "Дата ответа на уведомление:";
            // 
            // ClinicalExaminationBaseLabel
            // 
            this.ClinicalExaminationBaseLabel.AutoSize = true;
            this.ClinicalExaminationBaseLabel.Location = new System.Drawing.Point(292, 33);
            this.ClinicalExaminationBaseLabel.Name = "ClinicalExaminationBaseLabel";
            this.ClinicalExaminationBaseLabel.Size = new System.Drawing.Size(88, 13);
            this.ClinicalExaminationBaseLabel.TabIndex = 8;
            this.ClinicalExaminationBaseLabel.Text = "Анкетирование:";
            // 
            // ClinicExaminationEntryLabel
            // 
            this.ClinicExaminationEntryLabel.AutoSize = true;
            this.ClinicExaminationEntryLabel.Location = new System.Drawing.Point(292, 6);
            this.ClinicExaminationEntryLabel.Name = "ClinicExaminationEntryLabel";
            this.ClinicExaminationEntryLabel.Size = new System.Drawing.Size(47, 13);
            this.ClinicExaminationEntryLabel.TabIndex = 6;
            this.ClinicExaminationEntryLabel.Text = "Запись:";
            // 
            // ExaminationBaseLabel
            // 
            this.ExaminationBaseLabel.AutoSize = true;
            this.ExaminationBaseLabel.Location = new System.Drawing.Point(3, 161);
            this.ExaminationBaseLabel.Name = "ExaminationBaseLabel";
            this.ExaminationBaseLabel.Size = new System.Drawing.Size(119, 13);
            this.ExaminationBaseLabel.TabIndex = 22;
            this.ExaminationBaseLabel.Text = "Медицинский осмотр:";
            // 
            // PatientVCLibLinkBox
            // 
            this.PatientVCLibLinkBox.EnteredText = "";
            this.PatientVCLibLinkBox.Location = new System.Drawing.Point(62, 3);
            this.PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
            this.PatientVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PatientVCLibLinkBox.TabIndex = 1;
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(385, 56);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(225, 20);
            this.BranchVCLibLinkBox.TabIndex = 11;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(167, 81);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(443, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 13;
            // 
            // DateVisitedVCLibDateBox
            // 
            this.DateVisitedVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVisitedVCLibDateBox.Location = new System.Drawing.Point(167, 108);
            this.DateVisitedVCLibDateBox.Name = "DateVisitedVCLibDateBox";
            this.DateVisitedVCLibDateBox.Size = new System.Drawing.Size(119, 20);
            this.DateVisitedVCLibDateBox.TabIndex = 15;
            // 
            // TimeStartVCLibDateBox
            // 
            this.TimeStartVCLibDateBox.ButtonVisible = false;
            this.TimeStartVCLibDateBox.DateTimeFormat = "HH:mm:ss";
            this.TimeStartVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeStartVCLibDateBox.Location = new System.Drawing.Point(385, 108);
            this.TimeStartVCLibDateBox.Name = "TimeStartVCLibDateBox";
            this.TimeStartVCLibDateBox.Size = new System.Drawing.Size(64, 20);
            this.TimeStartVCLibDateBox.TabIndex = 17;
            // 
            // TimeEndVCLibDateBox
            // 
            this.TimeEndVCLibDateBox.ButtonVisible = false;
            this.TimeEndVCLibDateBox.DateTimeFormat = "HH:mm:ss";
            this.TimeEndVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeEndVCLibDateBox.Location = new System.Drawing.Point(546, 108);
            this.TimeEndVCLibDateBox.Name = "TimeEndVCLibDateBox";
            this.TimeEndVCLibDateBox.Size = new System.Drawing.Size(64, 20);
            this.TimeEndVCLibDateBox.TabIndex = 19;
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.Location = new System.Drawing.Point(62, 30);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.EmailDbcTextBox.TabIndex = 3;
            // 
            // AcceptDateVCLibDateBox
            // 
            this.AcceptDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AcceptDateVCLibDateBox.Location = new System.Drawing.Point(167, 56);
            this.AcceptDateVCLibDateBox.Name = "AcceptDateVCLibDateBox";
            this.AcceptDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
            this.AcceptDateVCLibDateBox.TabIndex = 5;
            // 
            // ClinicalExaminationBaseVCLibLinkBox
            // 
            this.ClinicalExaminationBaseVCLibLinkBox.Enabled = false;
            this.ClinicalExaminationBaseVCLibLinkBox.EnteredText = "";
            this.ClinicalExaminationBaseVCLibLinkBox.Location = new System.Drawing.Point(385, 30);
            this.ClinicalExaminationBaseVCLibLinkBox.Name = "ClinicalExaminationBaseVCLibLinkBox";
            this.ClinicalExaminationBaseVCLibLinkBox.Size = new System.Drawing.Size(225, 20);
            this.ClinicalExaminationBaseVCLibLinkBox.TabIndex = 9;
            // 
            // ClinicExaminationEntryVCLibLinkBox
            // 
            this.ClinicExaminationEntryVCLibLinkBox.Enabled = false;
            this.ClinicExaminationEntryVCLibLinkBox.EnteredText = "";
            this.ClinicExaminationEntryVCLibLinkBox.Location = new System.Drawing.Point(385, 3);
            this.ClinicExaminationEntryVCLibLinkBox.Name = "ClinicExaminationEntryVCLibLinkBox";
            this.ClinicExaminationEntryVCLibLinkBox.Size = new System.Drawing.Size(225, 20);
            this.ClinicExaminationEntryVCLibLinkBox.TabIndex = 7;
            // 
            // ExaminationBaseVCLibLinkBox
            // 
            this.ExaminationBaseVCLibLinkBox.Enabled = false;
            this.ExaminationBaseVCLibLinkBox.EnteredText = "";
            this.ExaminationBaseVCLibLinkBox.Location = new System.Drawing.Point(167, 158);
            this.ExaminationBaseVCLibLinkBox.Name = "ExaminationBaseVCLibLinkBox";
            this.ExaminationBaseVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.ExaminationBaseVCLibLinkBox.TabIndex = 23;
            // 
            // GetExaminationButton
            // 
            this.GetExaminationButton.Location = new System.Drawing.Point(506, 156);
            this.GetExaminationButton.Name = "GetExaminationButton";
            this.GetExaminationButton.Size = new System.Drawing.Size(104, 23);
            this.GetExaminationButton.TabIndex = 24;
            this.GetExaminationButton.Text = "Показать случай";
            this.GetExaminationButton.UseVisualStyleBackColor = true;
            this.GetExaminationButton.Click += new System.EventHandler(this.GetExaminationButton_Click);
            // 
            // InfoList
            // 
            this.InfoList.AllowColumnReorder = true;
            this.InfoList.CanAddObjects = false;
            this.InfoList.CanOpenObjects = false;
            this.InfoList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader2});
            this.InfoList.FocusColor = System.Drawing.SystemColors.Window;
            this.InfoList.ForceEditable = true;
            this.InfoList.FullRowSelect = true;
            this.InfoList.GridLines = true;
            this.InfoList.HideSelection = false;
            this.InfoList.Location = new System.Drawing.Point(3, 19);
            this.InfoList.MultiSelect = false;
            this.InfoList.Name = "InfoList";
            this.InfoList.SelectedObject = null;
            this.InfoList.SelectLast = true;
            this.InfoList.Size = new System.Drawing.Size(607, 113);
            this.InfoList.StyleType = null;
            this.InfoList.TabIndex = 0;
            this.InfoList.UseCompatibleStateImageBehavior = false;
            this.InfoList.View = System.Windows.Forms.View.Details;
            this.InfoList.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата информ.";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Канал";
            this.columnHeader3.Width = 81;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Тип информ.";
            this.columnHeader4.Width = 107;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Результат";
            this.columnHeader2.Width = 4000;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InfoList);
            this.groupBox1.Location = new System.Drawing.Point(0, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(613, 135);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информирование лиц о плановой диспансеризации";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Дата запланированная:";
            // 
            // TimePlannedDateBox
            // 
            this.TimePlannedDateBox.ButtonVisible = false;
            this.TimePlannedDateBox.Enabled = false;
            this.TimePlannedDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimePlannedDateBox.Location = new System.Drawing.Point(167, 133);
            this.TimePlannedDateBox.Name = "TimePlannedDateBox";
            this.TimePlannedDateBox.Size = new System.Drawing.Size(64, 20);
            this.TimePlannedDateBox.TabIndex = 21;
            // 
            // ClinicExaminationItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GetExaminationButton);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.PatientVCLibLinkBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateVisitedLabel);
            this.Controls.Add(this.DateVisitedVCLibDateBox);
            this.Controls.Add(this.TimeStartLabel);
            this.Controls.Add(this.TimePlannedDateBox);
            this.Controls.Add(this.TimeStartVCLibDateBox);
            this.Controls.Add(this.TimeEndLabel);
            this.Controls.Add(this.TimeEndVCLibDateBox);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.EmailDbcTextBox);
            this.Controls.Add(this.AcceptDateLabel);
            this.Controls.Add(this.AcceptDateVCLibDateBox);
            this.Controls.Add(this.ClinicalExaminationBaseLabel);
            this.Controls.Add(this.ClinicalExaminationBaseVCLibLinkBox);
            this.Controls.Add(this.ClinicExaminationEntryLabel);
            this.Controls.Add(this.ClinicExaminationEntryVCLibLinkBox);
            this.Controls.Add(this.ExaminationBaseLabel);
            this.Controls.Add(this.ExaminationBaseVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(613, 321);
            this.MinimumSize = new System.Drawing.Size(613, 321);
            this.Name = "ClinicExaminationItemForm";
            this.Size = new System.Drawing.Size(613, 321);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
