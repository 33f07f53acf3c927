/*
 * Defines the past-operations section as a field-backed entity. Its only field of its own is one
 * child list, whose required paths come from the AKUZ.HOSP_LANAM_SUR entity. Instances come from
 * GetInstance, which goes to the shared BaseObject factory or to a given Apartment, and from the
 * KernelGetObject overrides that build this concrete type. During validation the list is
 * mandatory: InternalValidate requires at least one entry before it validates the entries.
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
    /// Перенесенные операции
    /// </summary>
    [Serializable()]
    public class CDA_HOSP_LANAM_SUR : LANAM_INNER_SECTION
    {
        public const string cHospLanamSurs = "HospLanamSurs";
        public new const string ObjectDescription = "Перенесенные операции";
        /// <summary>
        /// Hides the base constant with new; GetInstance passes this name to the factory, and the
        /// public constructor passes the same name to the base.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_HOSP_LANAM_SUR";

        #region Constructors

        public CDA_HOSP_LANAM_SUR() 
            : base("AKUZ.CDA_HOSP_LANAM_SUR")
        {
        }
        
        protected CDA_HOSP_LANAM_SUR(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_HOSP_LANAM_SUR(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_HOSP_LANAM_SUR(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
        #endregion Constructors

        #region Base methods override
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_SUR(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_SUR(this.DataName);
        }
        #endregion Base methods override

        #region Public static members
        /// <summary>
        /// With no apartment the shared BaseObject factory is used, otherwise the given apartment
        /// is used. The cast throws InvalidCastException if the factory returns another type for
        /// this name.
        /// </summary>
        public new static CDA_HOSP_LANAM_SUR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_SUR)BaseObject.GetInstance(_Entity, isNew);

            return (CDA_HOSP_LANAM_SUR)apartment.GetInstance(_Entity, isNew);
        }

        public new static CDA_HOSP_LANAM_SUR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_HOSP_LANAM_SUR)BaseObject.GetInstance(_Entity, primaryKey);

            return (CDA_HOSP_LANAM_SUR)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Public static members

        #region Atributes properties definition
        /// <summary>
        /// There is no setter; entries are managed on the returned ChildList itself, and its Count
        /// decides the validation branch below.
        /// </summary>
        public ChildList HospLanamSurs
        {
            get { return (ChildList)Fields[cHospLanamSurs]; }
        }
        #endregion Atributes properties definition
        #region Attribute steps
        public static readonly StepString sicHospLanamSurs = new StepString(cHospLanamSurs);
        #endregion Attribute steps

        #region Validate redefinition

        /// <summary>
        /// Only a ValidationContext adds anything: the required paths of AKUZ.HOSP_LANAM_SUR are
        /// attached under the list's step. Any other context gets the base list as is.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            
            if (context is ValidationContext)
            {
                //-------------------
                required.GetCollection(sicHospLanamSurs).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.HOSP_LANAM_SUR", context));
                //-------------------
            }

            return required;
        }

        /// <summary>
        /// An empty list adds one required-field error under sicHospLanamSurs and leaves the
        /// entries unvalidated. With one or more entries, no emptiness error is written and each
        /// entry is validated into the same collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vr = base.InternalValidate(context);
            //-------------
            if (HospLanamSurs.Count == 0)
                vr[this, sicHospLanamSurs] = "Обязательное поле";
            else
                Validate(context, sicHospLanamSurs, vr);
            //-------------
            return vr;
        }
        #endregion Validate redefinition
    }//CDA_HOSP_LANAM_SUR

}
