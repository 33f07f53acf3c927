/*
 * Shows one registration application in read-only bound controls and lets the user attach its
 * patient to an ambulance card, either by opening the patient's card for the application's medical
 * organisation or by searching for a card when no patient is linked. After a card is chosen, the
 * patient's registrations dated today decide whether StatusApplication becomes 2, stamped with the
 * current time and user. A second button sets StatusApplication to 3, but only once the
 * organisation comment has at least 20 characters. Search criteria reuse a social status held in a
 * static field that all instances of the form share.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class RegistrationApplicationForm : AKUZDataForm
    {
        #region PrivateFields
        // ReSharper disable once RedundantDefaultMemberInitializer
        private static AKUZ.Entities.SOCIAL_STATUS _socialStatus = null;
        #endregion

        #region Construction
        /// <summary>
        /// Only builds the control tree; the binding of controls to entity attributes happens in
        /// CustomInitControls.
        /// </summary>
        public RegistrationApplicationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler reads the application through this cast of DataObjectAtPath, so it always
        /// sees the currently bound object; a bound object of another type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.REGISTRATION_APPLICATION RegistrationApplication
        {
            get { return (AKUZ.Entities.REGISTRATION_APPLICATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control first gets its attribute path and is then passed to Connect, so Connect
        /// sees the path already set.
        /// </summary>
        protected override void CustomInitControls()
        {
            PatientLinkBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sipPatient);
            Connect(PatientLinkBox);

            ResearchLinkBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sipLpuMain);
            Connect(ResearchLinkBox);

            LastNameDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaLastName);
            Connect(LastNameDbcTextBox);

            FirstNameDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaFirstName);
            Connect(FirstNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaFatherName);
            Connect(FatherNameDbcTextBox);

            BirthdayDateBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaBirthday);
            Connect(BirthdayDateBox);

            BirthdayDateBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaBirthday);
            Connect(BirthdayDateBox);

            SnilsDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaSnilsNumber);
            Connect(SnilsDbcTextBox);

            PolicyNumberDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaPolicyNumber);
            Connect(PolicyNumberDbcTextBox);

            TelNumberDbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaTelNumber);
            Connect(TelNumberDbcTextBox);

            CreatedDTDateBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaCreationDT);
            Connect(CreatedDTDateBox);

            PatientSexComboBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sichSex);
            Connect(PatientSexComboBox);

            ReasonAttachmentsComboBoxTbl.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sichReasonAttachments);
            Connect(ReasonAttachmentsComboBoxTbl);

            СommentsdbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaComments);
            Connect(СommentsdbcTextBox);

            StateNumberdbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaStateNumber);
            Connect(StateNumberdbcTextBox);

            StateProfiledbcComboBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sichStateProfile);
            Connect(StateProfiledbcComboBox);

            FreeAddressStringdbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaFreeAddressString);
            Connect(FreeAddressStringdbcTextBox);

            CommentsLpudbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaCommentsLpu);
            Connect(CommentsLpudbcTextBox);

            StatusApplicationdbcComboBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.sichStatusApplication);
            Connect(StatusApplicationdbcComboBox);

            DocumentdbcTextBox.SetDataPath(AKUZ.Entities.REGISTRATION_APPLICATION.siaDocument);
            Connect(DocumentdbcTextBox);
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Resolves an ambulance card for the application's patient, then updates the application's
        /// status from that patient's registrations and refreshes the controls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.AMBULANCE_CARD ambulanceCard;

            if (RegistrationApplication.Patient != null)
            {
                // The filter matches cards of this patient at the application's LpuMain, so
                // LpuMain must be set when a patient is linked.
                var criteria = new Criteria();
                criteria.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD.sipPatient, new ConstOperand(RegistrationApplication.Patient.PatientID.Value)));
                criteria.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu, new ConstOperand(RegistrationApplication.LpuMain.LpuID.Value)));

                var query = new PriteTra.Expression.Query("AKUZ.AMBULANCE_CARD", criteria);

                // Alongside the card's state, the query asks for the state number and dates of
                // every registration's state, reached through the patient.
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.sipState));
                query.ReturnAttributes.Add(new Path(new ILexem[]
                {AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siccRegistrations, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.siaStateNumber,}));
                query.ReturnAttributes.Add(new Path(new ILexem[]
                {AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siccRegistrations, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.siaActualDate,}));
                query.ReturnAttributes.Add(new Path(new ILexem[]
                {AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siccRegistrations, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.siaBeginDate,}));
                var result = query.Run();

                // No card at this organisation yet: Cancel leaves the handler at once, with no
                // status change and no RefreshData.
                if (result.Count == 0)
                {
                    var confirmResult = MessageBox.Show("Прикрепить пациента к МО? Создать амбулаторную карту?", "Прикрепление пациента",
                         MessageBoxButtons.OKCancel);

                    if (confirmResult == DialogResult.Cancel)
                    {
                        return;
                    }

                    // The new card is created as a child of the patient's AmbulanceCards
                    // collection and tied to LpuMain.
                    ambulanceCard = (AKUZ.Entities.AMBULANCE_CARD)RegistrationApplication.Patient.AmbulanceCards.AddNewChild();
                    ambulanceCard.CardLpu = RegistrationApplication.LpuMain;
                }
                else
                {
                    // With several matches, only the first returned card is used.
                    ambulanceCard = (AKUZ.Entities.AMBULANCE_CARD)result[0];
                    var s = ambulanceCard.State;
                }

                // The card form's result replaces the card; the as cast yields null when the form
                // returns nothing of card type, which skips the status update below.
                ambulanceCard = PriteTra.Processes.UI.OpenFormProcess.Run(ambulanceCard, true, "registry", null,
                    new Path(AKUZ.Entities.REGISTRATION_APPLICATION.sipPatient,
                        AKUZ.Entities.PATIENT.sicAmbulanceCards)) as
                    AKUZ.Entities.AMBULANCE_CARD;
            }
            else
            {
                // Without a linked patient, a card search form opens prefilled from the
                // application's name, birthday and sex.
                var searchInfo = CreateSearchInfo(RegistrationApplication);

                var formProcess =
                    PriteTra.Processes.UI.OpenFormProcess
                    .Create(new FindAmbulanceCardForm2("registry", searchInfo) {SchemaComponent = UIHelper.GetSchemaComponent(this)}, true);

                // The chosen card is looked up in the run result by the process itself; closing
                // without a choice gives null.
                ambulanceCard = formProcess.Run()[formProcess] as
                    AKUZ.Entities.AMBULANCE_CARD;
            }


            // A null card leaves the application unchanged, but RefreshData at the end still runs.
            if (ambulanceCard != null)
            {
                // A card found through search supplies the patient, linking the application to it.
                if (RegistrationApplication.Patient == null)
                {
                    RegistrationApplication.Patient = ambulanceCard.Patient;
                }
                // With a state number, the first registration dated today with Status 1 and the
                // same state number sets the status, then the loop stops.
                if (!RegistrationApplication.StateNumber.IsNull)
                {
                    foreach (AKUZ.Entities.REGISTRATION item in ambulanceCard.Patient.Registrations)
                    {
                        // The date must equal today's local date at midnight, so a
                        // RegistrationDate value carrying a time of day other than midnight does
                        // not match.
                        if (item.RegistrationDate.Value ==  Entities.LocalConfiguration.GetDateTime().Date && item.Status.Value == 1)
                        {
                            if (item.State.StateNumber.Value == RegistrationApplication.StateNumber.Value)
                            {
                                RegistrationApplication.StatusApplication.Value = 2;
                                RegistrationApplication.CreationUserLPU.Value = Entities.LocalConfiguration.GetDateTime();
                                RegistrationApplication.Users = Entities.LocalConfiguration.CurrentUser;
                                SetDirty();
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Without a state number, any registration dated today qualifies, whatever its
                    // status or state, and each one found repeats the same assignments.
                    if (ambulanceCard.Patient.Registrations.Count > 0)
                    {
                        foreach (AKUZ.Entities.REGISTRATION item in ambulanceCard.Patient.Registrations)
                        {
                            if (item.RegistrationDate.Value == Entities.LocalConfiguration.GetDateTime().Date)
                            {
                                RegistrationApplication.StatusApplication.Value = 2;
                                RegistrationApplication.CreationUserLPU.Value = Entities.LocalConfiguration.GetDateTime();
                                RegistrationApplication.Users = Entities.LocalConfiguration.CurrentUser;
                                SetDirty();
                            }
                        }
                    }
                }
            }
            
            // Reloads the bound controls so the status and user stamps just set become visible.
            RefreshData();
        }

        //Формирование поиска карточки пациента
        private FindAmbulanceCardForm.SearchInfo CreateSearchInfo(AKUZ.Entities.REGISTRATION_APPLICATION patient)
        {
            // Name parts are copied as they are, null values included; birthday and sex are set
            // only when present.
            var searchInfo = new FindAmbulanceCardForm.SearchInfo
            {
                LastName = patient.LastName.Value,
                FirstName = patient.FirstName.Value,
                FatherName = patient.FatherName.Value,
            };

            if (!patient.Birthday.IsNull)
            {
                searchInfo.Birthday = patient.Birthday.Value;
            }

            // Sex and document type are given as entries of the enum holder found for this form,
            // not as raw numbers.
            var enumHolder = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);

            if (!patient.Sex.IsNull)
            {
                // Application sex 0 maps to Sex entry 1 and 1 maps to entry 2; any other value
                // leaves searchInfo.Sex unset.
                switch (patient.Sex.Value)
                {
                    case 0:
                        searchInfo.Sex = enumHolder["Sex", 1];
                        break;
                    case 1:
                        searchInfo.Sex = enumHolder["Sex", 2];
                        break;
                }
            }

            // The document type is set to entry 99 of DocType for every search.
            searchInfo.DocType = enumHolder["DocType", 99];

            // The status code comes from the RegAppSocStatusRequest app setting, or "1" when the
            // key is absent; Top = 1 keeps the result count at 0 or 1.
            var query = new PriteTra.Expression.Query("AKUZ.SOCIAL_STATUS",
           new Criterion(AKUZ.Entities.SOCIAL_STATUS.siaCode,
                new ConstOperand(ConfigurationManager.AppSettings["RegAppSocStatusRequest"] ?? "1")))
            { Top = 1 };

            var result = query.Run();

            // Only a hit overwrites the static field; on a miss the search keeps the status found
            // in an earlier call by any instance, or null if none was ever found.
            if (result.Count == 1)
            {
                _socialStatus = (AKUZ.Entities.SOCIAL_STATUS)result[0];
            }

            searchInfo.SocialStatus = _socialStatus;

            return searchInfo;
        }

        //Статус заявки. При нажатии - отказ в прикреплении 
        private void StatusApplicationbutton_Click(object sender, EventArgs e)
        {
            // The comment must have at least 20 characters: 19 shows the message and changes
            // nothing, 20 sets status 3 and stamps the current time and user.
            if (RegistrationApplication.CommentsLpu.Length >= 20)
            {
                RegistrationApplication.CreationUserLPU.Value = Entities.LocalConfiguration.GetDateTime();
                RegistrationApplication.Users = Entities.LocalConfiguration.CurrentUser;
                RegistrationApplication.StatusApplication.Value = 3;
                // The controls refresh to show the new status before the form is marked as
                // changed.
                RefreshData();
                SetDirty();
            }
            else
            {
                MessageBox.Show("Поле комментарий МО должно содержать не менее 20 символов!!");
            }
        }
        
        /// <summary>
        /// The container is disposed only on an explicit dispose and only when it exists, then the
        /// base releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            ResearchLinkBox = new MedicalServiceLinkBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label13 = new System.Windows.Forms.Label();
            DocumentdbcTextBox = new DbcTextBox();
            StatusApplicationdbcComboBox = new DbcComboBoxTbl();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            StateProfiledbcComboBox = new DbcComboBoxTbl();
            label10 = new System.Windows.Forms.Label();
            FreeAddressStringdbcTextBox = new DbcTextBox();
            StateNumberdbcTextBox = new DbcTextBox();
            PatientSexComboBox = new DbcComboBoxTbl();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            CommentsLpudbcTextBox = new DbcTextBox();
            label7 = new System.Windows.Forms.Label();
            StatusApplicationbutton = new System.Windows.Forms.Button();
            PatientLinkBox = new MedicalServiceLinkBox();
            button1 = new System.Windows.Forms.Button();
            СommentsdbcTextBox = new DbcTextBox();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            ReasonAttachmentsComboBoxTbl = new DbcComboBoxTbl();
            CreatedDTDateBox = new VCLibDateBox();
            BirthdayDateBox = new VCLibDateBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            LoginLabel = new System.Windows.Forms.Label();
            SnilsDbcTextBox = new DbcTextBox();
            EmailLabel = new System.Windows.Forms.Label();
            PolicyNumberDbcTextBox = new DbcTextBox();
            LastNameLabel = new System.Windows.Forms.Label();
            LastNameDbcTextBox = new DbcTextBox();
            FirstNameLabel = new System.Windows.Forms.Label();
            FirstNameDbcTextBox = new DbcTextBox();
            FatherNameLabel = new System.Windows.Forms.Label();
            FatherNameDbcTextBox = new DbcTextBox();
            TelNumberLabel = new System.Windows.Forms.Label();
            TelNumberDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(19, 349);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(116, 13);
            label1.TabIndex = 1;
            label1.Text = "Прикрепляемая МО";
            // 
            // ResearchLinkBox
            // 
            ResearchLinkBox.EnteredText = "";
            ResearchLinkBox.ForceReadOnly = true;
            ResearchLinkBox.Location = new System.Drawing.Point(176, 342);
            ResearchLinkBox.Name = "ResearchLinkBox";
            ResearchLinkBox.Size = new System.Drawing.Size(323, 20);
            ResearchLinkBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(DocumentdbcTextBox);
            groupBox1.Controls.Add(StatusApplicationdbcComboBox);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(StateProfiledbcComboBox);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(FreeAddressStringdbcTextBox);
            groupBox1.Controls.Add(StateNumberdbcTextBox);
            groupBox1.Controls.Add(PatientSexComboBox);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(CommentsLpudbcTextBox);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(StatusApplicationbutton);
            groupBox1.Controls.Add(PatientLinkBox);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(СommentsdbcTextBox);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(ReasonAttachmentsComboBoxTbl);
            groupBox1.Controls.Add(CreatedDTDateBox);
            groupBox1.Controls.Add(BirthdayDateBox);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(LoginLabel);
            groupBox1.Controls.Add(SnilsDbcTextBox);
            groupBox1.Controls.Add(EmailLabel);
            groupBox1.Controls.Add(PolicyNumberDbcTextBox);
            groupBox1.Controls.Add(LastNameLabel);
            groupBox1.Controls.Add(LastNameDbcTextBox);
            groupBox1.Controls.Add(FirstNameLabel);
            groupBox1.Controls.Add(FirstNameDbcTextBox);
            groupBox1.Controls.Add(FatherNameLabel);
            groupBox1.Controls.Add(FatherNameDbcTextBox);
            groupBox1.Controls.Add(TelNumberLabel);
            groupBox1.Controls.Add(TelNumberDbcTextBox);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(ResearchLinkBox);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(514, 755);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Заявка на прикрепление";
            // 
            // StatusApplicationdbcComboBox
            // 
            StatusApplicationdbcComboBox.ChoiceAttributeMode = true;
            StatusApplicationdbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            StatusApplicationdbcComboBox.ForceReadOnly = true;
            StatusApplicationdbcComboBox.FormattingEnabled = true;
            StatusApplicationdbcComboBox.Location = new System.Drawing.Point(176, 571);
            StatusApplicationdbcComboBox.Name = "StatusApplicationdbcComboBox";
            StatusApplicationdbcComboBox.Size = new System.Drawing.Size(127, 21);
            StatusApplicationdbcComboBox.TabIndex = 56;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(19, 575);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(80, 13);
            label12.TabIndex = 55;
            label12.Text = "Статус заявки";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(19, 397);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(95, 13);
            label11.TabIndex = 54;
            label11.Text = "Профиль участка";
            // 
            // StateProfiledbcComboBox
            // 
            StateProfiledbcComboBox.ChoiceAttributeMode = true;
            StateProfiledbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            StateProfiledbcComboBox.ForceReadOnly = true;
            StateProfiledbcComboBox.FormattingEnabled = true;
            StateProfiledbcComboBox.Location = new System.Drawing.Point(176, 394);
            StateProfiledbcComboBox.Name = "StateProfiledbcComboBox";
            StateProfiledbcComboBox.Size = new System.Drawing.Size(127, 21);
            StateProfiledbcComboBox.TabIndex = 53;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(19, 264);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(141, 13);
            label10.TabIndex = 51;
            label10.Text = "Адрес в свободной форме";
            // 
            // FreeAddressStringdbcTextBox
            // 
            FreeAddressStringdbcTextBox.ForceReadOnly = true;
            FreeAddressStringdbcTextBox.Location = new System.Drawing.Point(176, 261);
            FreeAddressStringdbcTextBox.Name = "FreeAddressStringdbcTextBox";
            FreeAddressStringdbcTextBox.Size = new System.Drawing.Size(323, 20);
            FreeAddressStringdbcTextBox.TabIndex = 52;
            // 
            // StateNumberdbcTextBox
            // 
            StateNumberdbcTextBox.ForceReadOnly = true;
            StateNumberdbcTextBox.Location = new System.Drawing.Point(176, 368);
            StateNumberdbcTextBox.Name = "StateNumberdbcTextBox";
            StateNumberdbcTextBox.Size = new System.Drawing.Size(323, 20);
            StateNumberdbcTextBox.TabIndex = 50;
            // 
            // PatientSexComboBox
            // 
            PatientSexComboBox.ChoiceAttributeMode = true;
            PatientSexComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            PatientSexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PatientSexComboBox.ForceReadOnly = true;
            PatientSexComboBox.Location = new System.Drawing.Point(176, 148);
            PatientSexComboBox.Name = "PatientSexComboBox";
            PatientSexComboBox.Size = new System.Drawing.Size(127, 21);
            PatientSexComboBox.TabIndex = 49;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(19, 371);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(133, 13);
            label9.TabIndex = 47;
            label9.Text = "Прикрепляемый участок";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(19, 26);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(50, 13);
            label8.TabIndex = 46;
            label8.Text = "Пациент";
            // 
            // CommentsLpudbcTextBox
            // 
            CommentsLpudbcTextBox.Location = new System.Drawing.Point(176, 601);
            CommentsLpudbcTextBox.Multiline = true;
            CommentsLpudbcTextBox.Name = "CommentsLpudbcTextBox";
            CommentsLpudbcTextBox.Size = new System.Drawing.Size(323, 117);
            CommentsLpudbcTextBox.TabIndex = 45;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(19, 604);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(104, 13);
            label7.TabIndex = 44;
            label7.Text = "Комментарий МО";
            // 
            // StatusApplicationbutton
            // 
            StatusApplicationbutton.Location = new System.Drawing.Point(348, 724);
            StatusApplicationbutton.Name = "StatusApplicationbutton";
            StatusApplicationbutton.Size = new System.Drawing.Size(151, 22);
            StatusApplicationbutton.TabIndex = 43;
            StatusApplicationbutton.Text = "Отказать в прикреплении";
            StatusApplicationbutton.UseVisualStyleBackColor = true;
            StatusApplicationbutton.Click += StatusApplicationbutton_Click;
            // 
            // PatientLinkBox
            // 
            PatientLinkBox.EnteredText = "";
            PatientLinkBox.ForceReadOnly = true;
            PatientLinkBox.Location = new System.Drawing.Point(176, 19);
            PatientLinkBox.Name = "PatientLinkBox";
            PatientLinkBox.Size = new System.Drawing.Size(323, 20);
            PatientLinkBox.TabIndex = 42;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(403, 570);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(96, 22);
            button1.TabIndex = 41;
            button1.Text = "Поиск";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // СommentsdbcTextBox
            // 
            СommentsdbcTextBox.ForceReadOnly = true;
            СommentsdbcTextBox.Location = new System.Drawing.Point(176, 447);
            СommentsdbcTextBox.Multiline = true;
            СommentsdbcTextBox.Name = "СommentsdbcTextBox";
            СommentsdbcTextBox.Size = new System.Drawing.Size(323, 117);
            СommentsdbcTextBox.TabIndex = 40;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(19, 447);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(151, 13);
            label3.TabIndex = 39;
            label3.Text = "Комментарий пользователя";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(19, 150);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(27, 13);
            label5.TabIndex = 38;
            label5.Text = "Пол";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(19, 423);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(125, 13);
            label6.TabIndex = 36;
            label6.Text = "Причина прикрепления";
            // 
            // ReasonAttachmentsComboBoxTbl
            // 
            ReasonAttachmentsComboBoxTbl.ChoiceAttributeMode = true;
            ReasonAttachmentsComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ReasonAttachmentsComboBoxTbl.ForceReadOnly = true;
            ReasonAttachmentsComboBoxTbl.FormattingEnabled = true;
            ReasonAttachmentsComboBoxTbl.Location = new System.Drawing.Point(176, 420);
            ReasonAttachmentsComboBoxTbl.Name = "ReasonAttachmentsComboBoxTbl";
            ReasonAttachmentsComboBoxTbl.Size = new System.Drawing.Size(127, 21);
            ReasonAttachmentsComboBoxTbl.TabIndex = 35;
            // 
            // CreatedDTDateBox
            // 
            CreatedDTDateBox.EditTextInShortDateFromat = true;
            CreatedDTDateBox.ForceReadOnly = true;
            CreatedDTDateBox.Location = new System.Drawing.Point(176, 315);
            CreatedDTDateBox.Name = "CreatedDTDateBox";
            CreatedDTDateBox.Size = new System.Drawing.Size(127, 20);
            CreatedDTDateBox.TabIndex = 32;
            // 
            // BirthdayDateBox
            // 
            BirthdayDateBox.EditTextInShortDateFromat = true;
            BirthdayDateBox.ForceReadOnly = true;
            BirthdayDateBox.Location = new System.Drawing.Point(176, 122);
            BirthdayDateBox.Name = "BirthdayDateBox";
            BirthdayDateBox.Size = new System.Drawing.Size(127, 20);
            BirthdayDateBox.TabIndex = 31;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(19, 318);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 13);
            label4.TabIndex = 29;
            label4.Text = "Дата создания";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(19, 122);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(86, 13);
            label2.TabIndex = 27;
            label2.Text = "Дата рождения";
            // 
            // LoginLabel
            // 
            LoginLabel.AutoSize = true;
            LoginLabel.Location = new System.Drawing.Point(19, 181);
            LoginLabel.Name = "LoginLabel";
            LoginLabel.Size = new System.Drawing.Size(45, 13);
            LoginLabel.TabIndex = 15;
            LoginLabel.Text = "СНИЛС";
            // 
            // SnilsDbcTextBox
            // 
            SnilsDbcTextBox.ForceReadOnly = true;
            SnilsDbcTextBox.Location = new System.Drawing.Point(176, 178);
            SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            SnilsDbcTextBox.Size = new System.Drawing.Size(323, 20);
            SnilsDbcTextBox.TabIndex = 16;
            // 
            // EmailLabel
            // 
            EmailLabel.AutoSize = true;
            EmailLabel.Location = new System.Drawing.Point(19, 207);
            EmailLabel.Name = "EmailLabel";
            EmailLabel.Size = new System.Drawing.Size(39, 13);
            EmailLabel.TabIndex = 17;
            EmailLabel.Text = "Полис";
            // 
            // PolicyNumberDbcTextBox
            // 
            PolicyNumberDbcTextBox.ForceReadOnly = true;
            PolicyNumberDbcTextBox.Location = new System.Drawing.Point(176, 207);
            PolicyNumberDbcTextBox.Name = "PolicyNumberDbcTextBox";
            PolicyNumberDbcTextBox.Size = new System.Drawing.Size(323, 20);
            PolicyNumberDbcTextBox.TabIndex = 18;
            // 
            // LastNameLabel
            // 
            LastNameLabel.AutoSize = true;
            LastNameLabel.Location = new System.Drawing.Point(19, 48);
            LastNameLabel.Name = "LastNameLabel";
            LastNameLabel.Size = new System.Drawing.Size(56, 13);
            LastNameLabel.TabIndex = 19;
            LastNameLabel.Text = "Фамилия";
            // 
            // LastNameDbcTextBox
            // 
            LastNameDbcTextBox.ForceReadOnly = true;
            LastNameDbcTextBox.Location = new System.Drawing.Point(176, 45);
            LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            LastNameDbcTextBox.Size = new System.Drawing.Size(323, 20);
            LastNameDbcTextBox.TabIndex = 20;
            // 
            // FirstNameLabel
            // 
            FirstNameLabel.AutoSize = true;
            FirstNameLabel.Location = new System.Drawing.Point(19, 73);
            FirstNameLabel.Name = "FirstNameLabel";
            FirstNameLabel.Size = new System.Drawing.Size(29, 13);
            FirstNameLabel.TabIndex = 21;
            FirstNameLabel.Text = "Имя";
            // 
            // FirstNameDbcTextBox
            // 
            FirstNameDbcTextBox.ForceReadOnly = true;
            FirstNameDbcTextBox.Location = new System.Drawing.Point(176, 70);
            FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            FirstNameDbcTextBox.Size = new System.Drawing.Size(323, 20);
            FirstNameDbcTextBox.TabIndex = 22;
            // 
            // FatherNameLabel
            // 
            FatherNameLabel.AutoSize = true;
            FatherNameLabel.Location = new System.Drawing.Point(19, 99);
            FatherNameLabel.Name = "FatherNameLabel";
            FatherNameLabel.Size = new System.Drawing.Size(54, 13);
            FatherNameLabel.TabIndex = 23;
            FatherNameLabel.Text = "Отчество";
            // 
            // FatherNameDbcTextBox
            // 
            FatherNameDbcTextBox.ForceReadOnly = true;
            FatherNameDbcTextBox.Location = new System.Drawing.Point(176, 96);
            FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            FatherNameDbcTextBox.Size = new System.Drawing.Size(323, 20);
            FatherNameDbcTextBox.TabIndex = 24;
            // 
            // TelNumberLabel
            // 
            TelNumberLabel.AutoSize = true;
            TelNumberLabel.Location = new System.Drawing.Point(19, 236);
            TelNumberLabel.Name = "TelNumberLabel";
            TelNumberLabel.Size = new System.Drawing.Size(107, 13);
            TelNumberLabel.TabIndex = 25;
            TelNumberLabel.Text = "Телефонный номер";
            // 
            // TelNumberDbcTextBox
            // 
            TelNumberDbcTextBox.ForceReadOnly = true;
            TelNumberDbcTextBox.Location = new System.Drawing.Point(176, 233);
            TelNumberDbcTextBox.Name = "TelNumberDbcTextBox";
            TelNumberDbcTextBox.Size = new System.Drawing.Size(323, 20);
            TelNumberDbcTextBox.TabIndex = 26;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(19, 292);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(58, 13);
            label13.TabIndex = 57;
            label13.Text = "Документ";
            // 
            // DocumentdbcTextBox
            // 
            DocumentdbcTextBox.ForceReadOnly = true;
            DocumentdbcTextBox.Location = new System.Drawing.Point(176, 289);
            DocumentdbcTextBox.Name = "DocumentdbcTextBox";
            DocumentdbcTextBox.Size = new System.Drawing.Size(323, 20);
            DocumentdbcTextBox.TabIndex = 58;
            // 
            // RegistrationApplicationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            FetchMode = PriteTra.UI.FetchMode.None;
            FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            Name = "RegistrationApplicationForm";
            Size = new System.Drawing.Size(521, 761);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent here never assigns this container, so Dispose skips it while it is
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private MedicalServiceLinkBox ResearchLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LoginLabel;
        private DbcTextBox SnilsDbcTextBox;
        private System.Windows.Forms.Label EmailLabel;
        private DbcTextBox PolicyNumberDbcTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        private DbcTextBox LastNameDbcTextBox;
        private System.Windows.Forms.Label FirstNameLabel;
        private DbcTextBox FirstNameDbcTextBox;
        private System.Windows.Forms.Label FatherNameLabel;
        private DbcTextBox FatherNameDbcTextBox;
        private System.Windows.Forms.Label TelNumberLabel;
        private DbcTextBox TelNumberDbcTextBox;
        private System.Windows.Forms.Label label4;
        private VCLibDateBox CreatedDTDateBox;
        private VCLibDateBox BirthdayDateBox;
        private DbcComboBoxTbl ReasonAttachmentsComboBoxTbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DbcTextBox СommentsdbcTextBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The search button; its Click runs button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private MedicalServiceLinkBox PatientLinkBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The only bound control not forced read-only, so it is where the user types the comment
        /// that the refusal button checks.
        /// </summary>
        private DbcTextBox CommentsLpudbcTextBox;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its Click runs StatusApplicationbutton_Click.
        /// </summary>
        private System.Windows.Forms.Button StatusApplicationbutton;
        private DbcComboBoxTbl PatientSexComboBox;
        private DbcTextBox StateNumberdbcTextBox;
        private System.Windows.Forms.Label label11;
        private DbcComboBoxTbl StateProfiledbcComboBox;
        private System.Windows.Forms.Label label10;
        private DbcTextBox FreeAddressStringdbcTextBox;
        /// <summary>
        /// Forced read-only, so the status changes only through the two button handlers.
        /// </summary>
        private DbcComboBoxTbl StatusApplicationdbcComboBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DbcTextBox DocumentdbcTextBox;
        #endregion
    }
}
