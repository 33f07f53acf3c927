/*
 * Edits a medical certificate of admission to driving that is made of three optional sections:
 * document info, vehicle categories and the therapist's conclusion. Each section row has an Add
 * and a Delete button, and every Click goes to OnObjectEdition. That method reads the section
 * number and the action from the button's name. It either opens the section's form on a clone of
 * the certificate or, after a confirmation, nulls the section, and then passes the outcome to the
 * base form. GetRequiredAttributes marks all three sections as required, and
 * ValidationBeforeCreation checks each of them once the base checks have found no error.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using Diagnostics = System.Diagnostics;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма медицинской справки о допуске к управлению ТС.
    /// </summary>
    public class CDAMedCertOfAdmissionToDrivingForm : CDAGreenBaseForm
    {
        #region Properties

        /// <summary>
        /// Медицинская справка о допуске к управлению ТС, редактируемая формой.
        /// </summary>
        private CDA_ADMISSION_TO_DRIVING AdminssionToDrivingInCDAFormat
        {
            // This is a hard cast, not as: a data object of another type throws
            // InvalidCastException here, while a null DataObjectAtPath comes back as null.
            get { return (CDA_ADMISSION_TO_DRIVING)this.DataObjectAtPath; }
        }

        #endregion
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public CDAMedCertOfAdmissionToDrivingForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        ///   Добавляет связь между кнопками добавления\удаления секций.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each Add button with the Delete button of the same section, using the same 1
            // to 3 numbering that OnObjectEdition reads from the names, before the base
            // initialization runs.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            this.SetConnectedControls(this.button3Add, this.button3Delete);
            base.CustomInitControls();
        }
        /// <summary>
        /// Автопроверка.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // The base checks run first. If they produced any error, the section checks are
            // skipped, so the user sees only the base errors until those are fixed.
            if (this.Errors.Count > 0) return;
            
            // Each call gets the section value, a message for when the section is absent and a
            // message for when its required fields are empty. Only the document-info section is
            // given a context object; the other two pass null.
            this.SectionValidation(
                this.AdminssionToDrivingInCDAFormat.CdaSectionDocinfo,
                "Для формирования документа необходимо заполнить секцию сведений о документе.",
                "Для формирования документа необходимо заполнить обязательные поля в секции сведений о документе.",
                new DeathCertificateContext()
                );

            this.SectionValidation(
                this.AdminssionToDrivingInCDAFormat.CdaSectionCatinfo,
                "Для формирования документа необходимо заполнить секцию категорий и подкатегорий ТС, на которые предоставляется право управления ТС.",
                "Для формирования документа необходимо заполнить обязательные поля в секции категорий и подкатегорий ТС, на которые предоставляется право управления ТС.",
                null);

            this.SectionValidation(
                this.AdminssionToDrivingInCDAFormat.CdaSectionResinfoDrvngAddmission,
                "Для формирования документа необходимо заполнить секцию заключения врача-терапевта.",
                "Для формирования документа необходимо заполнить обязательные поля в секции заключения врача-терапевта.",
                null);
        }
        /// <summary>
        /// Получение требуемых путей.
        /// </summary>
        /// <param name="context">Контекст.</param>
        /// <returns>Набор путей с обязательными атрибутами.</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the three section paths first and then appends the base form's paths, so the
            // result is the base's required attributes plus these three sections.
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_ADMISSION_TO_DRIVING.silCdaSectionDocinfo);
            paths.Add(CDA_ADMISSION_TO_DRIVING.silCdaSectionCatinfo);
            paths.Add(CDA_ADMISSION_TO_DRIVING.silCdaSectionResinfoDrvngAddmission);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }
        /// <summary>
        /// Обработка события добавления/удаления секций справки.
        /// </summary>
        /// <param name="sender">Объект - инициатор события.</param>
        /// <param name="e">Аргументы события.</param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject result = null;

            // Only GlassButton senders are handled. For any other sender, result stays null and
            // the original event args reach the base unchanged.
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 of the name is the section digit, so "button1Add" gives "1" and
                // "button3Delete" gives "3". Renaming the buttons in the designer breaks this
                // parsing and the length switch below.
                string num = button.Name.Substring(6, 1); //номер секции

                // The name length picks the action. "buttonNAdd" has 10 characters and means an
                // addition, while "buttonNDelete" has 13 and falls to default, which is the
                // deletion.
                switch (button.Name.Length)
                {
                    // добавление в поля секции
                    case 10: 
                        {
                            // The section dialog works on a clone, so the form's own certificate
                            // receives the edited values only through MergeFrom below, and only
                            // when the dialog returns a section.
                            CDA_ADMISSION_TO_DRIVING currentObj = this.AdminssionToDrivingInCDAFormat.Clone() as CDA_ADMISSION_TO_DRIVING;

                            switch (num)
                            {

                                case "1":
                                    // A missing section is first created on the clone with the
                                    // clone's Apartment. An Add on an empty row therefore opens a
                                    // new section, and an Add on a filled row opens the existing
                                    // one.
                                    if (currentObj.CdaSectionDocinfo == null)
                                        currentObj.CdaSectionDocinfo =
                                            CDA_SECTION_DOCINFO.GetInstance(true, currentObj.Apartment);
                                    // The dialog result is cast back to the section type with as,
                                    // so a null result or an object of another type leaves result
                                    // null and nothing is merged.
                                    result = OpenFormProcess.Run(currentObj.CdaSectionDocinfo,
                                                                 true,
                                                                 "admissionToDriving",
                                                                 this,
                                                                 null) as CDA_SECTION_DOCINFO;
                                    break;

                                case "2":
                                    if (currentObj.CdaSectionCatinfo == null)
                                        currentObj.CdaSectionCatinfo =
                                            CDA_SECTION_CATINFO.GetInstance(true, currentObj.Apartment);
                                    result = OpenFormProcess.Run(currentObj.CdaSectionCatinfo,
                                                                 true,
                                                                 null,
                                                                 this,
                                                                 null) as CDA_SECTION_CATINFO;
                                    break;
                                case "3":
                                    if (currentObj.CdaSectionResinfoDrvngAddmission == null)
                                        currentObj.CdaSectionResinfoDrvngAddmission =
                                            CDA_SECTION_RESINFO_DRVNG_ADDMISSION.GetInstance(true, currentObj.Apartment);
                                    result = OpenFormProcess.Run(currentObj.CdaSectionResinfoDrvngAddmission,
                                                           true,
                                                           null,
                                                           this,
                                                           null) as CDA_SECTION_RESINFO_DRVNG_ADDMISSION;
                                    break;
                            }

                            // When a section comes back, the buttons are told an addition
                            // happened, and then the clone's values overwrite the form's
                            // certificate, including the section that may have been created on the
                            // clone.
                            if (result != null)
                            {
                                this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);

                                // изменение текущего объекта в соответствии с введенными данными
                                this.AdminssionToDrivingInCDAFormat.MergeFrom(currentObj,
                                                                          MergeOverwriteMode.Overwrite,
                                                                          null);
                            }

                            break;
                        }

                    // удаление полей секции
                    default:
                        {
                            switch (num)
                            {
                                case "1":
                                    // Result is set before the confirmation and reset to null
                                    // if the user presses Cancel, so only a confirmed deletion
                                    // counts as an edit below.
                                    result = this.AdminssionToDrivingInCDAFormat.CdaSectionDocinfo;

                                    // An absent section skips the confirmation box entirely and
                                    // leaves result null, so clicking Delete on an empty row
                                    // changes nothing.
                                    if (result != null &&
                                        System.Windows.Forms.MessageBox.Show(
                                                "Удалить сведения о документе?",
                                                "Пользовательские действия",
                                                System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                                        System.Windows.Forms.DialogResult.OK)
                                    {
                                        this.AdminssionToDrivingInCDAFormat.CdaSectionDocinfo = null;
                                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                    }
                                    else
                                        result = null;
                                    break;

                                case "2":
                                    // Same pattern as section 1: a confirmed deletion nulls the
                                    // section directly on the form's certificate, with no clone,
                                    // and keeps result non-null. Cancel or an absent section sets
                                    // result to null.
                                    result = this.AdminssionToDrivingInCDAFormat.CdaSectionCatinfo;
                                    if (result != null &&
                                        System.Windows.Forms.MessageBox.Show(
                                            "Удалить информацию о категориях?",
                                            "Пользовательские действия",
                                            System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                                        System.Windows.Forms.DialogResult.OK)
                                    {
                                        this.AdminssionToDrivingInCDAFormat.CdaSectionCatinfo = null;
                                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                    }
                                    else
                                        result = null;
                                    break;
                                case "3":
                                    // The therapist's conclusion follows the same
                                    // confirm-then-null steps as the other two sections.
                                    result = this.AdminssionToDrivingInCDAFormat.CdaSectionResinfoDrvngAddmission;
                                    if (result != null &&
                                        System.Windows.Forms.MessageBox.Show(
                                            "Удалить информацию о заключении врача-терапевта?",
                                            "Пользовательские действия",
                                            System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                                        System.Windows.Forms.DialogResult.OK)
                                    {
                                        this.AdminssionToDrivingInCDAFormat.CdaSectionResinfoDrvngAddmission = null;
                                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                    }
                                    else
                                        result = null;
                                    break;
                            }
                            break;
                        }
                }
            }

            // Any completed addition or confirmed deletion replaces the incoming args with
            // OnEditedEventArgs. The base therefore gets those args only for a real edit, and the
            // click's own args otherwise.
            if (result != null)
                e = new OnEditedEventArgs();

            base.OnObjectEdition(sender, e);
        }

        #region Component Designer generated code

        /// <summary>
        /// This container is passed to the constructor of each Add and Delete button and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private CDADeleteButton button3Delete;
        private CDAAddButton button3Add;
        private CDADeleteButton button2Delete;
        private CDAAddButton button2Add;
        private CDADeleteButton button1Delete;
        private CDAAddButton button1Add;

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Нужно ли освобождать управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then always lets the
            // base release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Add buttons sit at x 393 and the Delete buttons at x 474, on rows y
        /// 160, 189 and 218 beside their labels. The Delete buttons start disabled. Every Add and
        /// Delete button sends Click to OnObjectEdition, so the Name values must keep the "buttonN"
        /// prefix and the Add/Delete suffix that it parses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDAMedCertOfAdmissionToDrivingForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1Add = new CDAAddButton(this.components);
            this.button1Delete = new CDADeleteButton(this.components);
            this.button2Delete = new CDADeleteButton(this.components);
            this.button2Add = new CDAAddButton(this.components);
            this.button3Delete = new CDADeleteButton(this.components);
            this.button3Add = new CDAAddButton(this.components);
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "МЕДИЦИНСКАЯ СПРАВКА О ДОПУСКЕ У УПРАВЛЕНИЮ ТРАНСПОРТНЫМ СРЕДСТВОМ";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "ИНФОРМАЦИЯ О ДОКУМЕНТЕ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "КАТЕГОРИИ И ПОДКАТЕГОРИИ ТС";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "ЗАКЛЮЧЕНИЕ ВРАЧА-ТЕРАПЕВТА";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 41;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = ((System.Drawing.Image)(resources.GetObject("button1Delete.Image")));
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 42;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = ((System.Drawing.Image)(resources.GetObject("button2Delete.Image")));
            this.button2Delete.Location = new System.Drawing.Point(474, 189);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 44;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 43;
            this.button2Add.Tag = "CDA_SECTION_CATINFO";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = ((System.Drawing.Image)(resources.GetObject("button3Delete.Image")));
            this.button3Delete.Location = new System.Drawing.Point(474, 218);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 46;
            this.button3Delete.Text = " ";
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new System.Drawing.Point(393, 218);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 45;
            this.button3Add.Tag = "CDA_SECTION_RESINFO_DRVNG_ADDMISSION";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CDAMedCertOfAdmissionToDrivingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.FetchMode = FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1109, 705);
            this.Name = "CDAMedCertOfAdmissionToDrivingForm";
            this.Size = new System.Drawing.Size(1109, 705);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
