/*
 * Adds the computed and validated behaviour of AMBULANCE_EVENT: three computed child lists, an
 * allergy text name, validation rules and a lookup of active hospitalisation calls.
 * CalculateAttribute dispatches on the name of the attribute being computed. Scalar results such
 * as age, allergy text, contract cost and discount set the field value and return. List results
 * append filtered children into the ChildList the field already holds, and any other name goes to
 * the base class. For validation, GetRequiredAttributes lists AmbulanceCard and, in the
 * "PaidService" context, the contract paths that InternalValidate then reads.
 */
using System;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    public partial class AMBULANCE_EVENT
    {
        #region Свойства

        #region cDoctorInspection

        /// <summary>
        /// The three computed lists are read through GetAttribute with their step strings instead
        /// of a direct Fields lookup; the matching CalculateAttribute branches fill them.
        /// </summary>
        public static readonly StepString siccDoctorInspections = new StepString(ccDoctorInspections);
        public const String ccDoctorInspections = "cDoctorInspections";
        public ChildList cDoctorInspection
        {
            get { return (ChildList) GetAttribute(siccDoctorInspections); }
        }
        #endregion

        #region cMedicalExaminationMains

        public static readonly StepString siccMedicalExaminationMains = new StepString(ccMedicalExaminationMains);
        public const String ccMedicalExaminationMains = "cMedicalExaminationMains";
        public ChildList cMedicalExaminationMains
        {
            get { return (ChildList) GetAttribute(siccMedicalExaminationMains); }
        }
        #endregion

        #region cMedicamentsOfEvents

        public static readonly StepString siccMedicamentsOfEvents = new StepString(ccMedicamentsOfEvents);
        public const String ccMedicamentsOfEvents = "cMedicamentsOfEvents";
        public ChildList cMedicamentsOfEvents
        {
            get { return (ChildList)GetAttribute(siccMedicamentsOfEvents); }
        }
        #endregion

        #region AllergyInfo

        /// <summary>
        /// Only the name is declared here; the matching CalculateAttribute branch builds the text.
        /// </summary>
        public static readonly StepString siaAllergiInfo = new StepString(aAllergiInfo);
        public const String aAllergiInfo = "AllergiInfo";

        #endregion

        #endregion

        #region Методы

        #region ValidationContext
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // AmbulanceCard is required in every validation context, which matches the
                // unconditional null check in InternalValidate.
                result.Add(new PathsCollection { sipAmbulanceCard });
                // String.Equals on two strings is ordinal and case-sensitive, so only the exact
                // context "PaidService" adds the contract paths.
                if (String.Equals(((ValidationContext)context).Context, "PaidService"))
                {
                    result.Add(new Path(sicEventServices, EVENT_SERVICE.sipContract));
                    result.Add(sicPhysicalContracts);
                    result.Add(new Path(sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters));
                }
            }

            return result;
        }
        #endregion

        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            if (AmbulanceCard == null)
            {
                result[this, sipAmbulanceCard] = "Обязательное поле";
            }

            // In paid-service validation, each physical contract must be used by at least one
            // event service or carry a guarantee pay letter.
            if (String.Equals(context.Context, "PaidService"))
            {
                foreach (PHYSICAL_CONTRACT contract in PhysicalContracts)
                {
                    // True here means that no event service refers to this contract; a match found
                    // by BaseObject.Equals clears it and ends the inner scan.
                    Boolean haveServices = true;
                    
                    foreach (EVENT_SERVICE eventService in this.EventServices)
                    {
                        if (BaseObject.Equals(eventService.Contract, contract))
                        {
                       		haveServices = false;
                        	break;                        	
                        }
                    }
                    
                    // A contract with at least one guarantee pay letter passes even when no
                    // service uses it.
                    if (haveServices && contract.GuaranteePayLetters.Count > 0)
                    	haveServices = false;

                    // The first failing contract records one error on the EventServices attribute
                    // and stops the scan, so several unused contracts still give a single message.
                    if (haveServices)
                    {
                        result[this, sicEventServices] = "Удалите договора без услуг";
                        break;
                    }
                }
            }
            return result;
        }
        #endregion

        #region CalculateAttribute
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == acPatientAge)
            {
                // The field is cleared first, so the age stays null when the event date or the
                // patient's birthday is missing.
                of.IsNull = true;
                if (!EventDate.IsNull)
                {
                    Object cdob = GetAttribute(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    if (cdob != null)
                    {
                        DateTime dob = ((DateTime)cdob).Date;
                        // The year difference is reduced by one when this year's birthday falls
                        // after the event date. For example, an event one day before the 20th
                        // birthday gives 20, the anniversary lands later, and the age becomes 19;
                        // under AddYears a 29 February birthday maps to 28 February in non-leap
                        // years.
                        Int32 age = EventDate.Date.Year - dob.Year;
                        if (dob.AddYears(age) > EventDate.Date)
                            age--;
                        of.Value = age;
                    }
                }

                return;
            }
            else if (of.Description.Name == aAllergiInfo)
            {
                StringBuilder sb = new StringBuilder();
                // haveNotes makes the header appear once, before the first allergy entry, whether
                // that entry comes from a drug note or a food note.
                Boolean haveNotes = false;
                foreach (AMBULANCE_CARD_RECORD item in AmbulanceRecords)
                {
                    // Records that are not MEDICAL_EXAMINATION are skipped; each examination adds
                    // at most two lines.
                    MEDICAL_EXAMINATION medicalExam = item as MEDICAL_EXAMINATION;
                    if (medicalExam != null)
                    {
                        if (!medicalExam.DrugAllergy.IsEmpty)
                        {
                            if (!haveNotes)
                            {
                                sb.AppendLine("Сведения об аллергии:");
                                haveNotes = true;
                            }
                            // Windows line breaks inside a note are removed, so each note occupies
                            // one bulleted line, and AppendLine ends that line with
                            // Environment.NewLine.
                            sb.AppendLine("● " + medicalExam.DrugAllergy.Value.Replace("\r\n", ""));
                        }

                        if (!medicalExam.FoodAllergy.IsEmpty)
                        {
                            if (!haveNotes)
                            {
                                sb.AppendLine("Сведения об аллергии:");
                                haveNotes = true;
                            }
                            sb.AppendLine("● " + medicalExam.FoodAllergy.Value.Replace("\r\n", ""));
                        }
                    }
                }

                // The builder is empty exactly when no note was found, and in that case the fixed
                // text is used instead.
                if (sb.Length == 0)
                {
                    of.Value = "Нет сведений об аллергии";
                }
                else
                {
                    of.Value = sb.ToString();
                }
                return;
            }
            else if (of.Description.Name == ccDoctorInspections)
            {
                // The list branches append to the ChildList the field already holds. Unlike the
                // scalar branches, they end by leaving the if-chain, so the base class is not
                // called.
                ChildList list = (ChildList) of.Value;
                foreach (DOCTOR_VISIT item in DoctorVisits)
                {
                    // Only DOCTOR_INSPECTION visits are copied, including subclasses such as
                    // AMBULANCE_DOCTOR_INSPECTION.
                    if (item is DOCTOR_INSPECTION)
                        list.Add(item);
                }
            }
            else if (of.Description.Name == ccMedicalExaminationMains)
            {
                ChildList list = (ChildList) of.Value;
                foreach (AMBULANCE_CARD_RECORD item in AmbulanceRecords)
                {
                    if (item is MEDICAL_EXAMINATION_MAIN)
                        list.Add(item);
                }
            }
            else if (of.Description.Name == ccMedicamentsOfEvents)
            {
                ChildList list = (ChildList)of.Value;
                // With no ListOfDestination the list is left unchanged; otherwise every component
                // of every destination is flattened into it.
                if(ListOfDestination != null)
                foreach (DESTINATION destination in ListOfDestination.Destinations)
                {
                    foreach (DESTINATION_COMPONENTS component in destination.DestinationComponentss)
                    {
                        list.Add(component);
                    }
                }
            }
            else if (of.Description.Name == aContractCost)
            {
                
                Decimal fullServiceCost = decimal.Zero;
                foreach (EVENT_SERVICE eventService in EventServices)
                {
                    // Services that have a BaseEventService are skipped at the top level. A
                    // top-level service lacking Cost or Coefficient adds nothing, and neither do
                    // its included services.
                    if (eventService.BaseEventService == null 
                        && !eventService.Cost.IsNull
                        && !eventService.Coefficient.IsNull)
                    {
                        // The net line amount is Cost × (1 − Coefficient) × ServiceCount, rounded
                        // to two places with the default banker's rounding of Decimal.Round. For
                        // example, Cost 1000, Coefficient 0.1 and count 2 give 1800.00.
                        fullServiceCost += Decimal.Round(eventService.Cost.Value * (1 - eventService.Coefficient.Value) * eventService.ServiceCount.Value, 2);
                        foreach (EVENT_SERVICE includedService in eventService.IncludedEventServices)
                        {
                            fullServiceCost += Decimal.Round(includedService.Cost.Value * (1 - includedService.Coefficient.Value) * includedService.ServiceCount.Value, 2);
                        }
                    }
                }
                of.Value = fullServiceCost;
                return;
            }
            else if (of.Description.Name == aDiscountSize)
            {
                // Sums Cost × Coefficient over every event service that has both values, included
                // services too, rounding per service. For example, Cost 1000 with Coefficient 0.1
                // adds 100.00 whatever the ServiceCount.
                Decimal result = decimal.Zero;
                foreach (EVENT_SERVICE eventService in EventServices)
                {
                	if (!eventService.Cost.IsNull && !eventService.Coefficient.IsNull)
                	{
                    	result += Decimal.Round(eventService.Cost.Value * eventService.Coefficient.Value, 2);
                    }
                }
                of.Value = result;
                return;
            }
            else if (of.Description.Name == cAmbulanceCardRecords)
            {
                ChildList list = (ChildList)of.Value;
                foreach (AMBULANCE_CARD_RECORD recordBase in AmbulanceRecords)
                {
                    if (!(recordBase is AMBULANCE_RECORD))
                        list.Add(recordBase);
                }
            }
            else
                base.CalculateAttribute(of, step);
        }
        #endregion

        #region GetActiveCall

        public HOSPITALISATION_ACTIVE_CALL GetActiveCall(MOVEMENT movement)
        {
            // Returns the first call whose Movement equals the argument by BaseObject.Equals, or
            // null when none matches, including when the list is empty.
            foreach (HOSPITALISATION_ACTIVE_CALL activeCall in this.HospitalisationActiveCalls)
            {
                if (BaseObject.Equals(activeCall.Movement, movement))
                    return activeCall;
            }
            return null;
        }
        #endregion
        #endregion
    }
}
