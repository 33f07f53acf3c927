/*
 * Represents one edema localization entry: an ID field, a reference to the owning
 * CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS and a reference to a coded EHR entity, stored in the
 * inherited Fields collection under the key constants. Typed properties and StepString copies read
 * those keys, and the KernelGetObject overrides make base-created objects of this class.
 * GetInstance creates or loads objects by _Entity. With no required-attribute or validation
 * override, the base rules apply unchanged.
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
    /// Локализация отеков
    /// </summary>
    [Serializable] 
    public class CDA_EDEMA_LOCALIZATION : AKUZDataObject 
    {
		/// <summary>
		/// Keys into Fields; the properties and StepString fields below look up their fields by
		/// these strings.
		/// </summary>
		public const string aCdaEdemaLocalizationID = "CdaEdemaLocalizationID";
		public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        
        public const string ObjectDescription = "Локализация отеков";
		/// <summary>
		/// Entity name for GetInstance, equal to the literal the public constructor passes to the
		/// base.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EDEMA_LOCALIZATION";

        public CDA_EDEMA_LOCALIZATION()
            : base("AKUZ.CDA_EDEMA_LOCALIZATION")
        { 
        }
        
        /// <summary>
        /// Keeps the given name, which the parameterless KernelGetObject uses to copy the current
        /// DataName.
        /// </summary>
        protected CDA_EDEMA_LOCALIZATION(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_EDEMA_LOCALIZATION(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_EDEMA_LOCALIZATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns this class for objects created through the base hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_EDEMA_LOCALIZATION(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_EDEMA_LOCALIZATION(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        /// <summary>
        /// Returns the ID field object, not its value.
        /// </summary>
        public GuidField CdaEdemaLocalizationID
		{
		    get { return (GuidField)this.Fields[aCdaEdemaLocalizationID]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the keys, available as paths for base required-attribute and
        /// validation code.
        /// </summary>
        public static readonly StepString siaCdaEdemaLocalizationID = new StepString(aCdaEdemaLocalizationID);
		public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString(pCdaSectionExaminationSpecialistDoctors);
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Обследование специалистами
        /// </summary>
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            // The cast of Value yields null when nothing is stored and throws InvalidCastException
            // for another type.
            get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)this.Fields[pCdaSectionExaminationSpecialistDoctors].Value; }
            set { this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value; }
        }


        /// <summary>
        /// Делится на:
        /// </summary>
        public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            // Coded reference of type EHR_RUS_DGU0H3GBK1, stored without a check by the setter.
            get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)this.Fields[pEhrRusDgu0h3gbk1].Value; }
            set { this.Fields[pEhrRusDgu0h3gbk1].Value = value; }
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
		public static CDA_EDEMA_LOCALIZATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_EDEMA_LOCALIZATION)CDA_EDEMA_LOCALIZATION.GetInstance(_Entity, isNew);
			}
			return (CDA_EDEMA_LOCALIZATION)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Primary-key lookup. A bool argument would select the overload above.
        /// </summary>
        public static CDA_EDEMA_LOCALIZATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_EDEMA_LOCALIZATION)CDA_EDEMA_LOCALIZATION.GetInstance(_Entity, primaryKey);
			}
			return (CDA_EDEMA_LOCALIZATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Validation

        #endregion
    }
}
