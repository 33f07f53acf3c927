/*
 * Edits a clinical certificate of absence of infectious contacts, which holds two optional
 * sections: document information and linked documents. Each section has an add button and a delete
 * button. Every button click goes to OnObjectEdition, which reads the section digit and the action
 * from the button's name. Adds work on a clone that is merged back only when the section form
 * returns a result; deletes clear the attribute on the live document after the user confirms.
 * Before creation, ValidationBeforeCreation checks the document information section and the
 * patient's OMS policy, and GetRequiredAttributes lists the paths, down to the policy form, that
 * this check reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.DictionaryCommon;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для редактирования документа справки об отсутствии контактов с инфекционными больными
    /// </summary>
    public partial class CdaAbsenceContactsInfectiousForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Получить данные формы
        /// </summary>
        private CDA_ABSENCE_CONTACTS_INFECTIOUS CdaAbsenceContactsInfectious { get { return (CDA_ABSENCE_CONTACTS_INFECTIOUS)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaAbsenceContactsInfectiousForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Проинициализировать элементы управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each section's add button with its delete button, and both share the digit
            // that OnObjectEdition reads from the name; the pairs are registered before the base
            // initialization runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);

            base.CustomInitControls();
        }

        /// <summary>
        /// Обновить данные на форме
        /// </summary>
        public override void RefreshData()
        {
            // An exception from the base refresh is caught, and its message and stack trace are
            // shown as text in the form's browser pane instead of propagating to the caller.
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0})"
                    + " Stack trace: {1}", e.Message, e.StackTrace));
            }
        }

        /// <summary>
        /// Валидация перед созданием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            // Base checks run first, then the document information section is checked; its two
            // messages cover a missing section and a section with unfilled fields.
            base.ValidationBeforeCreation();
            SectionValidation(CdaAbsenceContactsInfectious.CdaSectionDocinfoAbsenceContactsInfectious
                , "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции " +
                "\"Сведения о документе\"");

            // The policy check is skipped when the card note has no ambulance card; otherwise a
            // missing OMS policy and a policy without a form each add their own error to Errors
            // rather than throwing.
            if (CdaAbsenceContactsInfectious.CardNote.AmbulanceCard != null)
            {
                // Тип полиса
                OMS_POLICY omsPolicy = CdaAbsenceContactsInfectious.CardNote.AmbulanceCard.Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
                if (omsPolicy != null)
                {
                    if (omsPolicy.PolicyForm.IsNull)  Errors.Add("У пациента не указан вид полиса ОМС!");
                }
                else
                {
                    Errors.Add("У пациента не указан полис ОМС!");
                }
            }
        }

        /// <summary>
        /// Создать коллекцию атрибутов, необходимых для заполнения
        /// </summary>
        /// <param name="context">Контекст заполнения обязательных полей</param>
        /// <returns>Коллекция атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Section paths come first, then the base paths, then the chain from the card note
            // down to the policy form, one path per level, so each prefix of the chain read by
            // ValidationBeforeCreation is included.
            PathsCollection result = new PathsCollection();
            result.Add(CDA_ABSENCE_CONTACTS_INFECTIOUS.silCdaSectionDocinfoAbsenceContactsInfectious);
            result.Add(CDA_ABSENCE_CONTACTS_INFECTIOUS.silCdaSectionLinkdocs);
            result.Add(base.GetRequiredAttributes(context));
            // Так ка при определении обязательных полей в дочернем объекте используются данные
            // родительского, необходимо заполнить их данными
            result.Add(new Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            result.Add(new Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            result.Add(new Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS));
            result.Add(new Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            return result;
        }

        /// <summary>
        /// Обработчик события при изменении или удалении объекта. Для кнопок с тэгом секции - 
        /// открывает форму секции. Для кнопок с тэгом дочерних объектов - вызывает обработчик
        /// изменения в документе
        /// </summary>
        /// <param name="sender">Вызывающий объект</param>
        /// <param name="e">Аргументы события</param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject result = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Button names follow the pattern button, digit, then Add or Delete, so index 6 is
                // the digit right after "button"; for example "button2Delete" gives "2".
                string linkTypeObject = button.Name.Substring(6, 1);
                // Adds work on this clone, so a cancelled section form leaves the live document
                // unchanged; deletes read from the clone but clear the attribute on the live
                // document.
                CDA_ABSENCE_CONTACTS_INFECTIOUS clone = CdaAbsenceContactsInfectious.Clone() as CDA_ABSENCE_CONTACTS_INFECTIOUS;
                // A length of 10 matches only the Add names: "button1Add" is 6 + 1 + 3 = 10, while
                // "button1Delete" is 13, and any other length is handled as a delete.
                if (button.Name.Length == 10) // Добавление
                {
                    switch (linkTypeObject)
                    {
                        // Секция \"Сведения о документе\"
                        case "1":
                            // A missing section is first created in the clone's apartment, so the
                            // section form always receives an instance to edit.
                            if (clone.CdaSectionDocinfoAbsenceContactsInfectious == null)
                            {
                                clone.CdaSectionDocinfoAbsenceContactsInfectious =
                                    CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.GetInstance(true, clone.Apartment);
                            }
                            result = OpenFormProcess.Run(clone.CdaSectionDocinfoAbsenceContactsInfectious, true, null, this) as 
                                CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS;
                            break;
                        // Секция \"Связанные документы"
                        case "2":
                            if (clone.CdaSectionLinkdocs == null)
                            {
                                clone.CdaSectionLinkdocs = 
                                CDA_SECTION_LINKDOCS.GetInstance(true, (clone as BaseObject).Apartment);
                            }
                            result = clone.CdaSectionLinkdocs;
                            result = OpenFormProcess.Run(clone.CdaSectionLinkdocs, true, null, this)
                                as CDA_SECTION_LINKDOCS;
                            break;
                    }
                    // Only a non-null result from the section form merges the clone, including any
                    // newly created section, back into the document and updates the button pair; a
                    // null result discards the clone.
                    if (result != null)
                    {
                        CdaAbsenceContactsInfectious.MergeFrom(clone);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else // Удаление
                {
                    string message = string.Empty;
                    Step linkTypeObjectByStep = null;
                    switch (linkTypeObject)
                    {
                        // Секция \"Сведения о документе\"
                        case "1":
                            message = "Сведения о документе";
                            result = clone.CdaSectionDocinfoAbsenceContactsInfectious;
                            linkTypeObjectByStep
                                = CDA_ABSENCE_CONTACTS_INFECTIOUS.silCdaSectionDocinfoAbsenceContactsInfectious;
                            break;
                        // Секция \"Связанные документы"
                        case "2":
                            message = "Связанные документы";
                            result = clone.CdaSectionLinkdocs;
                            linkTypeObjectByStep = CDA_ABSENCE_CONTACTS_INFECTIOUS.silCdaSectionLinkdocs;
                            break;
                    }
                    // The confirmation dialog appears only when the section exists; an unknown
                    // digit leaves result null and skips it. On OK, the attribute is cleared
                    // through the step chosen above.
                    if (result != null && MessageBox.Show("Удалить " + message + "?",
                        "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaAbsenceContactsInfectious.SetAttribute(linkTypeObjectByStep, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                    {
                        // Clearing result on cancel, or when the section is absent, keeps the
                        // original event args for the base handler.
                        result = null;
                    }
                }
            }
            else if (sender is VCLibLinkBox) // редактирование ссылок
            {
                // Link box edits are always reported to the base handler as edits.
                e = new OnEditedEventArgs();
            }
            // A non-null result, whether from a completed add or an existing section whose
            // deletion was confirmed, is reported to the base handler as an edit.
            if (result != null) e = new OnEditedEventArgs();
            base.OnObjectEdition(sender, e);
        }

        /// <summary>
        /// Clean resources
        /// </summary>
        /// <param name="disposing">Dispose process state</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// OnObjectEdition parses these button names, so any rename must keep the button, single
        /// digit, Add or Delete pattern.
        /// </summary>
        private GlassButton button1Delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GlassButton button2Delete;
        private GlassButton button2Add;
        private GlassButton button1Add;

        /// <summary>
        /// All four buttons share OnObjectEdition as their click handler; the delete buttons start
        /// disabled, and the add buttons carry their section entity name in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.button2Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "СПРАВКА ОБ ОТСУТСТВИИ КОНТАКТОВ С ИНФЕКЦИОННЫМИ БОЛЬНЫМИ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(473, 199);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 2;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(473, 170);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 170);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 199);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 44;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaAbsenceContactsInfectiousForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaAbsenceContactsInfectiousForm";
            this.Size = new System.Drawing.Size(1120, 695);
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
