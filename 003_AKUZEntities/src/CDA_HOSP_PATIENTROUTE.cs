/*
 * Defines the section that lists a patient's stays by department as a field-backed entity. Unlike
 * the anamnesis sections, it derives from CDA_HOSP_INNER_SECTION. Its only field of its own is one
 * child list, whose required paths come from the AKUZ.HOSP_PATIENTROUTE entity. Instances come
 * from GetInstance, which goes to the shared BaseObject factory or to a given Apartment, and from
 * the KernelGetObject overrides. Validation treats the list as mandatory and validates its entries
 * only when at least one is present.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Секция: Сведения о пребывании пациента по отделениям
    /// </summary>
    [Serializable()]
    public class CDA_HOSP_PATIENTROUTE : CDA_HOSP_INNER_SECTION
    {
        /// <summary>
        /// This key is shared by the HospPatientroutes property and by the sicHospPatientroutes
        /// step, so both always address the same field.
        /// </summary>
        public const string cHospPatientroutes = "HospPatientroutes";
        public new const string ObjectDescription = "Секция: Сведения о пребывании пациента по отделениям";
        public new const string _Entity = "AKUZ.CDA_HOSP_PATIENTROUTE";

        #region Shortcuts
        /// <summary>
        /// There is no setter; entries are managed on the returned ChildList, and its Count selects
        /// the validation branch.
        /// </summary>
        public ChildList HospPatientroutes
        {
            get { return (ChildList)Fields[cHospPatientroutes]; }
        }
        #endregion Shortcuts
        
        #region Constructors

        /// <summary>
        /// The public constructor passes the entity name to the base. The protected overloads
        /// forward their arguments unchanged for the factory hooks and for deserialization.
        /// </summary>
        public CDA_HOSP_PATIENTROUTE() 
            : base("AKUZ.CDA_HOSP_PATIENTROUTE")
        {
        }
        
        protected CDA_HOSP_PATIENTROUTE(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_HOSP_PATIENTROUTE(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_HOSP_PATIENTROUTE(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
        #endregion Constructors

        #region Base methods override
        /// <summary>
        /// Builds an object of this concrete type from the description, apartment and key, so it
        /// keeps this class's validation overrides.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_PATIENTROUTE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_PATIENTROUTE(this.DataName);
        }
        #endregion Base methods override

        #region Public static members
        /// <summary>
        /// With no apartment the shared BaseObject factory is used, otherwise the given apartment
        /// is used. The cast throws InvalidCastException if another type comes back for this entity
        /// name.
        /// </summary>
        public new static CDA_HOSP_PATIENTROUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_PATIENTROUTE)BaseObject.GetInstance(_Entity, isNew);

            return (CDA_HOSP_PATIENTROUTE)apartment.GetInstance(_Entity, isNew);
        }

        public new static CDA_HOSP_PATIENTROUTE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_PATIENTROUTE)BaseObject.GetInstance(_Entity, primaryKey);

            return (CDA_HOSP_PATIENTROUTE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Public static members

        #region Public static steps
        public static readonly StepString sicHospPatientroutes = new StepString(cHospPatientroutes);
        #endregion Public static steps

        #region Validate redefinition

        /// <summary>
        /// In a ValidationContext the required paths of AKUZ.HOSP_PATIENTROUTE are attached under
        /// the list's step. Other contexts get the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            
            if (context is ValidationContext)
            {
                //-------------------
                required.GetCollection(sicHospPatientroutes).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_PATIENTROUTE", context));
                //-------------------
            }

            return required;
        }

        /// <summary>
        /// An empty list adds one required-field error under sicHospPatientroutes and skips entry
        /// validation. Otherwise every entry is validated, and its errors are merged into the same
        /// collection as the base errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vr = base.InternalValidate(context);
            //-------------
            if (HospPatientroutes.Count == 0)
                vr[this, sicHospPatientroutes] = "Обязательное поле";
            else
                Validate(context, sicHospPatientroutes, vr);
            //-------------
            return vr;
        }
        #endregion Validate redefinition
    }//CDA_HOSP_PATIENTROUTE

}
