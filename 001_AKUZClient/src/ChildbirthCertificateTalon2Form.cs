/*
 * Edits the second talon of a childbirth certificate: arrival and birth dates, the birth outcome
 * as a Z37 diagnosis code plus its text, the mother's death reason, the obstetric status with an
 * abortion date, the total child count and a list of newborn records. Each editor is bound to an
 * attribute path of the talon object and connected to the form in CustomInitControls. Choosing a
 * code copies its name into the outcome text field. The send button validates and saves before it
 * runs the status-change process and refreshes the parent form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using BelnoNo.AKUZ.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.Nodes;
using PriteTra.Controls.ObjectList;
using PriteTra.DataSource;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Designer;
using VCLib.Common;
using VCLib.SDProcessing.StorageOLE;
using Process=VCLib.Common.Process;


namespace AKUZ.Client
{
    public class ChildbirthCertificateTalon2Form : AKUZDataForm
    {
        private PriteTra.UI.VCLibDateBox ArrivalDateVCLibDateBox;

        private PriteTra.UI.DbcTextBox ChildBirthResultDiagnosisDbcTextBox;

        private PriteTra.UI.DbcTextBox DeathReasonDbcTextBox;

        private PriteTra.UI.DbcListView2 ChildbirthCertificateNewbornInfosDbcListView2;

        private System.Windows.Forms.Label ArrivalDateLabel;

        private System.Windows.Forms.Label BirthDateTimeLabel;

        private System.Windows.Forms.Label ChildBirthResultMKB10Label;

        private System.Windows.Forms.GroupBox groupBox1;

        private PriteTra.UI.VCLibDateBox BirthDateTimeDbcTextBox;

        private PriteTra.UI.MKBCodeLinkBox ChildBirthResultMKB10DbcTextBox;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.GroupBox groupBox4;

        private PriteTra.UI.DbcComboBoxTbl ObstetricStateComboBox;

        private System.Windows.Forms.Button ChangeObstetricsButton;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label1;

        private PriteTra.UI.VCLibDateBox AbortionDateBox;
        private System.Windows.Forms.LinkLabel OpenNewbornLinkLabel;
        private System.Windows.Forms.LinkLabel AddNewbornLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteNewbornLinkLabel;
        /// <summary>
        /// Bound to the total children count; the designer limits its input to the range 0 to 100.
        /// </summary>
        private PriteTra.UI.AKUZNumBox TotalChildrenCountNumBox;
        private System.Windows.Forms.Label TotalChildrenCountLabel;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts whatever the base form holds at its data path, so binding this form to any other
        /// type throws an invalid cast on first access.
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_TALON_2 ChildbirthCertificateTalon2
        {
            get { return (CHILDBIRTH_CERTIFICATE_TALON_2)DataObjectAtPath; }
        }

        public ChildbirthCertificateTalon2Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before Connect, so the path is in place when
        /// the control is attached to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            ArrivalDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaArrivalDate);
            Connect(ArrivalDateVCLibDateBox);
            BirthDateTimeDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaBirthDateTime);
            Connect(BirthDateTimeDbcTextBox);

            ChildBirthResultMKB10DbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaChildBirthResultMKB10);
            // The "%" wildcard with Like narrows the preferred lookup to codes beginning with Z37.
            ChildBirthResultMKB10DbcTextBox.PreferredFilter = new Criterion(MKB.siaMCBCode, new ConstOperand("Z37%"), CriterionOperator.Like);
            Connect(ChildBirthResultMKB10DbcTextBox);
            ChildBirthResultDiagnosisDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaChildBirthResultDiagnosis);
            Connect(ChildBirthResultDiagnosisDbcTextBox);
            DeathReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaDeathReason);
            Connect(DeathReasonDbcTextBox);

            // The list edits the newborn collection, and the three link labels act as its delete,
            // add and open buttons, so those labels need no click handlers of their own.
            ChildbirthCertificateNewbornInfosDbcListView2.SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_TALON_2.sicChildbirthCertificateNewbornInfos));
            ChildbirthCertificateNewbornInfosDbcListView2.SetDelButton(DeleteNewbornLinkLabel);
            ChildbirthCertificateNewbornInfosDbcListView2.SetAddButton(AddNewbornLinkLabel);
            ChildbirthCertificateNewbornInfosDbcListView2.SetOpenButton(OpenNewbornLinkLabel);
            Connect(ChildbirthCertificateNewbornInfosDbcListView2);

            AbortionDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaAbortionDate);
            Connect(AbortionDateBox);
            ObstetricStateComboBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.sichObstetricState);
            Connect(ObstetricStateComboBox);

            TotalChildrenCountNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON_2.siaTotalChildrenCount);
            Connect(TotalChildrenCountNumBox);
        }

        /// <summary>
        /// The diagnosis text is written straight into the model, so its text box is refreshed by
        /// hand to show it. A cleared selection leaves the earlier text in place.
        /// </summary>
        private void ChildBirthResultMKB10DbcTextBox_OnEdited(object sender, EventArgs e)
        {
            MKB diag = (MKB)ChildBirthResultMKB10DbcTextBox.SelectedObject;
            if (diag != null)
            {
                ChildbirthCertificateTalon2.ChildBirthResultDiagnosis.Value = diag.Name.Value;
                ChildBirthResultDiagnosisDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Validate(true) runs first and DoSave only if it passes, so nothing is sent when either
        /// returns false. The process therefore runs only after the current edits are stored.
        /// </summary>
        private void ChangeObstetricsButton_Click(object sender, EventArgs e)
        {
            if (Validate(true) && DoSave())
            {
                new Process("SendStatusChangeProcessName", ChildbirthCertificateTalon2).Run();
                // Only a parent that is a BaseDataForm is refreshed, and it is refreshed only
                // after the process returns.
                if (ParentControl != null)
                {
                    BaseDataForm baseForm = ParentControl as BaseDataForm;
                    if (baseForm != null)
                        baseForm.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Covers seven editors. The obstetric status combo box and the abortion date keep their
        /// own read-only state, so the send section stays as it was.
        /// </summary>
        public void SetReadonly(bool forcereadonly)
        {
            ArrivalDateVCLibDateBox.ForceReadOnly = forcereadonly;
            BirthDateTimeDbcTextBox.ForceReadOnly = forcereadonly;
            ChildBirthResultMKB10DbcTextBox.ForceReadOnly = forcereadonly;
            ChildBirthResultDiagnosisDbcTextBox.ForceReadOnly = forcereadonly;
            DeathReasonDbcTextBox.ForceReadOnly = forcereadonly;
            ChildbirthCertificateNewbornInfosDbcListView2.ForceReadOnly = forcereadonly;
            TotalChildrenCountNumBox.ForceReadOnly = forcereadonly;
            
            // refresh data to force readmode.
            ArrivalDateVCLibDateBox.RefreshData();
            BirthDateTimeDbcTextBox.RefreshData();
            ChildBirthResultMKB10DbcTextBox.RefreshData();
            ChildBirthResultDiagnosisDbcTextBox.RefreshData();
            DeathReasonDbcTextBox.RefreshData();
            ChildbirthCertificateNewbornInfosDbcListView2.RefreshData();
            TotalChildrenCountNumBox.RefreshData();
        }

        /// <summary>
        /// Disposes only the designer container and leaves the rest to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires the OnEdited and Click handlers and initializes
        /// errorProvider, which is inherited from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ArrivalDateLabel = new System.Windows.Forms.Label();
            this.BirthDateTimeLabel = new System.Windows.Forms.Label();
            this.ChildBirthResultMKB10Label = new System.Windows.Forms.Label();
            this.ArrivalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildBirthResultDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeathReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildbirthCertificateNewbornInfosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OpenNewbornLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddNewbornLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteNewbornLinkLabel = new System.Windows.Forms.LinkLabel();
            this.BirthDateTimeDbcTextBox = new PriteTra.UI.VCLibDateBox();
            this.ChildBirthResultMKB10DbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ObstetricStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ChangeObstetricsButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AbortionDateBox = new PriteTra.UI.VCLibDateBox();
            this.TotalChildrenCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.TotalChildrenCountLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ArrivalDateLabel
            // 
            this.ArrivalDateLabel.AutoSize = true;
            this.ArrivalDateLabel.Location = new System.Drawing.Point(11, 12);
            this.ArrivalDateLabel.Name = "ArrivalDateLabel";
            this.ArrivalDateLabel.Size = new System.Drawing.Size(176, 13);
            this.ArrivalDateLabel.TabIndex = 30;
            this.ArrivalDateLabel.Text = "Дата поступления на роды в МО:";
            // 
            // BirthDateTimeLabel
            // 
            this.BirthDateTimeLabel.AutoSize = true;
            this.BirthDateTimeLabel.Location = new System.Drawing.Point(11, 39);
            this.BirthDateTimeLabel.Name = "BirthDateTimeLabel";
            this.BirthDateTimeLabel.Size = new System.Drawing.Size(142, 13);
            this.BirthDateTimeLabel.TabIndex = 32;
            this.BirthDateTimeLabel.Text = "Дата и время родов в МО:";
            // 
            // ChildBirthResultMKB10Label
            // 
            this.ChildBirthResultMKB10Label.AutoSize = true;
            this.ChildBirthResultMKB10Label.Location = new System.Drawing.Point(11, 66);
            this.ChildBirthResultMKB10Label.Name = "ChildBirthResultMKB10Label";
            this.ChildBirthResultMKB10Label.Size = new System.Drawing.Size(197, 13);
            this.ChildBirthResultMKB10Label.TabIndex = 34;
            this.ChildBirthResultMKB10Label.Text = "Исход родов по справочнику МКБ-10:";
            // 
            // ArrivalDateVCLibDateBox
            // 
            this.ArrivalDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ArrivalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ArrivalDateVCLibDateBox.Location = new System.Drawing.Point(246, 8);
            this.ArrivalDateVCLibDateBox.Name = "ArrivalDateVCLibDateBox";
            this.ArrivalDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ArrivalDateVCLibDateBox.TabIndex = 0;
            // 
            // ChildBirthResultDiagnosisDbcTextBox
            // 
            this.ChildBirthResultDiagnosisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChildBirthResultDiagnosisDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.ChildBirthResultDiagnosisDbcTextBox.Multiline = true;
            this.ChildBirthResultDiagnosisDbcTextBox.Name = "ChildBirthResultDiagnosisDbcTextBox";
            this.ChildBirthResultDiagnosisDbcTextBox.Size = new System.Drawing.Size(360, 67);
            this.ChildBirthResultDiagnosisDbcTextBox.TabIndex = 0;
            // 
            // DeathReasonDbcTextBox
            // 
            this.DeathReasonDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeathReasonDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.DeathReasonDbcTextBox.Multiline = true;
            this.DeathReasonDbcTextBox.Name = "DeathReasonDbcTextBox";
            this.DeathReasonDbcTextBox.Size = new System.Drawing.Size(357, 128);
            this.DeathReasonDbcTextBox.TabIndex = 0;
            // 
            // ChildbirthCertificateNewbornInfosDbcListView2
            // 
            this.ChildbirthCertificateNewbornInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildbirthCertificateNewbornInfosDbcListView2.CanOpenObjects = true;
            this.ChildbirthCertificateNewbornInfosDbcListView2.ForceReadOnly = false;
            this.ChildbirthCertificateNewbornInfosDbcListView2.FullRowSelect = true;
            this.ChildbirthCertificateNewbornInfosDbcListView2.GridLines = true;
            this.ChildbirthCertificateNewbornInfosDbcListView2.HideSelection = false;
            this.ChildbirthCertificateNewbornInfosDbcListView2.Location = new System.Drawing.Point(6, 35);
            this.ChildbirthCertificateNewbornInfosDbcListView2.Name = "ChildbirthCertificateNewbornInfosDbcListView2";
            this.ChildbirthCertificateNewbornInfosDbcListView2.OwnerDraw = true;
            this.ChildbirthCertificateNewbornInfosDbcListView2.SelectedObject = null;
            this.ChildbirthCertificateNewbornInfosDbcListView2.ShowItemToolTips = true;
            this.ChildbirthCertificateNewbornInfosDbcListView2.Size = new System.Drawing.Size(473, 200);
            this.ChildbirthCertificateNewbornInfosDbcListView2.StyleType = null;
            this.ChildbirthCertificateNewbornInfosDbcListView2.TabIndex = 0;
            this.ChildbirthCertificateNewbornInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildbirthCertificateNewbornInfosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ChildbirthCertificateNewbornInfosDbcListView2);
            this.groupBox1.Controls.Add(this.OpenNewbornLinkLabel);
            this.groupBox1.Controls.Add(this.AddNewbornLinkLabel);
            this.groupBox1.Controls.Add(this.DeleteNewbornLinkLabel);
            this.groupBox1.Location = new System.Drawing.Point(372, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 241);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о новорожденных:";
            // 
            // OpenNewbornLinkLabel
            // 
            this.OpenNewbornLinkLabel.AutoSize = true;
            this.OpenNewbornLinkLabel.Location = new System.Drawing.Point(352, 16);
            this.OpenNewbornLinkLabel.Name = "OpenNewbornLinkLabel";
            this.OpenNewbornLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenNewbornLinkLabel.TabIndex = 2;
            this.OpenNewbornLinkLabel.TabStop = true;
            this.OpenNewbornLinkLabel.Text = "Открыть";
            // 
            // AddNewbornLinkLabel
            // 
            this.AddNewbornLinkLabel.AutoSize = true;
            this.AddNewbornLinkLabel.Location = new System.Drawing.Point(273, 16);
            this.AddNewbornLinkLabel.Name = "AddNewbornLinkLabel";
            this.AddNewbornLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddNewbornLinkLabel.TabIndex = 3;
            this.AddNewbornLinkLabel.TabStop = true;
            this.AddNewbornLinkLabel.Text = "Добавить";
            // 
            // DeleteNewbornLinkLabel
            // 
            this.DeleteNewbornLinkLabel.AutoSize = true;
            this.DeleteNewbornLinkLabel.Location = new System.Drawing.Point(425, 16);
            this.DeleteNewbornLinkLabel.Name = "DeleteNewbornLinkLabel";
            this.DeleteNewbornLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteNewbornLinkLabel.TabIndex = 4;
            this.DeleteNewbornLinkLabel.TabStop = true;
            this.DeleteNewbornLinkLabel.Text = "Удалить";
            // 
            // BirthDateTimeDbcTextBox
            // 
            this.BirthDateTimeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateTimeDbcTextBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.BirthDateTimeDbcTextBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.BirthDateTimeDbcTextBox.Location = new System.Drawing.Point(246, 35);
            this.BirthDateTimeDbcTextBox.Name = "BirthDateTimeDbcTextBox";
            this.BirthDateTimeDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateTimeDbcTextBox.TabIndex = 1;
            // 
            // ChildBirthResultMKB10DbcTextBox
            // 
            this.ChildBirthResultMKB10DbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChildBirthResultMKB10DbcTextBox.EnteredText = "";
            this.ChildBirthResultMKB10DbcTextBox.Location = new System.Drawing.Point(246, 62);
            this.ChildBirthResultMKB10DbcTextBox.Name = "ChildBirthResultMKB10DbcTextBox";
            this.ChildBirthResultMKB10DbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ChildBirthResultMKB10DbcTextBox.TabIndex = 2;
            this.ChildBirthResultMKB10DbcTextBox.OnEdited += new System.EventHandler(this.ChildBirthResultMKB10DbcTextBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChildBirthResultDiagnosisDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(0, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(366, 86);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Расшифровка исхода родов по справочнику МКБ-10";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.DeathReasonDbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(363, 147);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Причина смерти матери";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.ObstetricStateComboBox);
            this.groupBox4.Controls.Add(this.ChangeObstetricsButton);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.AbortionDateBox);
            this.groupBox4.Location = new System.Drawing.Point(372, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(485, 111);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Акушерский статус";
            // 
            // ObstetricStateComboBox
            // 
            this.ObstetricStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObstetricStateComboBox.ChoiceAttributeMode = true;
            this.ObstetricStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObstetricStateComboBox.FormattingEnabled = true;
            this.ObstetricStateComboBox.Location = new System.Drawing.Point(236, 19);
            this.ObstetricStateComboBox.Name = "ObstetricStateComboBox";
            this.ObstetricStateComboBox.Size = new System.Drawing.Size(209, 21);
            this.ObstetricStateComboBox.TabIndex = 0;
            // 
            // ChangeObstetricsButton
            // 
            this.ChangeObstetricsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeObstetricsButton.Location = new System.Drawing.Point(11, 80);
            this.ChangeObstetricsButton.Name = "ChangeObstetricsButton";
            this.ChangeObstetricsButton.Size = new System.Drawing.Size(437, 24);
            this.ChangeObstetricsButton.TabIndex = 2;
            this.ChangeObstetricsButton.Text = "Отправить сведения  об акушерском статусе в ФСС";
            this.ChangeObstetricsButton.UseVisualStyleBackColor = true;
            this.ChangeObstetricsButton.Click += new System.EventHandler(this.ChangeObstetricsButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Cтатус";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Дата прерывания беременности";
            // 
            // AbortionDateBox
            // 
            this.AbortionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AbortionDateBox.EditTextInShortDateFromat = true;
            this.AbortionDateBox.Location = new System.Drawing.Point(236, 46);
            this.AbortionDateBox.Name = "AbortionDateBox";
            this.AbortionDateBox.Size = new System.Drawing.Size(120, 20);
            this.AbortionDateBox.TabIndex = 1;
            // 
            // TotalChildrenCountNumBox
            // 
            this.TotalChildrenCountNumBox.Editing = false;
            this.TotalChildrenCountNumBox.Location = new System.Drawing.Point(246, 88);
            this.TotalChildrenCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TotalChildrenCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalChildrenCountNumBox.Name = "TotalChildrenCountNumBox";
            this.TotalChildrenCountNumBox.Size = new System.Drawing.Size(117, 20);
            this.TotalChildrenCountNumBox.TabIndex = 3;
            // 
            // TotalChildrenCountLabel
            // 
            this.TotalChildrenCountLabel.AutoSize = true;
            this.TotalChildrenCountLabel.Location = new System.Drawing.Point(11, 85);
            this.TotalChildrenCountLabel.Name = "TotalChildrenCountLabel";
            this.TotalChildrenCountLabel.Size = new System.Drawing.Size(146, 26);
            this.TotalChildrenCountLabel.TabIndex = 34;
            this.TotalChildrenCountLabel.Text = "Количество детей,\r\nвключая рожденных ранее:";
            // 
            // ChildbirthCertificateTalon2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TotalChildrenCountNumBox);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ChildBirthResultMKB10DbcTextBox);
            this.Controls.Add(this.BirthDateTimeDbcTextBox);
            this.Controls.Add(this.ArrivalDateVCLibDateBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ArrivalDateLabel);
            this.Controls.Add(this.BirthDateTimeLabel);
            this.Controls.Add(this.TotalChildrenCountLabel);
            this.Controls.Add(this.ChildBirthResultMKB10Label);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(860, 363);
            this.Name = "ChildbirthCertificateTalon2Form";
            this.Size = new System.Drawing.Size(860, 363);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
