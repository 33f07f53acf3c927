/*
 * Records one piece of equipment used during a surgical intervention as an AKUZDataObject whose
 * values are stored in the inherited Fields collection under the name constants below. A GuidField
 * getter gives the document-unique ID. Two cast properties give an EHR_RUS_UDGGTNAMT9 value and
 * the owning CDA_SECTION_SURG_INTERVENTION_SUR. Objects are created or loaded through the static
 * GetInstance overloads, via the default source or a supplied Apartment. The KernelGetObject
 * overrides make the base class produce this concrete type.
 */
#region using
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using EHR.Entities;
#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, описывающий сведения об использованной аппаратуре.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_EQUIPMENT : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Key of the ID field, used by the getter and the matching StepString.
		/// </summary>
		public const string aCdaSurgInterventionSurEquipmentID = "CdaSurgInterventionSurEquipmentID";
		public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public const string ObjectDescription = "Сведения об использованной аппаратуре";
		/// <summary>
		/// Entity name passed to the base by the public constructor and looked up by both
		/// GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_EQUIPMENT";
	#endregion Names

	#region Constructors
		/// <summary>
		/// Binds a new object to _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_EQUIPMENT() : base(_Entity)
		{
		}

		protected CDA_SURG_INTERVENTION_SUR_EQUIPMENT(string DataName) : base(DataName)
		{
		}

	    /// <summary>
	    /// Creates an instance for a given description, apartment and primary key value. It is used
	    /// by KernelGetObject.
	    /// </summary>
	    protected CDA_SURG_INTERVENTION_SUR_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        protected CDA_SURG_INTERVENTION_SUR_EQUIPMENT(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns an equipment object, so instances created through the base class keep these
			// properties.
			return new CDA_SURG_INTERVENTION_SUR_EQUIPMENT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// The copy keeps this object's DataName.
			return new CDA_SURG_INTERVENTION_SUR_EQUIPMENT(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Сведения об использованной аппаратуре. Уникальный в контексте документа ID.	[CHAR]
        /// </summary>
		public   GuidField                          CdaSurgInterventionSurEquipmentID    { get {return (GuidField)(Fields[aCdaSurgInterventionSurEquipmentID]);} }
        #endregion Attributes


/// <summary>
/// Сведения об использованной аппаратуре после преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9 
		{ 
			// The stored Value is cast, so a value of another type written to the field throws
			// InvalidCastException here.
			get { return (EHR.Entities.EHR_RUS_UDGGTNAMT9) Fields[pEhrRusUdggtnamt9].Value; }
			// Stores the reference directly. The setter performs no type check.
			set { Fields[pEhrRusUdggtnamt9].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Сведения об использованной аппаратуре.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{ 
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// A call with no arguments lands here and returns a new object. A non-bool argument such
        /// as a Guid selects the primary-key overload.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SUR_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static GetInstance. Otherwise the given
            // apartment serves the request.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SUR_EQUIPMENT) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SUR_EQUIPMENT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SUR_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same fallback, but the lookup is by primary key.
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SUR_EQUIPMENT) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SUR_EQUIPMENT) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Initialised once from the name constants, one per field and reference.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionSurEquipmentID = new StepString(aCdaSurgInterventionSurEquipmentID);
        public static readonly StepString sipEhrRusUdggtnamt9 = new StepString(pEhrRusUdggtnamt9);
        public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
        #endregion GetInstance
	}
}
