/*
 * A data-bound form edits one expertise record that it reads as REK_EXPERTISE_VN_BEGIN: a start
 * time, an expertise type, a sick-leave certificate with its number and day count, a result,
 * defects and a conclusion. CustomInitControls binds each control to an attribute path and
 * connects it. GetRequiredAttributes asks for patient and ambulance-card data in addition to the
 * base paths. On the first RefreshData, Conclusion is brought in line with ResultDescription, and
 * the certificate picker is limited to the event's ambulance card. The edit handlers keep
 * ResultDescription and Conclusion mirrored, and picking a certificate copies its number into the
 * record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.Entities;
using PriteTra.Entities.Common;
using PriteTra.Expression;
using PriteTra.Expression.DslFormat;
using PriteTra.Expression.FromDsl;
using PriteTra.Framework;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Forms;
using PriteTra.UI.Grids;
using PriteTra.UI.Handling;
using PriteTra.UI.Handling.Common;
using PriteTra.UI.PresetHandling;
using PriteTra.UI.Processes;
using PriteTra.UI.Schemas;
using PriteTra.UI.Topics;
using PriteTra.Expression.FromTopic;
using VCLib.Entities.Handling;
using VCLib.Entities;
using VCLib.Entities.FromObjectPK;
using VCLib.Processes;
using VCLib.Topics;
using VCLib.Entities.FromTopic;
using VCLib.Crypto;
using VCLib.UI;
using PriteTra.Topics;
using PriteTra.Processes.UI;
using VCLib.WinForms.Topics;
using VCLib.WinForms.Handling;
using VCLib.WinForms.Forms.Interfeces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VMP.Client;
using static VCLib.SDProcessing.OperationHelper;
using PriteTra.UI.CommandBars;
using PriteTra.UI.CommandBars.ConcreteCommands;
using PriteTra.UI.CommandBars.ConcreteCommands.Common;
using PriteTra.UI.Common.Messages;
using GAnge;
using GAnge.Common;
using GAnge.Common.CommandBars;
using PriteTra.UI.Figures.GAngeElement;


namespace AKUZ.Client
{
    public class RekExpertiseVnBeginForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.DbcComboBoxTbl ExpertiseTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox SertificateNumberDbcTextBox;
        private PriteTra.UI.AKUZNumBox SertificatePeriodAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl ExpertiseResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox MedicalCertificateVCLibLinkBox;
        private Label BeginTimeLabel;
        private Label ExpertiseTypeLabel;
        private Label SertificateNumberLabel;
        private Label SertificatePeriodLabel;
        private Label MedicalCertificateLabel;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private GroupBox groupBox1;
        private LinkLabel linkLabel1;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private LinkLabel linkLabel6;
        private Label DefectsResultLabel;
        private PriteTra.UI.DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DefectsResultDescrDbcTextBox;

        /// <summary>
        /// Typed view of the bound object; the as cast yields null when the object at the path is
        /// of another type, and every handler below reads it without a check.
        /// </summary>
        private AKUZ.Entities.REK_EXPERTISE_VN_BEGIN RekExpertiseVnBegin
        {
            get { return DataObjectAtPath as AKUZ.Entities.REK_EXPERTISE_VN_BEGIN; }
        }

        public RekExpertiseVnBeginForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // EditTextInShortDateFromat is assigned true in InitializeComponent and false here, so
            // whichever of the two runs last decides the value.
            BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
            BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(this.BeginTimeVCLibDateBox);

            #region Сведения об экспертизе  ИБЛ

            ExpertiseTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.sichExpertiseType);
            Connect(this.ExpertiseTypeDbcComboBoxTbl);

            #endregion


            #region Результат  ИБЛ

            SertificateNumberDbcTextBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.siaSertificateNumber);
            Connect(this.SertificateNumberDbcTextBox);

            SertificatePeriodAKUZNumBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.siaSertificatePeriod);
            Connect(this.SertificatePeriodAKUZNumBox);

            ExpertiseResultDbcComboBoxTbl.SetDataPath(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.sichExpertiseResult);
            Connect(this.ExpertiseResultDbcComboBoxTbl);

            MedicalCertificateVCLibLinkBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.sipMedicalCertificate);
            Connect(this.MedicalCertificateVCLibLinkBox);

            // Conclusion and the two defects attributes are bound through REK_EXPERTISE paths,
            // while the other fields use REK_EXPERTISE_VN_BEGIN paths.
            ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.REK_EXPERTISE.siaConclusion);
            Connect(this.ConclusionDbcTextBox);

            DefectsResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE.sichDefectsResult);
            Connect(this.DefectsResultDbcComboBoxTbl);
            DefectsResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE.siaDefectsResultDescr);

            Connect(this.DefectsResultDescrDbcTextBox);
            #endregion
        }

        /// <summary>
        /// Extends the base paths so that patient name parts, birthday and the ambulance card are
        /// loaded with the record; each path walks expertise, then REK_EVENT, then PATIENT.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection requiredPaths = base.GetRequiredAttributes(context);
            requiredPaths.Add(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.siaResultDescription);
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                AKUZ.Entities.REK_EVENT.sipPatient,
                AKUZ.Entities.PATIENT.siaFIO));
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                AKUZ.Entities.REK_EVENT.sipPatient,
                AKUZ.Entities.PATIENT.siaLastName));
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                AKUZ.Entities.REK_EVENT.sipPatient,
                AKUZ.Entities.PATIENT.siaFatherName));
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                AKUZ.Entities.REK_EVENT.sipPatient,
                AKUZ.Entities.PATIENT.siaFirstName));
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                    AKUZ.Entities.REK_EVENT.sipPatient,
                    AKUZ.Entities.PATIENT.siaBirthday));
            // RefreshData reads the ambulance card's ID through this path when it builds the
            // certificate filter.
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent,
                AKUZ.Entities.REK_EVENT.sipAmbulanceCard));
            requiredPaths.Add(new Path(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.siaResultDescription));
            return requiredPaths;
        }

        /// <summary>
        /// Cleared after the first RefreshData, so the conclusion sync and the filter setup happen
        /// once per form instance.
        /// </summary>
        private bool firstRefresh = true;
        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh)
            {
                // Example: with ResultDescription "A" and Conclusion empty, Conclusion becomes "A"
                // and the form is not marked dirty; with Conclusion "B", it becomes "A" and
                // SetDirty flags the change.
                if (!RekExpertiseVnBegin.ResultDescription.IsEmpty)
                {
                    if (RekExpertiseVnBegin.Conclusion.IsEmpty)
                    {
                        RekExpertiseVnBegin.Conclusion.Value = RekExpertiseVnBegin.ResultDescription.Value;
                    }
                    else if (!RekExpertiseVnBegin.ResultDescription.Value.Equals(RekExpertiseVnBegin.Conclusion.Value))
                    {
                        RekExpertiseVnBegin.Conclusion.Value = RekExpertiseVnBegin.ResultDescription.Value;
                        this.SetDirty();
                    }
                }
                // The filter matches records whose ambulance card ID equals the event's card ID;
                // the value is read once here, so a later change to the card does not update the
                // filter.
                Criteria criteria = new Criteria();
                criteria.Add(
                    new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID),
                        new ConstOperand(RekExpertiseVnBegin.RekEvent.AmbulanceCard.AmbulanceCardID.Value)
                    )
                    );
                MedicalCertificateVCLibLinkBox.HiddenFilter = criteria;
                // The flag is cleared before the picker refresh, so a nested RefreshData during
                // that call skips this block.
                firstRefresh = false;
                MedicalCertificateVCLibLinkBox.RefreshData();
            }

           
        }

        /// <summary>
        /// Opens the formalized-values editor on ResultDescription; after the call returns,
        /// Conclusion is set from the result, or nulled when it is empty, and its text box is
        /// redrawn.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject,
                new Path(AKUZ.Entities.REK_EXPERTISE_VN_BEGIN.siaResultDescription).ToString())
            { SchemaComponent = UIHelper.GetSchemaComponent(this) },
                    true);
            if (!RekExpertiseVnBegin.ResultDescription.IsEmpty)
            {
                RekExpertiseVnBegin.Conclusion.Value = RekExpertiseVnBegin.ResultDescription.Value;
            }
            else
            {
                RekExpertiseVnBegin.Conclusion.IsNull = true;
            }
            ConclusionDbcTextBox.RefreshData();
        }

        /// <summary>
        /// When a certificate is chosen, its CertificateNumber is copied into SertificateNumber;
        /// when the link is cleared to null, the stored number stays as it was.
        /// </summary>
        private void MedicalCertificateVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (RekExpertiseVnBegin.MedicalCertificate != null)
            {
                RekExpertiseVnBegin.SertificateNumber.Value = RekExpertiseVnBegin.MedicalCertificate.CertificateNumber.Value;
                SertificateNumberDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Opens the same editor on the defects description and then redraws its text box so the
        /// edited value is shown.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject,
                new Path(AKUZ.Entities.REK_EXPERTISE.siaDefectsResultDescr).ToString())
            { SchemaComponent = UIHelper.GetSchemaComponent(this) },
                    true);
            DefectsResultDescrDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Works in the opposite direction from linkLabel1_LinkClicked: a typed conclusion goes
        /// into ResultDescription, and an empty conclusion nulls it, so the two stay equal.
        /// </summary>
        private void ConclusionDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            if (!RekExpertiseVnBegin.Conclusion.IsEmpty)
            {
                RekExpertiseVnBegin.ResultDescription.Value = RekExpertiseVnBegin.Conclusion.Value;
            }
            else
            {
                RekExpertiseVnBegin.ResultDescription.IsNull = true;
            }
        }

        /// <summary>
        /// Disposes the designer container before base disposal; components may stay null when no
        /// component was added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: MinimumSize and MaximumSize are both 679x321, which fixes the size. The
        /// day-count box is limited to 0 to 100 (the int array {100,0,0,0} is the decimal 100) and
        /// has Editing off. The inherited errorProvider and presetProvider are wrapped in BeginInit
        /// and EndInit around the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeLabel = new System.Windows.Forms.Label();
            this.SertificateNumberLabel = new System.Windows.Forms.Label();
            this.SertificatePeriodLabel = new System.Windows.Forms.Label();
            this.MedicalCertificateLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SertificatePeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExpertiseResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MedicalCertificateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.DefectsResultLabel = new System.Windows.Forms.Label();
            this.DefectsResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DefectsResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(7, 10);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(145, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Время начала экcпертизы:";
            // 
            // ExpertiseTypeLabel
            // 
            this.ExpertiseTypeLabel.AutoSize = true;
            this.ExpertiseTypeLabel.Location = new System.Drawing.Point(7, 36);
            this.ExpertiseTypeLabel.Name = "ExpertiseTypeLabel";
            this.ExpertiseTypeLabel.Size = new System.Drawing.Size(157, 13);
            this.ExpertiseTypeLabel.TabIndex = 4;
            this.ExpertiseTypeLabel.Text = "Характеристика экспертизы:";
            // 
            // SertificateNumberLabel
            // 
            this.SertificateNumberLabel.AutoSize = true;
            this.SertificateNumberLabel.Location = new System.Drawing.Point(9, 76);
            this.SertificateNumberLabel.Name = "SertificateNumberLabel";
            this.SertificateNumberLabel.Size = new System.Drawing.Size(143, 13);
            this.SertificateNumberLabel.TabIndex = 6;
            this.SertificateNumberLabel.Text = "Номер больничного листа:";
            // 
            // SertificatePeriodLabel
            // 
            this.SertificatePeriodLabel.AutoSize = true;
            this.SertificatePeriodLabel.Location = new System.Drawing.Point(344, 75);
            this.SertificatePeriodLabel.Name = "SertificatePeriodLabel";
            this.SertificatePeriodLabel.Size = new System.Drawing.Size(96, 13);
            this.SertificatePeriodLabel.TabIndex = 8;
            this.SertificatePeriodLabel.Text = "Количество дней:";
            // 
            // MedicalCertificateLabel
            // 
            this.MedicalCertificateLabel.AutoSize = true;
            this.MedicalCertificateLabel.Location = new System.Drawing.Point(9, 47);
            this.MedicalCertificateLabel.Name = "MedicalCertificateLabel";
            this.MedicalCertificateLabel.Size = new System.Drawing.Size(143, 13);
            this.MedicalCertificateLabel.TabIndex = 12;
            this.MedicalCertificateLabel.Text = "Лист нетрудоспособности:";
            // 
            // ExpertiseTypeDbcComboBoxTbl
            // 
            this.ExpertiseTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseTypeDbcComboBoxTbl.Location = new System.Drawing.Point(180, 33);
            this.ExpertiseTypeDbcComboBoxTbl.Name = "ExpertiseTypeDbcComboBoxTbl";
            this.ExpertiseTypeDbcComboBoxTbl.Size = new System.Drawing.Size(496, 21);
            this.ExpertiseTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // SertificateNumberDbcTextBox
            // 
            this.SertificateNumberDbcTextBox.Location = new System.Drawing.Point(182, 72);
            this.SertificateNumberDbcTextBox.Name = "SertificateNumberDbcTextBox";
            this.SertificateNumberDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.SertificateNumberDbcTextBox.TabIndex = 2;
            // 
            // SertificatePeriodAKUZNumBox
            // 
            this.SertificatePeriodAKUZNumBox.Editing = false;
            this.SertificatePeriodAKUZNumBox.Location = new System.Drawing.Point(454, 71);
            this.SertificatePeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SertificatePeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SertificatePeriodAKUZNumBox.Name = "SertificatePeriodAKUZNumBox";
            this.SertificatePeriodAKUZNumBox.Size = new System.Drawing.Size(206, 20);
            this.SertificatePeriodAKUZNumBox.TabIndex = 3;
            // 
            // ExpertiseResultDbcComboBoxTbl
            // 
            this.ExpertiseResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseResultDbcComboBoxTbl.Location = new System.Drawing.Point(6, 19);
            this.ExpertiseResultDbcComboBoxTbl.Name = "ExpertiseResultDbcComboBoxTbl";
            this.ExpertiseResultDbcComboBoxTbl.Size = new System.Drawing.Size(654, 21);
            this.ExpertiseResultDbcComboBoxTbl.TabIndex = 0;
            // 
            // MedicalCertificateVCLibLinkBox
            // 
            this.MedicalCertificateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalCertificateVCLibLinkBox.EnteredText = "";
            this.MedicalCertificateVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalCertificateVCLibLinkBox.Location = new System.Drawing.Point(182, 46);
            this.MedicalCertificateVCLibLinkBox.Name = "MedicalCertificateVCLibLinkBox";
            this.MedicalCertificateVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MedicalCertificateVCLibLinkBox.TabIndex = 1;
            this.MedicalCertificateVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalCertificateVCLibLinkBox_OnEdited);
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(180, 7);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 0;
            this.BeginTimeVCLibDateBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel6);
            this.groupBox1.Controls.Add(this.DefectsResultLabel);
            this.groupBox1.Controls.Add(this.DefectsResultDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.DefectsResultDescrDbcTextBox);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.ConclusionDbcTextBox);
            this.groupBox1.Controls.Add(this.ExpertiseResultDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.MedicalCertificateVCLibLinkBox);
            this.groupBox1.Controls.Add(this.MedicalCertificateLabel);
            this.groupBox1.Controls.Add(this.SertificatePeriodAKUZNumBox);
            this.groupBox1.Controls.Add(this.SertificatePeriodLabel);
            this.groupBox1.Controls.Add(this.SertificateNumberLabel);
            this.groupBox1.Controls.Add(this.SertificateNumberDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(666, 258);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Результат экспертизы";
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(10, 127);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(109, 13);
            this.linkLabel6.TabIndex = 31;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Описание дефектов";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // DefectsResultLabel
            // 
            this.DefectsResultLabel.AutoSize = true;
            this.DefectsResultLabel.Location = new System.Drawing.Point(10, 101);
            this.DefectsResultLabel.Name = "DefectsResultLabel";
            this.DefectsResultLabel.Size = new System.Drawing.Size(105, 13);
            this.DefectsResultLabel.TabIndex = 30;
            this.DefectsResultLabel.Text = "Наличие дефектов:";
            // 
            // DefectsResultDbcComboBoxTbl
            // 
            this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
            this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(182, 98);
            this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
            this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(478, 21);
            this.DefectsResultDbcComboBoxTbl.TabIndex = 4;
            // 
            // DefectsResultDescrDbcTextBox
            // 
            this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(182, 125);
            this.DefectsResultDescrDbcTextBox.Multiline = true;
            this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
            this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(478, 58);
            this.DefectsResultDescrDbcTextBox.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(9, 185);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(69, 13);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Заключение";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(182, 189);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(478, 63);
            this.ConclusionDbcTextBox.TabIndex = 6;
            this.ConclusionDbcTextBox.OnEdited += new System.EventHandler(this.ConclusionDbcTextBox_OnEdited);
            // 
            // RekExpertiseVnBeginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.ExpertiseTypeLabel);
            this.Controls.Add(this.ExpertiseTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(679, 321);
            this.MinimumSize = new System.Drawing.Size(679, 321);
            this.Name = "RekExpertiseVnBeginForm";
            this.Size = new System.Drawing.Size(679, 321);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
