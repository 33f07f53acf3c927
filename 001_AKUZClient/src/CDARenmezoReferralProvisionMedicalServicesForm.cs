/*
 * Hosts a referral document made of six optional sections and two free-text fields, with an Add
 * and a Delete button for each section. CustomInitControls binds the text fields to their
 * attributes, GetRequiredAttributes lists every path the form relies on, and
 * ValidationBeforeCreation gathers the errors that block creating the document. Every section
 * button routes its click through OnObjectEdition. That method works out the section and the
 * action from the button's name, edits a clone or clears an attribute on the bound object, and
 * then passes the event on to the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CDARenmezoReferralProvisionMedicalServicesForm : CDAGreenBaseForm
    {
        public const string CdaRenmezoReferalProvisionMedicalServicesFormContext = "CdaRenmezoReferalProvisionMedicalServicesFormContext";

        /// <summary>
        /// Container for designer components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each section has a button pair named "buttonNAdd" and "buttonNDelete", where N runs from
        /// 1 to 6. OnObjectEdition reads N and the action from these names, so renaming a button
        /// breaks its behaviour.
        /// </summary>
        private GlassButton button1Add;
        private Label label1;
        private GlassButton button1Delete;
        private GlassButton button3Add;
        private Label label3;
        private GlassButton button3Delete;
        private GlassButton button2Add;
        private Label label2;
        private GlassButton button2Delete;
        private GlassButton button6Add;
        private Label label6;
        private GlassButton button6Delete;
        private GlassButton button5Add;
        private Label label5;
        private GlassButton button5Delete;
        private GlassButton button4Add;
        private Label label4;
        private GlassButton button4Delete;
        private Label label8;
        private DbcTextBox ReferralJustificationDbcTextBox;
        private Label label7;
        private DbcTextBox WorkPlaceDbcTextBox;

        /// <summary>
        /// Typed view of the form's bound data object. It is a direct cast, so binding any other
        /// type throws InvalidCastException on first access.
        /// </summary>
        private AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferalProvisionMedicalServices { get { return (AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)DataObjectAtPath; } }

        public CDARenmezoReferralProvisionMedicalServicesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pairs each Add button with its Delete button and binds both text boxes to their
        /// attributes before the base initialisation runs. The base call is last, so it sees the
        /// controls already connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);
            SetConnectedControls(button5Add, button5Delete);
            SetConnectedControls(button6Add, button6Delete);

            WorkPlaceDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.siaWorkPlace);
            this.Connect(WorkPlaceDbcTextBox);

            ReferralJustificationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.siaReferralJustification);
            this.Connect(ReferralJustificationDbcTextBox);

            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught and shown in the embedded browser area,
        /// with its message and stack trace. The exception does not propagate, so callers such as
        /// the Leave handler carry on afterwards.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Collects the six section link paths, whatever the base form requires, and the two text
        /// attributes bound in CustomInitControls. Every attribute this form reads or writes
        /// therefore appears in the returned collection.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();

            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionScoporgRefMedicalServiceRenmezo);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionServicesRenmezo);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionBenefitsRenmezo);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silVimisSectionMedicalCard);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionDgnRenmezo);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionReferenceDocsRenmezo);
            paths.Add(base.GetRequiredAttributes(context));
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.siaWorkPlace);
            paths.Add(AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.siaReferralJustification);
            return paths;
        }

        /// <summary>
        /// Base validation runs first, and each later check appends to the same Errors collection.
        /// Only sections 1, 2, 3 and 6 go through SectionValidation, which gets one message for a
        /// missing section and another for incomplete fields. Sections 4 and 5 are not checked
        /// here. The two text fields produce an error only when IsEmpty is true.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            this.SectionValidation(CdaRenmezoReferalProvisionMedicalServices.CdaSectionScoporgRefMedicalServiceRenmezo, "Для формирования документа необходимо заполнить секцию \"Цель направления и медицинская организация, куда направлен пациент\"",
            "Для формирования документа необходимо заполнить незаполенные поля в секции \"Цель направления и медицинская организация, куда направлен пациент\"", null);
            this.SectionValidation(CdaRenmezoReferalProvisionMedicalServices.CdaSectionServicesRenmezo, "Для формирования документа необходимо заполнить секцию \"МЕДИЦИНСКИЕ УСЛУГИ, НА КОТОРЫЕ НАПРАВЛЕН ПАЦИЕНТ\"",
            "Для формирования документа необходимо заполнить незаполенные поля в секции \"МЕДИЦИНСКИЕ УСЛУГИ, НА КОТОРЫЕ НАПРАВЛЕН ПАЦИЕНТ\"", null);
            this.SectionValidation(CdaRenmezoReferalProvisionMedicalServices.CdaSectionBenefitsRenmezo, "Для формирования документа необходимо заполнить секцию \"Коды льгот\"",
            "Для формирования документа необходимо заполнить незаполенные поля в секции \"Коды льгот\"", null);
            if (CdaRenmezoReferalProvisionMedicalServices.WorkPlace.IsEmpty)
            {
                this.Errors.Add("Для формирования документа необходимо заполнить секцию \"Место работы и должность\"");
            }
            if (CdaRenmezoReferalProvisionMedicalServices.ReferralJustification.IsEmpty)
            {
                this.Errors.Add("Для формирования документа необходимо заполнить секцию \"Обоснование направления\"");
            }

            this.SectionValidation(CdaRenmezoReferalProvisionMedicalServices.VimisSectionMedicalCard, "Для формирования документа необходимо заполнить секцию \"Данные о медицинских картах пациента\"",
            "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о медицинских картах пациента\"", null);
        }

        /// <summary>
        /// The seventh character of the button's name selects the section. For example, in
        /// "button3Add" index 6 is '3'. The name's length selects the action: "buttonNAdd" has 10
        /// characters and opens an editor, while "buttonNDelete" has 13 characters and removes the
        /// section. A digit outside 1 to 6 matches no case, so obj stays null and nothing changes.
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            var btn = sender as GlassButton;
            if (btn != null)
            {
                string idBtn = btn.Name.Substring(6, 1);
                // Editing works on a clone, so cancelling the section dialog leaves the bound
                // object untouched. The clone is merged back only when the dialog returns an
                // object.
                AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES cda = CdaRenmezoReferalProvisionMedicalServices.Clone() as AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES;
                if (btn.Name.Length == 10)
                {
                    switch (idBtn)
                    {
                        case "1":
                            // A missing section is created in the clone's apartment before its
                            // editor opens. Add therefore works both for a new section and for
                            // editing an existing one.
                            if (cda.CdaSectionScoporgRefMedicalServiceRenmezo == null)
                            {
                                cda.CdaSectionScoporgRefMedicalServiceRenmezo = AKUZ.Entities.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.CdaSectionScoporgRefMedicalServiceRenmezo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO;

                            break;
                        case "2":
                            if (cda.CdaSectionServicesRenmezo == null)
                            {
                                cda.CdaSectionServicesRenmezo = AKUZ.Entities.CDA_SECTION_SERVICES_RENMEZO.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.CdaSectionServicesRenmezo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SERVICES_RENMEZO;
                            break;
                        case "3":
                            if (cda.CdaSectionBenefitsRenmezo == null)
                            {
                                cda.CdaSectionBenefitsRenmezo = AKUZ.Entities.CDA_SECTION_BENEFITS_RENMEZO.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.CdaSectionBenefitsRenmezo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_BENEFITS_RENMEZO;
                            break;
                        case "4":
                            if (cda.CdaSectionDgnRenmezo == null)
                            {
                                cda.CdaSectionDgnRenmezo = AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.CdaSectionDgnRenmezo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DGN_RENMEZO;
                            break;
                        case "5":
                            if (cda.CdaSectionReferenceDocsRenmezo == null)
                            {
                                cda.CdaSectionReferenceDocsRenmezo = AKUZ.Entities.CDA_SECTION_REFERENCE_DOCS_RENMEZO.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.CdaSectionReferenceDocsRenmezo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_REFERENCE_DOCS_RENMEZO;
                            break;
                        case "6":
                            if (cda.VimisSectionMedicalCard == null)
                            {
                                cda.VimisSectionMedicalCard = AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD.GetInstance(true, cda.Apartment);
                            }
                            obj = OpenFormProcess.Run(cda.VimisSectionMedicalCard, true, null, this, null) as AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD;
                            break;
                    }

                    // A non-null result means the user confirmed the dialog. The clone, now
                    // holding the edited section, overwrites the bound object, and the button pair
                    // is told that an addition happened.
                    if (obj != null)
                    {
                        CdaRenmezoReferalProvisionMedicalServices.MergeFrom(cda, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, btn);
                    }
                }
                else
                {
                    // secName is only used in the confirmation prompt. sectionStep is the link
                    // path that is set to null on the bound object.
                    string secName = string.Empty;
                    PriteTra.Expression.Step sectionStep = null;
                    switch (idBtn)
                    {
                        case "1":
                            secName = "Направление и медицинская организация, куда направлен";
                            obj = cda.CdaSectionScoporgRefMedicalServiceRenmezo;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionScoporgRefMedicalServiceRenmezo;
                            break;
                        case "2":
                            secName = "Медицинские услуги, на которые направлен";
                            obj = cda.CdaSectionServicesRenmezo;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionServicesRenmezo;
                            break;
                        case "3":
                            secName = "Коды льгот";
                            obj = cda.CdaSectionBenefitsRenmezo;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionBenefitsRenmezo;
                            break;
                        case "4":
                            secName = "Диагноз";
                            obj = cda.CdaSectionDgnRenmezo;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionDgnRenmezo;
                            break;
                        case "5":
                            secName = "Связанные документы";
                            obj = cda.CdaSectionReferenceDocsRenmezo;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silCdaSectionReferenceDocsRenmezo;
                            break;
                        case "6":
                            secName = "Данные о медицинских картах пациента";
                            obj = cda.VimisSectionMedicalCard;
                            sectionStep = AKUZ.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES.silVimisSectionMedicalCard;
                            break;
                    }

                    // The prompt appears only when the section exists, which is checked on the
                    // clone. If the user cancels, or the section is absent, obj is reset to null
                    // so that the event arguments are not replaced below.
                    if (obj != null && MessageBox.Show("Удалить " + secName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaRenmezoReferalProvisionMedicalServices.SetAttribute(sectionStep, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, btn);
                    }
                    else
                        obj = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Link boxes always report an edit, whatever happened, by substituting fresh
                // OnEditedEventArgs.
                e = new OnEditedEventArgs();
            }

            // After a confirmed add or delete, the original event arguments are swapped for
            // OnEditedEventArgs. Otherwise the base receives the arguments it was called with.
            if (obj != null)
            {
                e = new OnEditedEventArgs();
            }

            base.OnObjectEdition(sender, e);
        }

        /// <summary>
        /// Both text boxes are wired to this handler. Leaving either one refreshes the form from
        /// the data and then marks it dirty, so a typed value counts as an unsaved change.
        /// </summary>
        private void WorkPlaceDbcTextBox_Leave(object sender, EventArgs e)
        {
            this.RefreshData();
            this.SetDirty();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every section button sends its Click to OnObjectEdition. Each Add button's Tag holds the
        /// name of its section's entity type. All Delete buttons start disabled, and the two text
        /// boxes share one Leave handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1Add = new GlassButton();
            this.label1 = new Label();
            this.button1Delete = new GlassButton();
            this.button2Add = new GlassButton();
            this.label2 = new Label();
            this.button2Delete = new GlassButton();
            this.button3Add = new GlassButton();
            this.label3 = new Label();
            this.button3Delete = new GlassButton();
            this.button4Add = new GlassButton();
            this.label4 = new Label();
            this.button4Delete = new GlassButton();
            this.button5Add = new GlassButton();
            this.label5 = new Label();
            this.button5Delete = new GlassButton();
            this.button6Add = new GlassButton();
            this.label6 = new Label();
            this.button6Delete = new GlassButton();
            this.WorkPlaceDbcTextBox = new DbcTextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.ReferralJustificationDbcTextBox = new DbcTextBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "НАПРАВЛЕНИЕ НА ОКАЗАНИЕ МЕДИЦИНСКИХ УСЛУГ";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.ReferralJustificationDbcTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.WorkPlaceDbcTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.button6Add);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.button6Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button5Add);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.button5Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.TabIndex = 22;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Location = new Point(10, 131);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Add.BackColor = Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new Point(394, 161);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(7, 166);
            this.label1.Name = "label1";
            this.label1.Size = new Size(381, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "НАПРАВЛЕНИЕ И МЕДИЦИНСКАЯ ОРГАНИЗАЦИЯ, КУДА НАПРАВЛЕН";
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Delete.BackColor = Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = Properties.Resources.delete1;
            this.button1Delete.Location = new Point(474, 161);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new Size(30, 23);
            this.button1Delete.TabIndex = 6;
            this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2Add.BackColor = Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new Point(394, 190);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new Size(75, 23);
            this.button2Add.TabIndex = 7;
            this.button2Add.Tag = "CDA_SECTION_SERVICES_RENMEZO";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(7, 195);
            this.label2.Name = "label2";
            this.label2.Size = new Size(289, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "МЕДИЦИНСКИЕ УСЛУГИ, НА КОТОРЫЕ НАПРАВЛЕН";
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2Delete.BackColor = Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = Properties.Resources.delete1;
            this.button2Delete.Location = new Point(474, 190);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new Size(30, 23);
            this.button2Delete.TabIndex = 8;
            this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Add.BackColor = Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new Point(394, 219);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new Size(75, 23);
            this.button3Add.TabIndex = 9;
            this.button3Add.Tag = "CDA_SECTION_BENEFITS_RENMEZO";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(7, 224);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "КОДЫ ЛЬГОТ";
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Delete.BackColor = Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = Properties.Resources.delete1;
            this.button3Delete.Location = new Point(474, 219);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new Size(30, 23);
            this.button3Delete.TabIndex = 10;
            this.button3Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button4Add
            // 
            this.button4Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Add.BackColor = Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button4Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button4Add.Location = new Point(394, 248);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new Size(75, 23);
            this.button4Add.TabIndex = 11;
            this.button4Add.Tag = "CDA_SECTION_DGN_RENMEZO";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(7, 253);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "ДИАГНОЗ";
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Delete.BackColor = Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = Properties.Resources.delete1;
            this.button4Delete.Location = new Point(474, 248);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new Size(30, 23);
            this.button4Delete.TabIndex = 12;
            this.button4Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button5Add
            // 
            this.button5Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5Add.BackColor = Color.White;
            this.button5Add.CornerRadius = 1;
            this.button5Add.Font = new Font("Segoe UI", 8.25F);
            this.button5Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button5Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button5Add.Location = new Point(394, 277);
            this.button5Add.Name = "button5Add";
            this.button5Add.Size = new Size(75, 23);
            this.button5Add.TabIndex = 13;
            this.button5Add.Tag = "CDA_SECTION_REFERENCE_DOCS_RENMEZO";
            this.button5Add.Text = "Добавить";
            this.button5Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(7, 282);
            this.label5.Name = "label5";
            this.label5.Size = new Size(152, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // button5Delete
            // 
            this.button5Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5Delete.BackColor = Color.White;
            this.button5Delete.CornerRadius = 1;
            this.button5Delete.Enabled = false;
            this.button5Delete.Image = Properties.Resources.delete1;
            this.button5Delete.Location = new Point(474, 277);
            this.button5Delete.Name = "button5Delete";
            this.button5Delete.Size = new Size(30, 23);
            this.button5Delete.TabIndex = 14;
            this.button5Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button6Add
            // 
            this.button6Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button6Add.BackColor = Color.White;
            this.button6Add.CornerRadius = 1;
            this.button6Add.Font = new Font("Segoe UI", 8.25F);
            this.button6Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button6Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button6Add.Location = new Point(394, 306);
            this.button6Add.Name = "button6Add";
            this.button6Add.Size = new Size(75, 23);
            this.button6Add.TabIndex = 15;
            this.button6Add.Tag = "VIMIS_SECTION_MEDICAL_CARD";
            this.button6Add.Text = "Добавить";
            this.button6Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(7, 311);
            this.label6.Name = "label6";
            this.label6.Size = new Size(264, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "ДАННЫЕ О МЕДИЦИНСКИХ КАРТАХ ПАЦИЕНТА";
            // 
            // button6Delete
            // 
            this.button6Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button6Delete.BackColor = Color.White;
            this.button6Delete.CornerRadius = 1;
            this.button6Delete.Enabled = false;
            this.button6Delete.Image = Properties.Resources.delete1;
            this.button6Delete.Location = new Point(474, 306);
            this.button6Delete.Name = "button6Delete";
            this.button6Delete.Size = new Size(30, 23);
            this.button6Delete.TabIndex = 16;
            this.button6Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // WorkPlaceDbcTextBox
            // 
            this.WorkPlaceDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.WorkPlaceDbcTextBox.Location = new Point(10, 352);
            this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
            this.WorkPlaceDbcTextBox.Size = new Size(494, 20);
            this.WorkPlaceDbcTextBox.TabIndex = 17;
            this.WorkPlaceDbcTextBox.Leave += new EventHandler(this.WorkPlaceDbcTextBox_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(7, 336);
            this.label7.Name = "label7";
            this.label7.Size = new Size(181, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "МЕСТО РАБОТЫ И ДОЛЖНОСТЬ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(7, 379);
            this.label8.Name = "label8";
            this.label8.Size = new Size(176, 13);
            this.label8.TabIndex = 65;
            this.label8.Text = "ОБОСНОВАНИЕ НАПРАВЛЕНИЯ";
            // 
            // ReferralJustificationDbcTextBox
            // 
            this.ReferralJustificationDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ReferralJustificationDbcTextBox.Location = new Point(10, 395);
            this.ReferralJustificationDbcTextBox.Name = "ReferralJustificationDbcTextBox";
            this.ReferralJustificationDbcTextBox.Size = new Size(494, 20);
            this.ReferralJustificationDbcTextBox.TabIndex = 18;
            this.ReferralJustificationDbcTextBox.Leave += new EventHandler(this.WorkPlaceDbcTextBox_Leave);
            // 
            // CDARenmezoReferralProvisionMedicalServicesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.FetchMode = FetchMode.Full;
            this.Name = "CDARenmezoReferralProvisionMedicalServicesForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
