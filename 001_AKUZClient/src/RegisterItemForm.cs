/*
 * Shows one register entry in read-only fields and lets the user open forms for related records.
 * CustomInitControls attaches each box to an attribute path, some reached through the entry's main
 * register and some on the entry itself. RefreshData reads the entry's Visit, Service and Register
 * links to decide which link boxes stay read-only and which navigation labels are enabled. The
 * three click handlers each set FetchAttributes, call Fetch(false) and then open the related
 * object modally. RegItem casts DataObjectAtPath afresh on every access, so these methods all work
 * on whatever object the base form holds at that moment.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Открытие элемента реестра
    /// </summary>
    public class RegisterItemForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label5;
        private VCLibLinkBox VisitLinkBox;
        private DbcTextBox DateBeginTextBox;
        private DbcTextBox PatientFTextBox;
        private DbcTextBox PatientBirthdayTextBox;
        private DbcTextBox PatientDocTextBox;
        private DbcTextBox DateEndTextBox;
        private System.Windows.Forms.Label label2;
        private DbcTextBox DateTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private DbcTextBox PatientSexTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DbcTextBox PatientPolicyTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private VCLibLinkBox ServiceLinkBox;
        private DbcTextBox PatientITextBox;
        private DbcTextBox PatientOTextBox;
        private System.Windows.Forms.LinkLabel PatientLinkLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel EventLinkLabel;
        private System.Windows.Forms.LinkLabel InspectionLinkLabel;

        /// <summary>
        /// Элемент реестра
        /// </summary>
        private REGISTER_ITEM_V2 RegItem
        {
            get
            {
                // The explicit cast gives null when the form holds no object and throws
                // InvalidCastException when it holds an object of another type.
                return (REGISTER_ITEM_V2)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public RegisterItemForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Register number and dates use a two-step Path that goes through sipRegisterMain. The
            // patient fields below use single attributes of the entry itself.
            NumberTextBox.SetDataPath(new Path(REGISTER_ITEM.sipRegisterMain, REGISTER_MAIN.siaNumber));
            Connect(NumberTextBox);
            DateTextBox.SetDataPath(new Path(REGISTER_ITEM.sipRegisterMain, REGISTER.siaMakeDate));
            Connect(DateTextBox);
            DateBeginTextBox.SetDataPath(new Path(REGISTER_ITEM.sipRegisterMain, REGISTER_MAIN.siaDateBegin));
            Connect(DateBeginTextBox);
            DateEndTextBox.SetDataPath(new Path(REGISTER_ITEM.sipRegisterMain, REGISTER_MAIN.siaDateEnd));
            Connect(DateEndTextBox);
            PatientFTextBox.SetDataPath(REGISTER_ITEM_V2.siaFAM);
            Connect(PatientFTextBox);
            PatientITextBox.SetDataPath(REGISTER_ITEM_V2.siaNAME);
            Connect(PatientITextBox);
            PatientOTextBox.SetDataPath(REGISTER_ITEM_V2.siaOTCH);
            Connect(PatientOTextBox);
            PatientBirthdayTextBox.SetDataPath(REGISTER_ITEM_V2.siaDROD);
            Connect(PatientBirthdayTextBox);
            PatientSexTextBox.SetDataPath(REGISTER_ITEM_V2.siaPOL);
            Connect(PatientSexTextBox);
            PatientDocTextBox.SetDataPath(REGISTER_ITEM_V2.siaNOM_DOC);
            Connect(PatientDocTextBox);
            PatientPolicyTextBox.SetDataPath(REGISTER_ITEM_V2.siaPOLIS);
            Connect(PatientPolicyTextBox);
            VisitLinkBox.SetDataPath(REGISTER_ITEM.sipVisit);
            // Opening the linked object from the box is turned off here. Related forms are reached
            // through the link labels instead.
            VisitLinkBox.CanOpenObject = false;
            Connect(VisitLinkBox);
            ServiceLinkBox.SetDataPath(REGISTER_ITEM.sipService);
            ServiceLinkBox.CanOpenObject = false;
            Connect(ServiceLinkBox);
        }

        /// <summary>
        /// Дополнительные контексты выборки
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds sipRegister to the base set of requested paths, because RefreshData reads
            // RegItem.Register to decide whether a link box may be edited.
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(REGISTER_ITEM.sipRegister);
            return required;
        }

        public override void RefreshData()
        {
            // With no object, every control keeps its current state and only the base refresh
            // runs.
            if (RegItem != null)
            {
                // An entry with neither a visit nor a service has nothing to navigate to, so both
                // boxes are locked and the patient and event labels are disabled.
                if (RegItem.Visit == null && RegItem.Service == null)
                {
                    VisitLinkBox.ForceReadOnly = true;
                    ServiceLinkBox.ForceReadOnly = true;
                    PatientLinkLabel.Enabled = false;
                    EventLinkLabel.Enabled = false;
                }
                else
                {
                    PatientLinkLabel.Enabled = true;
                    EventLinkLabel.Enabled = true;
                    // Only the box for the link that is set can be editable, and only while the
                    // entry has no register. Example: Visit set and Register null leaves
                    // VisitLinkBox editable and ServiceLinkBox read-only. Once Register is set,
                    // both boxes are read-only.
                    if(RegItem.Visit != null)
                    {
                        VisitLinkBox.ForceReadOnly = RegItem.Register != null;
                        ServiceLinkBox.ForceReadOnly = true;
                    }
                    else
                    {
                        ServiceLinkBox.ForceReadOnly = RegItem.Register != null;
                        VisitLinkBox.ForceReadOnly = true;
                    }
                }
                // The consultation label depends only on Visit, even when a service is present.
                InspectionLinkLabel.Enabled = RegItem.Visit != null;
            }

            // The base refresh runs after the flags above are set.
            base.RefreshData();
        }

        private void PatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Replaces any earlier FetchAttributes with a new collection holding only the
                // event-then-card path, so Fetch(false) requests these before
                // AmbulanceEvent.AmbulanceCard is read.
                RegItem.FetchAttributes = new PathsCollection();
                RegItem.FetchAttributes.Add(new Path(REGISTER_ITEM.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                RegItem.Fetch(false);
                PriteTra.Processes.UI.OpenFormProcess.OpenModal(RegItem.AmbulanceEvent.AmbulanceCard, "operator");
            }
            catch (Exception ex)
            {
                // A failure during the fetch or the form opening goes to ExceptionHandler.Catch
                // and does not leave the click handler.
                ExceptionHandler.Catch(ex);
            }
        }

        private void EventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                RegItem.FetchAttributes = new PathsCollection();
                // Only the event path is requested here. The card is not needed because the event
                // itself is opened.
                RegItem.FetchAttributes.Add(REGISTER_ITEM.sipAmbulanceEvent);
                RegItem.Fetch(false);
                // Entries with a service open the event in the "xray" form. All other entries use
                // "operator".
                string formName = "operator";                
                if (RegItem.Service != null)
                {
                    formName = "xray";
                }
                PriteTra.Processes.UI.OpenFormProcess.OpenModal(RegItem.AmbulanceEvent, formName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void InspectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                BaseObject inspection = RegItem.Visit;

                // A visit of type DOCTOR_INSPECTION_RE is replaced by its fetched DoctorInspection
                // before opening. Any other visit object, including null, is passed to OpenModal
                // as it is.
                if (inspection is DOCTOR_INSPECTION_RE)
                {
                    inspection.FetchAttributes = new PathsCollection();
                    inspection.FetchAttributes.Add(DOCTOR_INSPECTION_RE.sipDoctorInspection);
                    inspection.Fetch(false);

                    // Reads RegItem.Visit again. This is the same object that was just fetched
                    // through inspection.
                    inspection = ((DOCTOR_INSPECTION_RE)RegItem.Visit).DoctorInspection;
                }

                PriteTra.Processes.UI.OpenFormProcess.OpenModal(inspection, "operator");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose and only if it exists. The
            // base dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary> 
        ///  Требуемый метод для поддержки конструктора - не изменяйте 
        ///  содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterItemForm));
            label1 = new System.Windows.Forms.Label();
            NumberTextBox = new DbcTextBox();
            label5 = new System.Windows.Forms.Label();
            VisitLinkBox = new VCLibLinkBox();
            DateBeginTextBox = new DbcTextBox();
            PatientFTextBox = new DbcTextBox();
            PatientBirthdayTextBox = new DbcTextBox();
            PatientDocTextBox = new DbcTextBox();
            DateEndTextBox = new DbcTextBox();
            label2 = new System.Windows.Forms.Label();
            DateTextBox = new DbcTextBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            PatientSexTextBox = new DbcTextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            PatientPolicyTextBox = new DbcTextBox();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            ServiceLinkBox = new VCLibLinkBox();
            PatientITextBox = new DbcTextBox();
            PatientOTextBox = new DbcTextBox();
            PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            label9 = new System.Windows.Forms.Label();
            EventLinkLabel = new System.Windows.Forms.LinkLabel();
            InspectionLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 13);
            label1.TabIndex = 0;
            label1.Text = "Номер реестра";
            // 
            // NumberTextBox
            // 
            NumberTextBox.ForceReadOnly = true;
            NumberTextBox.Location = new System.Drawing.Point(110, 9);
            NumberTextBox.Name = "NumberTextBox";
            NumberTextBox.ParentControl = null;
            NumberTextBox.Size = new System.Drawing.Size(103, 20);
            NumberTextBox.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 173);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(69, 13);
            label5.TabIndex = 8;
            label5.Text = "!Посещение";
            // 
            // VisitLinkBox
            // 
            VisitLinkBox.EnteredText = "";
            VisitLinkBox.Location = new System.Drawing.Point(110, 170);
            VisitLinkBox.Name = "VisitLinkBox";
            VisitLinkBox.Size = new System.Drawing.Size(307, 20);
            VisitLinkBox.TabIndex = 11;
            // 
            // DateBeginTextBox
            // 
            DateBeginTextBox.ForceReadOnly = true;
            DateBeginTextBox.Location = new System.Drawing.Point(110, 35);
            DateBeginTextBox.Name = "DateBeginTextBox";
            DateBeginTextBox.ParentControl = null;
            DateBeginTextBox.Size = new System.Drawing.Size(103, 20);
            DateBeginTextBox.TabIndex = 2;
            // 
            // PatientFTextBox
            // 
            PatientFTextBox.ForceReadOnly = true;
            PatientFTextBox.Location = new System.Drawing.Point(110, 61);
            PatientFTextBox.Name = "PatientFTextBox";
            PatientFTextBox.ParentControl = null;
            PatientFTextBox.Size = new System.Drawing.Size(103, 20);
            PatientFTextBox.TabIndex = 4;
            // 
            // PatientBirthdayTextBox
            // 
            PatientBirthdayTextBox.ForceReadOnly = true;
            PatientBirthdayTextBox.Location = new System.Drawing.Point(110, 87);
            PatientBirthdayTextBox.Name = "PatientBirthdayTextBox";
            PatientBirthdayTextBox.ParentControl = null;
            PatientBirthdayTextBox.Size = new System.Drawing.Size(103, 20);
            PatientBirthdayTextBox.TabIndex = 7;
            // 
            // PatientDocTextBox
            // 
            PatientDocTextBox.ForceReadOnly = true;
            PatientDocTextBox.Location = new System.Drawing.Point(110, 113);
            PatientDocTextBox.Name = "PatientDocTextBox";
            PatientDocTextBox.ParentControl = null;
            PatientDocTextBox.Size = new System.Drawing.Size(307, 20);
            PatientDocTextBox.TabIndex = 9;
            // 
            // DateEndTextBox
            // 
            DateEndTextBox.ForceReadOnly = true;
            DateEndTextBox.Location = new System.Drawing.Point(314, 35);
            DateEndTextBox.Name = "DateEndTextBox";
            DateEndTextBox.ParentControl = null;
            DateEndTextBox.Size = new System.Drawing.Size(103, 20);
            DateEndTextBox.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(45, 13);
            label2.TabIndex = 0;
            label2.Text = "Период";
            // 
            // DateTextBox
            // 
            DateTextBox.ForceReadOnly = true;
            DateTextBox.Location = new System.Drawing.Point(314, 9);
            DateTextBox.Name = "DateTextBox";
            DateTextBox.ParentControl = null;
            DateTextBox.Size = new System.Drawing.Size(103, 20);
            DateTextBox.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(231, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 0;
            label3.Text = "Дата форм.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(254, 38);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(10, 13);
            label4.TabIndex = 0;
            label4.Text = "-";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 64);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(84, 13);
            label6.TabIndex = 0;
            label6.Text = "ФИО пациента";
            // 
            // PatientSexTextBox
            // 
            PatientSexTextBox.ForceReadOnly = true;
            PatientSexTextBox.Location = new System.Drawing.Point(314, 87);
            PatientSexTextBox.Name = "PatientSexTextBox";
            PatientSexTextBox.ParentControl = null;
            PatientSexTextBox.Size = new System.Drawing.Size(103, 20);
            PatientSexTextBox.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(8, 90);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(86, 13);
            label7.TabIndex = 0;
            label7.Text = "Дата рождения";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(231, 90);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(27, 13);
            label8.TabIndex = 0;
            label8.Text = "Пол";
            // 
            // PatientPolicyTextBox
            // 
            PatientPolicyTextBox.ForceReadOnly = true;
            PatientPolicyTextBox.Location = new System.Drawing.Point(110, 139);
            PatientPolicyTextBox.Name = "PatientPolicyTextBox";
            PatientPolicyTextBox.ParentControl = null;
            PatientPolicyTextBox.Size = new System.Drawing.Size(307, 20);
            PatientPolicyTextBox.TabIndex = 10;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(8, 116);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(58, 13);
            label10.TabIndex = 0;
            label10.Text = "Документ";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(8, 142);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(39, 13);
            label11.TabIndex = 0;
            label11.Text = "Полис";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 199);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(46, 13);
            label12.TabIndex = 8;
            label12.Text = "!Услуга";
            // 
            // ServiceLinkBox
            // 
            ServiceLinkBox.EnteredText = "";
            ServiceLinkBox.Location = new System.Drawing.Point(110, 196);
            ServiceLinkBox.Name = "ServiceLinkBox";
            ServiceLinkBox.Size = new System.Drawing.Size(307, 20);
            ServiceLinkBox.TabIndex = 12;
            // 
            // PatientITextBox
            // 
            PatientITextBox.ForceReadOnly = true;
            PatientITextBox.Location = new System.Drawing.Point(212, 61);
            PatientITextBox.Name = "PatientITextBox";
            PatientITextBox.ParentControl = null;
            PatientITextBox.Size = new System.Drawing.Size(103, 20);
            PatientITextBox.TabIndex = 5;
            // 
            // PatientOTextBox
            // 
            PatientOTextBox.ForceReadOnly = true;
            PatientOTextBox.Location = new System.Drawing.Point(314, 61);
            PatientOTextBox.Name = "PatientOTextBox";
            PatientOTextBox.ParentControl = null;
            PatientOTextBox.Size = new System.Drawing.Size(103, 20);
            PatientOTextBox.TabIndex = 6;
            // 
            // PatientLinkLabel
            // 
            PatientLinkLabel.AutoSize = true;
            PatientLinkLabel.Location = new System.Drawing.Point(107, 228);
            PatientLinkLabel.Name = "PatientLinkLabel";
            PatientLinkLabel.Size = new System.Drawing.Size(56, 13);
            PatientLinkLabel.TabIndex = 13;
            PatientLinkLabel.TabStop = true;
            PatientLinkLabel.Text = "Пациента";
            PatientLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(PatientLinkLabel_LinkClicked);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(8, 228);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(90, 13);
            label9.TabIndex = 0;
            label9.Text = "Открыть форму:";
            // 
            // EventLinkLabel
            // 
            EventLinkLabel.AutoSize = true;
            EventLinkLabel.Location = new System.Drawing.Point(169, 228);
            EventLinkLabel.Name = "EventLinkLabel";
            EventLinkLabel.Size = new System.Drawing.Size(102, 13);
            EventLinkLabel.TabIndex = 14;
            EventLinkLabel.TabStop = true;
            EventLinkLabel.Text = "Случая обращения";
            EventLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(EventLinkLabel_LinkClicked);
            // 
            // InspectionLinkLabel
            // 
            InspectionLinkLabel.AutoSize = true;
            InspectionLinkLabel.Location = new System.Drawing.Point(277, 228);
            InspectionLinkLabel.Name = "InspectionLinkLabel";
            InspectionLinkLabel.Size = new System.Drawing.Size(78, 13);
            InspectionLinkLabel.TabIndex = 15;
            InspectionLinkLabel.TabStop = true;
            InspectionLinkLabel.Text = "Консультации";
            InspectionLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(InspectionLinkLabel_LinkClicked);
            // 
            // RegisterItemForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(InspectionLinkLabel);
            Controls.Add(EventLinkLabel);
            Controls.Add(PatientLinkLabel);
            Controls.Add(ServiceLinkBox);
            Controls.Add(label12);
            Controls.Add(VisitLinkBox);
            Controls.Add(label5);
            Controls.Add(PatientPolicyTextBox);
            Controls.Add(PatientDocTextBox);
            Controls.Add(PatientSexTextBox);
            Controls.Add(PatientBirthdayTextBox);
            Controls.Add(PatientOTextBox);
            Controls.Add(PatientITextBox);
            Controls.Add(PatientFTextBox);
            Controls.Add(DateEndTextBox);
            Controls.Add(DateBeginTextBox);
            Controls.Add(DateTextBox);
            Controls.Add(NumberTextBox);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label2);
            Controls.Add(label1);
            FormSaveBehaviour = SaveBehaviour.None;
            Name = "RegisterItemForm";
            Size = new System.Drawing.Size(430, 259);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
