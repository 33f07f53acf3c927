/*
 * Edits a route-to-treatment-place document made of three optional sections, each with an
 * Add/Delete button pair whose names carry the section number. Every button click goes to
 * OnObjectEdition, which works on a clone of the document. Add opens the section editor on the
 * clone and merges the clone back only when the editor returns an object. Delete nulls the section
 * on the bound document after the user confirms. GetRequiredAttributes lists the section links and
 * the card-to-policy chain that ValidationBeforeCreation reads before a document is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaRouteToTreatmentPlaceForm : CDAGreenBaseForm
    {
        /// <summary>
        /// The bound data object cast to this document type; the cast throws if the form is bound
        /// to another type.
        /// </summary>
        CDA_ROUTE_TO_TREATMENT_PLACE CdaRouteToTreatmentPlace
        {
            get
            {
                return (CDA_ROUTE_TO_TREATMENT_PLACE)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор по-умолчанию
        /// </summary>
        public CdaRouteToTreatmentPlaceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pairs each Add button with the Delete button on the same row and binds the benefits link
        /// box to its attribute. Only after that does the base form finish its own setup.
        /// </summary>
        protected override void CustomInitControls()
        {
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);

            BenefitsVcLibLinkBox.SetDataPath(CDA_ROUTE_TO_TREATMENT_PLACE.sipEhrRus6le4ngig4c);
            this.Connect(BenefitsVcLibLinkBox);

            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught and passed to SetTextToWebBrowser as a
        /// critical error with message and stack trace, so a failed refresh does not propagate to
        /// the caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}",
                    ex.Message,
                    ex.StackTrace));
            }
        }

        /// <summary>
        /// Collects the attribute paths this form needs loaded: the three section links, whatever
        /// the base form requires, and each step of the path from the card note to the patient's
        /// OMS policy form.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attributes = new PathsCollection();
            attributes.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDocinfoRoute);
            attributes.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionResinfoRoute);
            attributes.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDisabilityRoute);
            attributes.Add(base.GetRequiredAttributes(context));

            // Each prefix of the chain is added separately, from the ambulance card down to the
            // policy form, matching the navigation done in ValidationBeforeCreation.
            attributes.Add(new Path(CDA_ROUTE_TO_TREATMENT_PLACE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            attributes.Add(new Path(CDA_ROUTE_TO_TREATMENT_PLACE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient));
            attributes.Add(new Path(CDA_ROUTE_TO_TREATMENT_PLACE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipPolicyOMS));
            attributes.Add(new Path(CDA_ROUTE_TO_TREATMENT_PLACE.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipPolicyOMS,
                OMS_POLICY.sichPolicyForm));

            return attributes;
        }

        /// <summary>
        /// Метод выполняется перед созданием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // Sections are checked in the order document info, disability, conclusion. Each call
            // gets one message for a missing section and one for a section with unfilled fields.
            SectionValidation(CdaRouteToTreatmentPlace.CdaSectionDocinfoRoute,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
                null);
            SectionValidation(CdaRouteToTreatmentPlace.CdaSectionDisabilityRoute,
                "Для формирования документа необходимо заполнить секцию \"Инвалидность\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Инвалидность\"",
                null);
            SectionValidation(CdaRouteToTreatmentPlace.CdaSectionResinfoRoute,
                "Для формирования документа необходимо заполнить секцию \"Заключение\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Заключение\"",
                null);

            // The policy checks run only when the card note has an ambulance card; CardNote itself
            // and the card's Patient are dereferenced without a null check. A missing policy adds
            // one error and a policy without a form adds a different one, so at most one of the
            // two is added.
            if (CdaRouteToTreatmentPlace.CardNote.AmbulanceCard != null)
            {
                var policy = CdaRouteToTreatmentPlace.CardNote.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
                if (policy != null)
                {
                    if (policy.PolicyForm.IsNull)
                    {
                        Errors.Add("У пациента не указан вид полиса ОМС!");
                    }
                }
                else
                {
                    Errors.Add("У пациента не указан полис ОМС!");
                }
            }
        }

        /// <summary>
        /// Обработка нажатия кнопок и обработка кейсов для динамических блоков
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject returnedObject = null;

            GlassButton button = sender as GlassButton;

            if (button != null)
            {
                // Character 6 is the row digit: "button2Add" and "button2Delete" both give "2",
                // which selects the section in the switches below.
                String editorName = button.Name.Substring(6, 1); // названия кнопок могут отличаться, например, button2Add

                // All edits go to this clone, so cancelling the editor leaves the bound document
                // unchanged.
                var newCdaRouteToTreatmentPlaces = CdaRouteToTreatmentPlace.Clone() as CDA_ROUTE_TO_TREATMENT_PLACE;

                // "buttonNAdd" is 10 characters long and "buttonNDelete" is 13, so the length
                // alone tells Add from Delete.
                if (button.Name.Length == 10) // вызов добавляющей формы
                {
                    switch (editorName)
                    {
                        case "1":
                            {
                                // A missing section is created on the clone and bound to the
                                // clone's Apartment, so the editor always gets an object to fill.
                                if (newCdaRouteToTreatmentPlaces.CdaSectionDocinfoRoute == null)
                                    newCdaRouteToTreatmentPlaces.CdaSectionDocinfoRoute = CDA_SECTION_DOCINFO_ROUTE.GetInstance(Apartment: newCdaRouteToTreatmentPlaces.Apartment, needBindToSerializedData: true);

                                returnedObject = OpenFormProcess.Run(newCdaRouteToTreatmentPlaces.CdaSectionDocinfoRoute, true, null, this, null) as CDA_SECTION_DOCINFO_ROUTE;
                            }
                            break;

                        case "2":
                            {
                                if (newCdaRouteToTreatmentPlaces.CdaSectionDisabilityRoute == null)
                                    newCdaRouteToTreatmentPlaces.CdaSectionDisabilityRoute = CDA_SECTION_DISABILITY_ROUTE.GetInstance(Apartment: newCdaRouteToTreatmentPlaces.Apartment, needBindToSerializedData: true);

                                returnedObject = OpenFormProcess.Run(newCdaRouteToTreatmentPlaces.CdaSectionDisabilityRoute, true, null, this, null) as CDA_SECTION_DISABILITY_ROUTE;
                            }
                            break;
                        case "3":
                            {
                                if (newCdaRouteToTreatmentPlaces.CdaSectionResinfoRoute == null)
                                    newCdaRouteToTreatmentPlaces.CdaSectionResinfoRoute = CDA_SECTION_RESINFO_ROUTE.GetInstance(Apartment: newCdaRouteToTreatmentPlaces.Apartment, needBindToSerializedData: true);

                                returnedObject = OpenFormProcess.Run(newCdaRouteToTreatmentPlaces.CdaSectionResinfoRoute, true, null, this, null) as CDA_SECTION_RESINFO_ROUTE;
                            }
                            break;

                    }

                    // A non-null result means the editor saved. The whole clone is then merged
                    // into the bound document, and OnSectionEditionButtonChange is told an
                    // addition happened.
                    if (returnedObject != null) //если вернулся объект (сохранение с изменениями)
                    {
                        this.CdaRouteToTreatmentPlace.MergeFrom(newCdaRouteToTreatmentPlaces);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else // удалить секцию
                {
                    String sectionName = String.Empty;
                    Step stepToDelete = null;
                    switch (editorName)
                    {
                        case "1":
                            sectionName = "Сведения о документе";
                            returnedObject = newCdaRouteToTreatmentPlaces.CdaSectionDocinfoRoute;
                            stepToDelete = CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDocinfoRoute;
                            break;

                        case "2":
                            sectionName = "Инвалидность";
                            returnedObject = newCdaRouteToTreatmentPlaces.CdaSectionDisabilityRoute;
                            stepToDelete = CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDisabilityRoute;
                            break;
                        case "3":
                            sectionName = "Заключение";
                            returnedObject = newCdaRouteToTreatmentPlaces.CdaSectionResinfoRoute;
                            stepToDelete = CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionResinfoRoute;
                            break;

                    }

                    // Nothing happens when the section is already empty or the user cancels.
                    // Resetting returnedObject in that case keeps the base handler from receiving
                    // edited-event arguments.
                    if (returnedObject != null && MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The section is removed on the bound document itself, not the clone,
                        // through its link step.
                        this.CdaRouteToTreatmentPlace.SetAttribute(stepToDelete, null);                        
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        returnedObject = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Edits arriving from a link box are always reported to the base handler as edits.
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            // Both a saved addition and a confirmed deletion reach here with a non-null object, so
            // the base handler gets OnEditedEventArgs; otherwise it gets the original arguments.
            if (returnedObject != null)
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            base.OnObjectEdition(sender, e);
        }
    }
}
