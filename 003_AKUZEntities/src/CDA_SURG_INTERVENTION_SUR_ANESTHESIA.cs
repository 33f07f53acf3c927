/*
 * Describes one anesthesia record of a surgical intervention as an AKUZDataObject whose values
 * live in the inherited Fields collection, keyed by the name constants below. Typed properties
 * read those entries: the document-unique ID as a GuidField, plus two references cast from
 * Fields[...].Value, one to an EHR_RUS_EC7L1A1ICM value and one to the owning
 * CDA_SECTION_SURG_INTERVENTION_SUR. Instances come from the static GetInstance overloads, which
 * go to the default source or to a given Apartment. The KernelGetObject overrides let the base
 * class create objects of this concrete type.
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
	/// Класс, описывающий сведения о проведенном анестезиологическом пособии в ходе хирургического вмешательства.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_ANESTHESIA : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Key of the ID field in Fields. The ID getter and the StepString below both use it, so
		/// changing the text moves both to the new name.
		/// </summary>
		public const string aCdaSurgInterventionSurAnesthesiaID = "CdaSurgInterventionSurAnesthesiaID";
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public const string ObjectDescription = "Сведения об анестезии";
		/// <summary>
		/// Entity name passed to the base by the public constructor and used as the lookup name by
		/// both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_ANESTHESIA";
	#endregion Names

	#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_ANESTHESIA() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class bind the same layout to another entity name.
		/// </summary>
		protected CDA_SURG_INTERVENTION_SUR_ANESTHESIA(string DataName) : base(DataName)
		{
		}

	    /// <summary>
	    /// Builds an instance for a given object description, apartment and primary key value.
	    /// KernelGetObject with the same arguments calls it.
	    /// </summary>
	    protected CDA_SURG_INTERVENTION_SUR_ANESTHESIA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor. It hands the stored state to the base class.
        /// </summary>
        protected CDA_SURG_INTERVENTION_SUR_ANESTHESIA(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so objects the base class creates through this override
			// are anesthesia records and not base instances.
			return new CDA_SURG_INTERVENTION_SUR_ANESTHESIA(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// The new object takes the current DataName, so an instance built under another entity
			// name keeps that name.
			return new CDA_SURG_INTERVENTION_SUR_ANESTHESIA(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Cведения об анестезии. Уникальный в контексте документа ID.	[CHAR]
        /// </summary>
		public   GuidField                          CdaSurgInterventionSurAnesthesiaID   { get {return (GuidField)(Fields[aCdaSurgInterventionSurAnesthesiaID]);} }
        #endregion Attributes


/// <summary>
/// Cведения об анестезии полсле преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm 
		{ 
			// The stored Value is cast, so a value of another type written straight into Fields
			// makes this getter throw InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM) Fields[pEhrRusEc7l1a1icm].Value; }
			set { Fields[pEhrRusEc7l1a1icm].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Сведения об анестезии.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{ 
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// A call with no arguments picks this overload and asks for a new object (isNew true) from
        /// the default source. GetInstance(5) picks the primary-key overload instead, because an
        /// int does not convert to bool.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SUR_ANESTHESIA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static GetInstance. Otherwise the given
            // apartment supplies the object.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SUR_ANESTHESIA) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SUR_ANESTHESIA) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SUR_ANESTHESIA GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SUR_ANESTHESIA) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SUR_ANESTHESIA) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Built once, when the type is initialised, from the name constants: one for the ID and
        /// one for each reference.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionSurAnesthesiaID = new StepString(aCdaSurgInterventionSurAnesthesiaID);
        public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
        public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
        #endregion GetInstance
	}
}
