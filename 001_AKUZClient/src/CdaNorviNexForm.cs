/*
 * Edits a CDA_KAS_RENMEZO document as sixteen optional sections. Each section has an Add and a
 * Delete button, and every button's Click is wired to OnObjectEdition. That handler reads the
 * seventh character of the button's name to pick the section and the name's length to choose
 * between adding and deleting. Adding edits a clone of the bound document in a separate form, and
 * the clone is merged back only if that form returns a result. Deleting asks for confirmation and
 * then clears the section's attribute path. Validation before creation and the required-attribute
 * list tell the base form which sections matter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
	/// <summary>
	/// Sections are keyed by one character, 1–9 then A–G. A new section needs a button pair with
	/// names in the same pattern, a SetConnectedControls call, a case in both switches of
	/// OnObjectEdition and a path in GetRequiredAttributes.
	/// </summary>
	public class CdaNorviNexForm : CDAGreenBaseForm
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The button names are data, not just designer labels. OnObjectEdition takes
        /// Name.Substring(6,1) as the section key and treats a 10-character name as Add. Renaming a
        /// button in the designer changes its behaviour.
        /// </summary>
        private GlassButton button1Add;
        private System.Windows.Forms.Label label1;
        private GlassButton button1Delete;
        private GlassButton button2Add;
        private System.Windows.Forms.Label label2;
        private GlassButton button2Delete;
        private GlassButton button3Add;
        private System.Windows.Forms.Label label3;
        private GlassButton button3Delete;
        private GlassButton button4Add;
        private System.Windows.Forms.Label label4;
        private GlassButton button4Delete;
        private GlassButton button5Add;
        private System.Windows.Forms.Label label5;
        private GlassButton button5Delete;
        private GlassButton button6Add;
        private System.Windows.Forms.Label label6;
        private GlassButton button6Delete;
        private GlassButton button7Add;
        private System.Windows.Forms.Label label7;
        private GlassButton button7Delete;
        private GlassButton button8Add;
        private System.Windows.Forms.Label label8;
        private GlassButton button8Delete;
        private GlassButton button9Add;
        private System.Windows.Forms.Label label9;
        private GlassButton button9Delete;
        private GlassButton buttonAAdd;
        private System.Windows.Forms.Label label10;
        private GlassButton buttonADelete;
        private GlassButton buttonBAdd;
        private System.Windows.Forms.Label label11;
        private GlassButton buttonBDelete;
        private GlassButton buttonCAdd;
        private System.Windows.Forms.Label label12;
        private GlassButton buttonCDelete;
        private GlassButton buttonDAdd;
        /// <summary>
        /// There is no label13 field here; InitializeComponent sets this.label13's text, so that
        /// label comes from the base form.
        /// </summary>
        private System.Windows.Forms.Label label14;
        private GlassButton buttonDDelete;
        private GlassButton buttonEAdd;
        private System.Windows.Forms.Label label15;
        private GlassButton buttonEDelete;
        private GlassButton buttonFAdd;
        private System.Windows.Forms.Label label16;
        private GlassButton buttonFDelete;
        private GlassButton buttonGAdd;
        private System.Windows.Forms.Label label17;
        private GlassButton buttonGDelete;
        /// <summary>
        /// Holds every section row. It is 264 pixels high with AutoScroll on, while the rows run
        /// down to y 444, so the lower rows are reached by scrolling.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// The document bound to this form; the cast fails if the bound object is not a
        /// CDA_KAS_RENMEZO.
        /// </summary>
        private CDA_KAS_RENMEZO CdaNorviNex
        {
            get { return (CDA_KAS_RENMEZO)DataObjectAtPath; }
        }
		public CdaNorviNexForm()
		{
            // Creates all the buttons and hooks their Click events to OnObjectEdition. It must run
            // before anything reads the button fields.
            InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Each Add button is registered with the Delete button on the same row, in the same
            // 1–G order used by the switches in OnObjectEdition.
            this.SetConnectedControls(button1Add, button1Delete);
            this.SetConnectedControls(button2Add, button2Delete);
            this.SetConnectedControls(button3Add, button3Delete);
            this.SetConnectedControls(button4Add, button4Delete);
            this.SetConnectedControls(button5Add, button5Delete);
            this.SetConnectedControls(button6Add, button6Delete);
            this.SetConnectedControls(button7Add, button7Delete);
            this.SetConnectedControls(button8Add, button8Delete);
            this.SetConnectedControls(button9Add, button9Delete);
            this.SetConnectedControls(buttonAAdd, buttonADelete);
            this.SetConnectedControls(buttonBAdd, buttonBDelete);
            this.SetConnectedControls(buttonCAdd, buttonCDelete);
            this.SetConnectedControls(buttonDAdd, buttonDDelete);
            this.SetConnectedControls(buttonEAdd, buttonEDelete);
            this.SetConnectedControls(buttonFAdd, buttonFDelete);
            this.SetConnectedControls(buttonGAdd, buttonGDelete);


            // The base hook runs only after all sixteen pairs have been registered.
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and does not reach the caller.
            // The form's browser area shows a critical-error message with the exception text and
            // stack trace instead.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// The base checks run first. Only five sections are checked here, each with two messages:
        /// one for a missing section and one for unfilled fields. The other eleven sections can be
        /// absent without this method objecting.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            this.SectionValidation(CdaNorviNex.CdaSectionCritperconRenmezo, "Для формирования документа необходимо заполнить секцию \"Первичное выявление КАС\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Первичное выявление КАС\"");
            // Unlike the other four checks, this one passes a context object, so it is checked
            // with different settings than the rest.
            this.SectionValidation(CdaNorviNex.CdaSectionCritpercondestRenmezo, "Для формирования документа необходимо заполнить секцию \"Текущее место нахождения пациента с КАС\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Текущее место нахождения пациента с КАС\"", new CdaHospitalDischargeEpicrisisRenmezoContext());
            this.SectionValidation(CdaNorviNex.CdaSectionDgnRenmezo, "Для формирования документа необходимо заполнить секцию \"Диагноз\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагноз\"");
            this.SectionValidation(CdaNorviNex.CdaSectionTelconsultRenmezo, "Для формирования документа необходимо заполнить секцию \"Данные о телемедицинской консультации с нмиц\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о телемедицинской консультации с нмиц\"");
            this.SectionValidation(CdaNorviNex.CdaSectionLabodeliNorviNex, "Для формирования документа необходимо заполнить секцию \"Акушерский статус\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Акушерский статус\"");
        }

        

        /// <summary>
        /// Returns all sixteen section paths, then appends whatever the base form requires. The
        /// result is the base list plus these sections.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionCritperconRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionCritpercondestRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionDgnRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionVitalparamEpicrisisRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionScoresNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionStateRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionSumRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionSurNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionDistperconsactRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionTelconsultRenmezo);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionResconsNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionResinfoNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionReslabNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionResinfoSummaryNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionDeathNorviNex);
            paths.Add(CDA_KAS_RENMEZO.silCdaSectionLabodeliNorviNex);


            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Stays null unless an Add form returns a section or a Delete is confirmed. Only then
            // are the event args replaced before the base handler runs.
            BaseObject res = null;
            GlassButton buttonSender = sender as GlassButton;
            if (buttonSender != null)
            {
                // Index 6 is the character right after "button". For "buttonCAdd" this gives "C",
                // and for "button7Delete" it gives "7".
                string substring = buttonSender.Name.Substring(6,1);
                // All Add edits go into this copy, so a cancelled edit form leaves the bound
                // document untouched. On the Delete path the clone is only read, to see whether
                // the section exists.
                CDA_KAS_RENMEZO clone = CdaNorviNex.Clone() as CDA_KAS_RENMEZO;
                // Add buttons have 10-character names, such as "buttonGAdd". Delete names like
                // "buttonGDelete" have 13, so they fall to the else branch.
                if (buttonSender.Name.Length == 10)
                {
                    // A key that matches no case leaves res null, so nothing is merged and no
                    // change is reported.
                    switch (substring)
                    {
                        case "1":
                            if (clone.CdaSectionCritperconRenmezo == null)
                            {
                                // A missing section is created inside the clone, in the clone's
                                // own apartment, so the edit form always gets an object to work
                                // on. If the edit is cancelled, the new section is dropped along
                                // with the clone.
                                clone.CdaSectionCritperconRenmezo = CDA_SECTION_CRITPERCON_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            // The as-cast turns any return value that is not this section type
                            // into null, and a null result discards the whole clone. The same
                            // pattern repeats in every case below.
                            res = OpenFormProcess.Run(clone.CdaSectionCritperconRenmezo, true, null, this) as CDA_SECTION_CRITPERCON_RENMEZO;
                            break;
                        case "2":
                            if (clone.CdaSectionCritpercondestRenmezo == null)
                            {
                                clone.CdaSectionCritpercondestRenmezo = CDA_SECTION_CRITPERCONDEST_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionCritpercondestRenmezo, true, null, this) as CDA_SECTION_CRITPERCONDEST_RENMEZO;
                            break;
                        case "3":
                            if (clone.CdaSectionDgnRenmezo == null)
                            {
                                clone.CdaSectionDgnRenmezo = CDA_SECTION_DGN_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionDgnRenmezo, true, null, this) as CDA_SECTION_DGN_RENMEZO;
                            break;
                        case "4":
                            if (clone.CdaSectionVitalparamEpicrisisRenmezo == null)
                            {
                                clone.CdaSectionVitalparamEpicrisisRenmezo = CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionVitalparamEpicrisisRenmezo, true, null, this) as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO;
                            break;
                        case "5":
                            if (clone.CdaSectionScoresNorviNex == null)
                            {
                                clone.CdaSectionScoresNorviNex = CDA_SECTION_SCORES_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionScoresNorviNex, true, null, this) as CDA_SECTION_SCORES_KAS_RENMEZO;
                            break;
                        case "6":
                            if (clone.CdaSectionStateRenmezo == null)
                            {
                                clone.CdaSectionStateRenmezo = CDA_SECTION_STATE_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionStateRenmezo, true, null, this) as CDA_SECTION_STATE_RENMEZO;
                            break;
                        case "7":
                            if (clone.CdaSectionSumRenmezo == null)
                            {
                                clone.CdaSectionSumRenmezo = CDA_SECTION_SUM_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionSumRenmezo, true, null, this) as CDA_SECTION_SUM_RENMEZO;
                            break;
                        case "8":
                            if (clone.CdaSectionSurNorviNex == null)
                            {
                                clone.CdaSectionSurNorviNex = CDA_SECTION_SUR_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionSurNorviNex, true, null, this) as CDA_SECTION_SUR_KAS_RENMEZO;
                            break;
                        case "9":
                            if (clone.CdaSectionDistperconsactRenmezo == null)
                            {
                                clone.CdaSectionDistperconsactRenmezo = CDA_SECTION_DISTPERCONSACT_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionDistperconsactRenmezo, true, null, this) as CDA_SECTION_DISTPERCONSACT_RENMEZO;
                            break;
                        case "A":
                            if (clone.CdaSectionTelconsultRenmezo == null)
                            {
                                clone.CdaSectionTelconsultRenmezo = CDA_SECTION_TELCONSULT_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionTelconsultRenmezo, true, null, this) as CDA_SECTION_TELCONSULT_RENMEZO;
                            break;
                        case "B":
                            if (clone.CdaSectionResconsNorviNex == null)
                            {
                                clone.CdaSectionResconsNorviNex = CDA_SECTION_RESCONS_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionResconsNorviNex, true, null, this) as CDA_SECTION_RESCONS_KAS_RENMEZO;
                            break;
                        case "C":
                            if (clone.CdaSectionResinfoNorviNex == null)
                            {
                                clone.CdaSectionResinfoNorviNex = CDA_SECTION_RESINFO_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionResinfoNorviNex, true, null, this) as CDA_SECTION_RESINFO_KAS_RENMEZO;
                            break;
                        case "D":
                            if (clone.CdaSectionReslabNorviNex == null)
                            {
                                clone.CdaSectionReslabNorviNex = CDA_SECTION_RESLAB_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionReslabNorviNex, true, null, this) as CDA_SECTION_RESLAB_KAS_RENMEZO;
                            break;
                        case "E":
                            if (clone.CdaSectionResinfoSummaryNorviNex == null)
                            {
                                clone.CdaSectionResinfoSummaryNorviNex = CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionResinfoSummaryNorviNex, true, null, this) as CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO;
                            break;
                        case "F":
                             if (clone.CdaSectionDeathNorviNex == null)
                            {
                                clone.CdaSectionDeathNorviNex = CDA_SECTION_DEATH_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionDeathNorviNex, true, null, this) as CDA_SECTION_DEATH_KAS_RENMEZO;
                            break;
                        case "G":
                            if (clone.CdaSectionLabodeliNorviNex == null)
                            {
                                clone.CdaSectionLabodeliNorviNex = CDA_SECTION_LABODELI_KAS_RENMEZO.GetInstance(true, clone.Apartment);
                            }
                            res = OpenFormProcess.Run(clone.CdaSectionLabodeliNorviNex, true, null, this) as CDA_SECTION_LABODELI_KAS_RENMEZO;
                            break;
                    }
                    // Only an accepted edit gets here. The entire clone is merged back with
                    // Overwrite, not just the edited section, and the button row is then told that
                    // the section was added.
                    if (res != null)
                    {
                        CdaNorviNex.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, buttonSender);
                    }
                }
                else
                {
                    // Used only to build the confirmation prompt.
                    string SectionName = String.Empty;
                    // The attribute path that is set to null on confirmation. It stays null if no
                    // case matches, but then res is also null and no prompt is shown.
                    Step changeSection = null;
                    switch (substring)
                    {
                        case "1":
                            SectionName = "Первичное выявление КАС";
                            // The existing section is read from the clone. If the section is
                            // absent, res stays null and the Delete click does nothing.
                            res = clone.CdaSectionCritperconRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionCritperconRenmezo;
                            break;
                        case "2":
                            SectionName = "Текущее место нахождения пациента с КАС";
                            res = clone.CdaSectionCritpercondestRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionCritpercondestRenmezo;
                            break;
                        case "3":
                            SectionName = "Дигноз";
                            res = clone.CdaSectionDgnRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionDgnRenmezo;
                            break;
                        case "4":
                            SectionName = "Витальные параметры";
                            res = clone.CdaSectionVitalparamEpicrisisRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionVitalparamEpicrisisRenmezo;
                            break;
                        case "5":
                            SectionName = "Объективизированная оценка состояния больного";
                            res = clone.CdaSectionScoresNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionScoresNorviNex;
                            break;
                        case "6":
                            SectionName = "Состояние пациента";
                            res = clone.CdaSectionStateRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionStateRenmezo;
                            break;
                        case "7":
                            SectionName = "Проведенное лечение";
                            res = clone.CdaSectionSumRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionSumRenmezo;
                            break;
                        case "8":
                            SectionName = "Хирургические операции";
                            res = clone.CdaSectionSurNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionSurNorviNex;
                            break;
                        case "9":
                            SectionName = "Действия выездной бригады адкц";
                            res = clone.CdaSectionDistperconsactRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionDistperconsactRenmezo;
                            break;
                        case "A":
                            SectionName = "Данные о телемедицинской консультации с нмиц";
                            res = clone.CdaSectionTelconsultRenmezo;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionTelconsultRenmezo;
                            break;
                        case "B":
                            SectionName = "Консультации врачей специалистов";
                            res = clone.CdaSectionResconsNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionResconsNorviNex;
                            break;
                        case "C":
                             SectionName = "Инструментальные исследования";
                            res = clone.CdaSectionResinfoNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionResinfoNorviNex;
                            break;
                        case "D":
                            SectionName = "Лабораторные исследования";
                            res = clone.CdaSectionReslabNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionReslabNorviNex;
                            break;
                        case "E":
                            SectionName = "Итог КАС";
                            res = clone.CdaSectionResinfoSummaryNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionResinfoSummaryNorviNex;
                            break;
                        case "F":
                            SectionName = "Краткие данные о смерти пациента";
                            res = clone.CdaSectionDeathNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionDeathNorviNex;
                            break;
                        case "G":
                            SectionName = "Акушерский статус";
                            res = clone.CdaSectionLabodeliNorviNex;
                            changeSection = CDA_KAS_RENMEZO.silCdaSectionLabodeliNorviNex;
                            break;
                    }
                    // With res set, for example after pressing buttonFDelete while the death
                    // section exists, the prompt reads "Удалить Краткие данные о смерти
                    // пациента?". OK clears the path on the bound document itself, not on the
                    // clone, and reports a Deletion. Cancel resets res so no edit is signalled.
                    if (res != null)
                        if (MessageBox.Show("Удалить " + SectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {

                            CdaNorviNex.SetAttribute(changeSection, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, buttonSender);
                        }
                        else
                            res = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // A link-box click always counts as an edit, even though res stays null.
                e = new OnEditedEventArgs();
            }

            // Any non-null res, from an accepted add or from a confirmed delete, is reported as
            // an edit. On the delete path a Cancel resets res to null.
            if (res != null)
            {
                // Tells the base handler that the document changed. In every other case it gets
                // the original event args.
                e = new OnEditedEventArgs();
            }

            // Always called, whether the click added, deleted, was cancelled or came from some
            // other sender.
            base.OnObjectEdition(sender, e);
        }
        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose() and not from a finalizer,
            // then lets the base release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out sixteen rows, 29 pixels apart, starting at y 9, so row n sits at 9 + 29·(n−1).
        /// Row G, the 16th, is at 9 + 29·15 = 444. Add buttons are at x 374, Delete buttons at x
        /// 454 and labels at x 4, 5 pixels lower than their row. Each Add button's Tag holds its
        /// section type name. Every Delete button starts disabled. The base form's title label is
        /// given this document's heading.
        /// </summary>
        private void InitializeComponent()
        {
            button1Add = new GlassButton();
            label1 = new System.Windows.Forms.Label();
            button1Delete = new GlassButton();
            button2Add = new GlassButton();
            label2 = new System.Windows.Forms.Label();
            button2Delete = new GlassButton();
            button3Add = new GlassButton();
            label3 = new System.Windows.Forms.Label();
            button3Delete = new GlassButton();
            button4Add = new GlassButton();
            label4 = new System.Windows.Forms.Label();
            button4Delete = new GlassButton();
            button5Add = new GlassButton();
            label5 = new System.Windows.Forms.Label();
            button5Delete = new GlassButton();
            button6Add = new GlassButton();
            label6 = new System.Windows.Forms.Label();
            button6Delete = new GlassButton();
            button7Add = new GlassButton();
            label7 = new System.Windows.Forms.Label();
            button7Delete = new GlassButton();
            button8Add = new GlassButton();
            label8 = new System.Windows.Forms.Label();
            button8Delete = new GlassButton();
            button9Add = new GlassButton();
            label9 = new System.Windows.Forms.Label();
            button9Delete = new GlassButton();
            buttonAAdd = new GlassButton();
            label10 = new System.Windows.Forms.Label();
            buttonADelete = new GlassButton();
            buttonBAdd = new GlassButton();
            label11 = new System.Windows.Forms.Label();
            buttonBDelete = new GlassButton();
            buttonCAdd = new GlassButton();
            label12 = new System.Windows.Forms.Label();
            buttonCDelete = new GlassButton();
            buttonDAdd = new GlassButton();
            label14 = new System.Windows.Forms.Label();
            buttonDDelete = new GlassButton();
            buttonEAdd = new GlassButton();
            label15 = new System.Windows.Forms.Label();
            buttonEDelete = new GlassButton();
            buttonFAdd = new GlassButton();
            label16 = new System.Windows.Forms.Label();
            buttonFDelete = new GlassButton();
            panel1 = new System.Windows.Forms.Panel();
            buttonGAdd = new GlassButton();
            label17 = new System.Windows.Forms.Label();
            buttonGDelete = new GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.label13.Text = "ИЗВЕЩЕНИЕ О КРИТИЧЕСКОМ АКУШЕРСКОМ СОСТОЯНИИ";
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.PrintEpicrisbutton.TabIndex = 4;
            this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
            this.button1Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(374, 9);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 0;
            this.button1Add.Tag = "CDA_SECTION_CRITPERCON_RENMEZO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(OnObjectEdition);
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "ПЕРВИЧНОЕ ВЫЯВЛЕНИЕ КАС";
            this.button1Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(454, 9);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 1;
            this.button1Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button2Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(374, 38);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 2;
            this.button2Add.Tag = "CDA_SECTION_CRITPERCONDEST_RENMEZO";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(OnObjectEdition);
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(282, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "ТЕКУЩЕЕ МЕСТО НАХОЖДЕНИЯ ПАЦИЕНТА С КАС";
            this.button2Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(454, 38);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 3;
            this.button2Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button3Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new System.Drawing.Point(374, 67);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 4;
            this.button3Add.Tag = "CDA_SECTION_DGN_RENMEZO";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(OnObjectEdition);
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "ДИАГНОЗ";
            this.button3Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button3Delete.Location = new System.Drawing.Point(454, 67);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 5;
            this.button3Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button4Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button4Add.Location = new System.Drawing.Point(374, 96);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(75, 23);
            this.button4Add.TabIndex = 6;
            this.button4Add.Tag = "CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new System.EventHandler(OnObjectEdition);
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(4, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            this.button4Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button4Delete.BackColor = System.Drawing.Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button4Delete.Location = new System.Drawing.Point(454, 96);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new System.Drawing.Size(30, 23);
            this.button4Delete.TabIndex = 7;
            this.button4Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button5Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button5Add.BackColor = System.Drawing.Color.White;
            this.button5Add.CornerRadius = 1;
            this.button5Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button5Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button5Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button5Add.Location = new System.Drawing.Point(374, 125);
            this.button5Add.Name = "button5Add";
            this.button5Add.Size = new System.Drawing.Size(75, 23);
            this.button5Add.TabIndex = 8;
            this.button5Add.Tag = "CDA_SECTION_SCORES_KAS_RENMEZO";
            this.button5Add.Text = "Добавить";
            this.button5Add.Click += new System.EventHandler(OnObjectEdition);
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(4, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(332, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ БОЛЬНОГО";
            this.button5Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button5Delete.BackColor = System.Drawing.Color.White;
            this.button5Delete.CornerRadius = 1;
            this.button5Delete.Enabled = false;
            this.button5Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button5Delete.Location = new System.Drawing.Point(454, 125);
            this.button5Delete.Name = "button5Delete";
            this.button5Delete.Size = new System.Drawing.Size(30, 23);
            this.button5Delete.TabIndex = 9;
            this.button5Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button6Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button6Add.BackColor = System.Drawing.Color.White;
            this.button6Add.CornerRadius = 1;
            this.button6Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button6Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button6Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button6Add.Location = new System.Drawing.Point(374, 154);
            this.button6Add.Name = "button6Add";
            this.button6Add.Size = new System.Drawing.Size(75, 23);
            this.button6Add.TabIndex = 10;
            this.button6Add.Tag = "CDA_SECTION_STATE_RENMEZO";
            this.button6Add.Text = "Добавить";
            this.button6Add.Click += new System.EventHandler(OnObjectEdition);
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(4, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "СОСТОЯНИЕ ПАЦИЕНТА";
            this.button6Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button6Delete.BackColor = System.Drawing.Color.White;
            this.button6Delete.CornerRadius = 1;
            this.button6Delete.Enabled = false;
            this.button6Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button6Delete.Location = new System.Drawing.Point(454, 154);
            this.button6Delete.Name = "button6Delete";
            this.button6Delete.Size = new System.Drawing.Size(30, 23);
            this.button6Delete.TabIndex = 11;
            this.button6Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button7Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button7Add.BackColor = System.Drawing.Color.White;
            this.button7Add.CornerRadius = 1;
            this.button7Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button7Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button7Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button7Add.Location = new System.Drawing.Point(374, 183);
            this.button7Add.Name = "button7Add";
            this.button7Add.Size = new System.Drawing.Size(75, 23);
            this.button7Add.TabIndex = 12;
            this.button7Add.Tag = "CDA_SECTION_SUM_RENMEZO";
            this.button7Add.Text = "Добавить";
            this.button7Add.Click += new System.EventHandler(OnObjectEdition);
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(4, 188);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "ПРОВЕДЕННОЕ ЛЕЧЕНИЕ";
            this.button7Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button7Delete.BackColor = System.Drawing.Color.White;
            this.button7Delete.CornerRadius = 1;
            this.button7Delete.Enabled = false;
            this.button7Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button7Delete.Location = new System.Drawing.Point(454, 183);
            this.button7Delete.Name = "button7Delete";
            this.button7Delete.Size = new System.Drawing.Size(30, 23);
            this.button7Delete.TabIndex = 13;
            this.button7Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button8Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button8Add.BackColor = System.Drawing.Color.White;
            this.button8Add.CornerRadius = 1;
            this.button8Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button8Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button8Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button8Add.Location = new System.Drawing.Point(374, 212);
            this.button8Add.Name = "button8Add";
            this.button8Add.Size = new System.Drawing.Size(75, 23);
            this.button8Add.TabIndex = 14;
            this.button8Add.Tag = "CDA_SECTION_SUR_KAS_RENMEZO";
            this.button8Add.Text = "Добавить";
            this.button8Add.Click += new System.EventHandler(OnObjectEdition);
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(4, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "ХИРУРГИЧЕСКИЕ ОПЕРАЦИИ";
            this.button8Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button8Delete.BackColor = System.Drawing.Color.White;
            this.button8Delete.CornerRadius = 1;
            this.button8Delete.Enabled = false;
            this.button8Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button8Delete.Location = new System.Drawing.Point(454, 212);
            this.button8Delete.Name = "button8Delete";
            this.button8Delete.Size = new System.Drawing.Size(30, 23);
            this.button8Delete.TabIndex = 15;
            this.button8Delete.Click += new System.EventHandler(OnObjectEdition);
            this.button9Add.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button9Add.BackColor = System.Drawing.Color.White;
            this.button9Add.CornerRadius = 1;
            this.button9Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button9Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button9Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button9Add.Location = new System.Drawing.Point(374, 241);
            this.button9Add.Name = "button9Add";
            this.button9Add.Size = new System.Drawing.Size(75, 23);
            this.button9Add.TabIndex = 16;
            this.button9Add.Tag = "CDA_SECTION_DISTPERCONSACT_RENMEZO";
            this.button9Add.Text = "Добавить";
            this.button9Add.Click += new System.EventHandler(OnObjectEdition);
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(4, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(226, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "ДЕЙСТВИЯ ВЫЕЗДНОЙ БРИГАДЫ АДКЦ";
            this.button9Delete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.button9Delete.BackColor = System.Drawing.Color.White;
            this.button9Delete.CornerRadius = 1;
            this.button9Delete.Enabled = false;
            this.button9Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button9Delete.Location = new System.Drawing.Point(454, 241);
            this.button9Delete.Name = "button9Delete";
            this.button9Delete.Size = new System.Drawing.Size(30, 23);
            this.button9Delete.TabIndex = 17;
            this.button9Delete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonAAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonAAdd.BackColor = System.Drawing.Color.White;
            this.buttonAAdd.CornerRadius = 1;
            this.buttonAAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonAAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonAAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonAAdd.Location = new System.Drawing.Point(374, 270);
            this.buttonAAdd.Name = "buttonAAdd";
            this.buttonAAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAAdd.TabIndex = 18;
            this.buttonAAdd.Tag = "CDA_SECTION_TELCONSULT_RENMEZO";
            this.buttonAAdd.Text = "Добавить";
            this.buttonAAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(4, 275);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(326, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "ДАННЫЕ О ТЕЛЕМЕДИЦИНСКОЙ КОНСУЛЬТАЦИИ С НМИЦ";
            this.buttonADelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonADelete.BackColor = System.Drawing.Color.White;
            this.buttonADelete.CornerRadius = 1;
            this.buttonADelete.Enabled = false;
            this.buttonADelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonADelete.Location = new System.Drawing.Point(454, 270);
            this.buttonADelete.Name = "buttonADelete";
            this.buttonADelete.Size = new System.Drawing.Size(30, 23);
            this.buttonADelete.TabIndex = 19;
            this.buttonADelete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonBAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonBAdd.BackColor = System.Drawing.Color.White;
            this.buttonBAdd.CornerRadius = 1;
            this.buttonBAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonBAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonBAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonBAdd.Location = new System.Drawing.Point(374, 299);
            this.buttonBAdd.Name = "buttonBAdd";
            this.buttonBAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonBAdd.TabIndex = 20;
            this.buttonBAdd.Tag = "CDA_SECTION_RESCONS_KAS_RENMEZO";
            this.buttonBAdd.Text = "Добавить";
            this.buttonBAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(4, 304);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(238, 13);
            this.label11.TabIndex = 69;
            this.label11.Text = "КОНСУЛЬТАЦИИ ВРАЧЕЙ СПЕЦИАЛИСТОВ";
            this.buttonBDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonBDelete.BackColor = System.Drawing.Color.White;
            this.buttonBDelete.CornerRadius = 1;
            this.buttonBDelete.Enabled = false;
            this.buttonBDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonBDelete.Location = new System.Drawing.Point(454, 299);
            this.buttonBDelete.Name = "buttonBDelete";
            this.buttonBDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonBDelete.TabIndex = 21;
            this.buttonBDelete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonCAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonCAdd.BackColor = System.Drawing.Color.White;
            this.buttonCAdd.CornerRadius = 1;
            this.buttonCAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonCAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonCAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonCAdd.Location = new System.Drawing.Point(374, 328);
            this.buttonCAdd.Name = "buttonCAdd";
            this.buttonCAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonCAdd.TabIndex = 22;
            this.buttonCAdd.Tag = "CDA_SECTION_RESINFO_KAS_RENMEZO";
            this.buttonCAdd.Text = "Добавить";
            this.buttonCAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(4, 333);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(225, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "ИНСТРУМЕНТАЛЬНЫЕ ИССЛЕДОВАНИЯ";
            this.buttonCDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonCDelete.BackColor = System.Drawing.Color.White;
            this.buttonCDelete.CornerRadius = 1;
            this.buttonCDelete.Enabled = false;
            this.buttonCDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonCDelete.Location = new System.Drawing.Point(454, 328);
            this.buttonCDelete.Name = "buttonCDelete";
            this.buttonCDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonCDelete.TabIndex = 23;
            this.buttonCDelete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonDAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonDAdd.BackColor = System.Drawing.Color.White;
            this.buttonDAdd.CornerRadius = 1;
            this.buttonDAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonDAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonDAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonDAdd.Location = new System.Drawing.Point(374, 357);
            this.buttonDAdd.Name = "buttonDAdd";
            this.buttonDAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonDAdd.TabIndex = 24;
            this.buttonDAdd.Tag = "CDA_SECTION_RESLAB_KAS_RENMEZO";
            this.buttonDAdd.Text = "Добавить";
            this.buttonDAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(4, 362);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(193, 13);
            this.label14.TabIndex = 75;
            this.label14.Text = "ЛАБОРАТОРНЫЕ ИССЛЕДОВАНИЯ";
            this.buttonDDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonDDelete.BackColor = System.Drawing.Color.White;
            this.buttonDDelete.CornerRadius = 1;
            this.buttonDDelete.Enabled = false;
            this.buttonDDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonDDelete.Location = new System.Drawing.Point(454, 357);
            this.buttonDDelete.Name = "buttonDDelete";
            this.buttonDDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonDDelete.TabIndex = 25;
            this.buttonDDelete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonEAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonEAdd.BackColor = System.Drawing.Color.White;
            this.buttonEAdd.CornerRadius = 1;
            this.buttonEAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonEAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonEAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonEAdd.Location = new System.Drawing.Point(374, 386);
            this.buttonEAdd.Name = "buttonEAdd";
            this.buttonEAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonEAdd.TabIndex = 26;
            this.buttonEAdd.Tag = "CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO";
            this.buttonEAdd.Text = "Добавить";
            this.buttonEAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(4, 391);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 78;
            this.label15.Text = "ИТОГ КАС";
            this.buttonEDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonEDelete.BackColor = System.Drawing.Color.White;
            this.buttonEDelete.CornerRadius = 1;
            this.buttonEDelete.Enabled = false;
            this.buttonEDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonEDelete.Location = new System.Drawing.Point(454, 386);
            this.buttonEDelete.Name = "buttonEDelete";
            this.buttonEDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonEDelete.TabIndex = 27;
            this.buttonEDelete.Click += new System.EventHandler(OnObjectEdition);
            this.buttonFAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonFAdd.BackColor = System.Drawing.Color.White;
            this.buttonFAdd.CornerRadius = 1;
            this.buttonFAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonFAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonFAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonFAdd.Location = new System.Drawing.Point(374, 415);
            this.buttonFAdd.Name = "buttonFAdd";
            this.buttonFAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonFAdd.TabIndex = 28;
            this.buttonFAdd.Tag = "CDA_SECTION_DEATH_KAS_RENMEZO";
            this.buttonFAdd.Text = "Добавить";
            this.buttonFAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(4, 420);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(231, 13);
            this.label16.TabIndex = 81;
            this.label16.Text = "КРАТКИЕ ДАННЫЕ О СМЕРТИ ПАЦИЕНТА";
            this.buttonFDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonFDelete.BackColor = System.Drawing.Color.White;
            this.buttonFDelete.CornerRadius = 1;
            this.buttonFDelete.Enabled = false;
            this.buttonFDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonFDelete.Location = new System.Drawing.Point(454, 415);
            this.buttonFDelete.Name = "buttonFDelete";
            this.buttonFDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonFDelete.TabIndex = 29;
            this.buttonFDelete.Click += new System.EventHandler(OnObjectEdition);
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.buttonGAdd);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonGDelete);
            this.panel1.Controls.Add(this.button1Delete);
            this.panel1.Controls.Add(this.button1Add);
            this.panel1.Controls.Add(this.button2Delete);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button2Add);
            this.panel1.Controls.Add(this.button3Delete);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button3Add);
            this.panel1.Controls.Add(this.button4Delete);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.button4Add);
            this.panel1.Controls.Add(this.button5Delete);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.buttonFAdd);
            this.panel1.Controls.Add(this.button5Add);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.button6Delete);
            this.panel1.Controls.Add(this.buttonFDelete);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.buttonEAdd);
            this.panel1.Controls.Add(this.button6Add);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.button7Delete);
            this.panel1.Controls.Add(this.buttonEDelete);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.buttonDAdd);
            this.panel1.Controls.Add(this.button7Add);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.button8Delete);
            this.panel1.Controls.Add(this.buttonDDelete);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.buttonCAdd);
            this.panel1.Controls.Add(this.button8Add);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.button9Delete);
            this.panel1.Controls.Add(this.buttonCDelete);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.buttonBAdd);
            this.panel1.Controls.Add(this.button9Add);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.buttonADelete);
            this.panel1.Controls.Add(this.buttonBDelete);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.buttonAAdd);
            this.panel1.Location = new System.Drawing.Point(10, 160);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 264);
            this.panel1.TabIndex = 0;
            this.buttonGAdd.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonGAdd.BackColor = System.Drawing.Color.White;
            this.buttonGAdd.CornerRadius = 1;
            this.buttonGAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.buttonGAdd.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.buttonGAdd.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.buttonGAdd.Location = new System.Drawing.Point(374, 444);
            this.buttonGAdd.Name = "buttonGAdd";
            this.buttonGAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonGAdd.TabIndex = 30;
            this.buttonGAdd.Tag = "CDA_SECTION_LABODELI_KAS_RENMEZO";
            this.buttonGAdd.Text = "Добавить";
            this.buttonGAdd.Click += new System.EventHandler(OnObjectEdition);
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(4, 449);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(128, 13);
            this.label17.TabIndex = 85;
            this.label17.Text = "АКУШЕРСКИЙ СТАТУС";
            this.buttonGDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.buttonGDelete.BackColor = System.Drawing.Color.White;
            this.buttonGDelete.CornerRadius = 1;
            this.buttonGDelete.Enabled = false;
            this.buttonGDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.buttonGDelete.Location = new System.Drawing.Point(454, 444);
            this.buttonGDelete.Name = "buttonGDelete";
            this.buttonGDelete.Size = new System.Drawing.Size(30, 23);
            this.buttonGDelete.TabIndex = 31;
            this.buttonGDelete.Click += new System.EventHandler(OnObjectEdition);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.FetchMode = FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "CdaNorviNexForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
