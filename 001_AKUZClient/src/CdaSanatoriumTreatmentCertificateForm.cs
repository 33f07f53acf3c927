/*
 * Edits a sanatorium treatment certificate made of four sections, each with an add button and a
 * delete button. Every button click goes to OnObjectEdition, which reads the section digit from
 * the button name. For an add button it edits that section on a clone in a separate form and
 * merges the clone back if the form returns an object. For a delete button it asks for
 * confirmation and clears the section link. GetRequiredAttributes lists the section links and the
 * patient's OMS policy path, and ValidationBeforeCreation checks three sections and that policy.
 */
using System;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSanatoriumTreatmentCertificateForm : CDAGreenBaseForm
    {
        #region Свойства

        /// <summary>Объект: Справка для получения путевки на санаторно-курортное лечение</summary>
        private CDA_SANATORIUM_TREATMENT_CERTIFICATE CdaSanatoriumTreatmentCertificate
        {
            get { return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы

        public CdaSanatoriumTreatmentCertificateForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows.Forms
            //
            InitializeComponent();
        }

        #endregion

        #region Методы

        protected override void CustomInitControls()
        {
            // Buttons are paired by the digit in their names, the same digit OnObjectEdition uses
            // to choose a section, so names and pairs must keep matching numbers.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);
            base.CustomInitControls();
        }

        /// <summary> 
        /// Обновить данные корневого объекта формы
        /// </summary>
        /// <remarks>
        ///Вызывается автоматически при смене текущего корневого объекта. Перекладывает новый корневой объект в контролы, отображающие его атрибуты.
        ///Программист может/должен добавить реализацию метода для специальной обработки UI при смене корневого объекта.
        /// </remarks>
        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and does not propagate.
            try 
	        {	        
		        base.RefreshData();
	        }
	        catch (Exception e)
	        {
	            // The message and stack trace are shown in the form's browser area instead.
	            SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", e.Message, e.StackTrace));
	        }
        }

        /// <summary>
        /// Adds the four section links, the base paths, and each prefix of the chain from card note
        /// through ambulance card and patient to the OMS policy form, the same chain
        /// ValidationBeforeCreation reads.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = new PriteTra.Expression.PathsCollection();
            result.Add(CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionBenefitsSanatorium);
            result.Add(CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionDgnSanatorium);
            result.Add(CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionDocinfoSanatorium);
            result.Add(CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionRecotherSanatorium);
            result.Add(base.GetRequiredAttributes(context));

            result.Add(new Path(CDA_SANATORIUM_TREATMENT_CERTIFICATE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            result.Add(new Path(CDA_SANATORIUM_TREATMENT_CERTIFICATE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            
            result.Add(new Path(CDA_SANATORIUM_TREATMENT_CERTIFICATE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS));
            result.Add(new Path(CDA_SANATORIUM_TREATMENT_CERTIFICATE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            return result;
        }

        /// <summary>
        /// Base checks run first; each SectionValidation call passes one message for an absent
        /// section and another for unfilled fields; the benefits section is not checked here.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            SectionValidation(CdaSanatoriumTreatmentCertificate.CdaSectionDgnSanatorium,
                  "Для формирования документа необходимо заполнить секцию \"Диагнозы\"",
                  "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"", null);
            SectionValidation(CdaSanatoriumTreatmentCertificate.CdaSectionDocinfoSanatorium,
                              "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                              "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
            SectionValidation(CdaSanatoriumTreatmentCertificate.CdaSectionRecotherSanatorium,
                              "Для формирования документа необходимо заполнить секцию \"Рекомендации\"",
                              "Для формирования документа необходимо заполнить незаполенные поля в секции \"Рекомендации\"", null);
            // The policy checks run only when the card note has an ambulance card.
            if (CdaSanatoriumTreatmentCertificate.CardNote.AmbulanceCard != null)
            {
                // A null or non-OMS_POLICY attribute gives null here, which leads to the "no OMS
                // policy" error.
                var OMSPOLICTY =
                    CdaSanatoriumTreatmentCertificate.CardNote.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
                if (OMSPOLICTY != null)
                {
                    // A policy that exists but has no form set gives a separate error.
                    if (OMSPOLICTY.PolicyForm.IsNull)
                        Errors.Add("У пациента не указан вид полиса ОМС!");

                }
                else
                    Errors.Add("У пациента не указан полис ОМС!");
            }
        }

        /// <summary>
        /// Handles all eight section buttons; other senders fall through to the base handler with
        /// the same or replaced event args.
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject obj = null;
            GlassButton b = sender as GlassButton;
            if (b != null)
            {
                // The character after the six letters of "button" is the section digit, e.g.
                // "button3Delete" gives "3".
                string sNum = b.Name.Substring(6, 1);
                // The add form works on a copy, so when Run returns null the clone is dropped and
                // the certificate is left unchanged.
                var tempCDA = CdaSanatoriumTreatmentCertificate.Clone() as CDA_SANATORIUM_TREATMENT_CERTIFICATE;
                // Only "buttonNAdd" names have 10 characters (6+1+3); "buttonNDelete" has 13 and
                // goes to the delete branch.
                if (b.Name.Length == 10)
                {   switch (sNum)
                    {
                        case "1":
                            // A missing section is created on the clone, in the clone's Apartment,
                            // so the form always has an object to edit.
                            if (tempCDA.CdaSectionDocinfoSanatorium == null)
                                tempCDA.CdaSectionDocinfoSanatorium = CDA_SECTION_DOCINFO_SANATORIUM.GetInstance(true, tempCDA.Apartment);
                            obj = PriteTra.Processes.UI.OpenFormProcess.Run(tempCDA.CdaSectionDocinfoSanatorium, true, null, this, null) as CDA_SECTION_DOCINFO_SANATORIUM;
                            break;
                        case "2":
                            if (tempCDA.CdaSectionBenefitsSanatorium == null)
                                tempCDA.CdaSectionBenefitsSanatorium = CDA_SECTION_BENEFITS_SANATORIUM.GetInstance(true, tempCDA.Apartment);
                            obj = PriteTra.Processes.UI.OpenFormProcess.Run(tempCDA.CdaSectionBenefitsSanatorium, true, null, this, null) as CDA_SECTION_BENEFITS_SANATORIUM;
                            break;
                        case "3":
                            if (tempCDA.CdaSectionDgnSanatorium == null)
                                tempCDA.CdaSectionDgnSanatorium = CDA_SECTION_DGN_SANATORIUM.GetInstance(true, tempCDA.Apartment);
                            obj = PriteTra.Processes.UI.OpenFormProcess.Run(tempCDA.CdaSectionDgnSanatorium, true, null, this, null) as CDA_SECTION_DGN_SANATORIUM;
                            break;
                        case "4":
                            if (tempCDA.CdaSectionRecotherSanatorium == null)
                                tempCDA.CdaSectionRecotherSanatorium = CDA_SECTION_RECOTHER_SANATORIUM.GetInstance(true, tempCDA.Apartment);
                            obj = PriteTra.Processes.UI.OpenFormProcess.Run(tempCDA.CdaSectionRecotherSanatorium, true, null, this, null) as CDA_SECTION_RECOTHER_SANATORIUM;
                            break;                           
                    }           
                    //Проверяем, открывалась ли форма 
                    if (obj != null)
                    {
                        // Overwrite mode copies the clone's edited values onto the real
                        // certificate, after which the button pair is told an addition happened.
                        CdaSanatoriumTreatmentCertificate.MergeFrom(tempCDA, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, b);
                    }
                            
                }
                else
                {
                    // name feeds the confirmation text, obj records whether the section exists,
                    // and step is the link to clear.
                    string name = string.Empty;
                    Step step = null;
                    switch (sNum)
                    {
                        case "1":
                            name = "Сведения о документе";
                            obj = tempCDA.CdaSectionDocinfoSanatorium;
                            step = CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionDocinfoSanatorium;
                            break;
                        case "2":
                            name = "Льготы";
                            obj = tempCDA.CdaSectionBenefitsSanatorium;
                            step = CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionBenefitsSanatorium;
                            break;
                        case "3":
                            name = "Диагнозы";
                            obj = tempCDA.CdaSectionDgnSanatorium;
                            step = CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionDgnSanatorium;
                            break;
                        case "4":
                            name = "Рекомендации";
                            obj = tempCDA.CdaSectionRecotherSanatorium;
                            step = CDA_SANATORIUM_TREATMENT_CERTIFICATE.silCdaSectionRecotherSanatorium;
                            break;
                    }
                    // The && means the question is only asked when the section exists; a missing
                    // section skips the dialog.
                    if (obj != null && System.Windows.Forms.MessageBox.Show("Удалить " + name + "?",
                        "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The link is cleared on the real certificate, not on the clone.
                        this.CdaSanatoriumTreatmentCertificate.SetAttribute(step, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, b);
                    }
                    else
                        obj = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                    // Edits from a link box are passed on with fresh OnEditedEventArgs.
                    e = new OnEditedEventArgs();
            }
            // obj is non-null only after a completed add or a confirmed delete, so only then are
            // the original args replaced.
            if (obj != null)
            {
                e = new OnEditedEventArgs();
               
            }
            // The base handler runs for every sender, including cancelled actions, which keep
            // their original args.
            base.OnObjectEdition(sender, e);
        }
        #endregion
        
    }
}
