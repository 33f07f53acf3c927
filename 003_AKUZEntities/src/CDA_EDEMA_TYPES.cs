/*
 * Represents one edema type entry with the same shape as CDA_EDEMA_LOCALIZATION: an ID field, a
 * reference to the owning CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS and a coded EHR reference,
 * here of type EHR_RUS_K474KQSJEB. The values live in the inherited Fields collection under the
 * key constants, and StepString copies of those keys serve as paths. Instances come from
 * GetInstance by _Entity, and base-created objects are of this class through the KernelGetObject
 * overrides. With no required-attribute or validation override, the base rules apply.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// Виды отеков
    /// </summary>
    [Serializable] 
    public class CDA_EDEMA_TYPES : AKUZDataObject 
    {
		/// <summary>
		/// Keys into Fields, read by the properties and StepString fields below.
		/// </summary>
		public const string aCdaEdemaTypesID = "CdaEdemaTypesID";
		public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
		public const string pEhrRusK474KQSJEB = "EhrRusK474KQSJEB";
        
        public const string ObjectDescription = "Виды отеков";
		/// <summary>
		/// Entity name for GetInstance, matching the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EDEMA_TYPES";

        public CDA_EDEMA_TYPES()
            : base("AKUZ.CDA_EDEMA_TYPES")
        { 
        }
        
        /// <summary>
        /// Keeps the given name so that the parameterless KernelGetObject can reproduce the current
        /// DataName.
        /// </summary>
        protected CDA_EDEMA_TYPES(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_EDEMA_TYPES(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_EDEMA_TYPES(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns this class for objects created through the base hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_EDEMA_TYPES(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_EDEMA_TYPES(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        /// <summary>
        /// Returns the ID field object, not its value.
        /// </summary>
        public GuidField CdaEdemaTypesID
		{
		    get { return (GuidField)this.Fields[aCdaEdemaTypesID]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the keys for use as paths.
        /// </summary>
        public static readonly StepString siaCdaEdemaTypesID = new StepString(aCdaEdemaTypesID);
		public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString(pCdaSectionExaminationSpecialistDoctors);
		public static readonly StepString sipEhrRusK474KQSJEB = new StepString(pEhrRusK474KQSJEB);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Обследование специалистами
        /// </summary>
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            // The cast of Value passes null through and throws InvalidCastException for another
            // type.
            get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)this.Fields[pCdaSectionExaminationSpecialistDoctors].Value; }
            set { this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value; }
        }


        /// <summary>
        /// Делится на:
        /// </summary>
        public EHR.Entities.EHR_RUS_K474KQSJEB EhrRusK474KQSJEB
        {
            // Coded reference kept in its own field, independent of the section reference above.
            get { return (EHR.Entities.EHR_RUS_K474KQSJEB)this.Fields[pEhrRusK474KQSJEB].Value; }
            set { this.Fields[pEhrRusK474KQSJEB].Value = value; }
        }

        #endregion

        #region CStep Objects
        #endregion

        #region Collection Objects
        #endregion

        #region GetInstance Methods

		/// <summary>
		/// Without an apartment, the inherited static GetInstance by entity name is used; otherwise
		/// the apartment supplies the object. The cast throws for a result of another class.
		/// </summary>
		public static CDA_EDEMA_TYPES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_EDEMA_TYPES)CDA_EDEMA_TYPES.GetInstance(_Entity, isNew);
			}
			return (CDA_EDEMA_TYPES)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Primary-key lookup. A bool argument binds to the isNew overload instead.
        /// </summary>
        public static CDA_EDEMA_TYPES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_EDEMA_TYPES)CDA_EDEMA_TYPES.GetInstance(_Entity, primaryKey);
			}
			return (CDA_EDEMA_TYPES)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Validation

        #endregion
    }
}
