/*
 * Represents one complication of a surgical operation as an AKUZDataObject whose data sits in the
 * inherited Fields collection under the name constants below. A GuidField getter exposes the
 * document-unique ID. Two properties cast Fields[...].Value, one to an EHR_RUS_RVU1ATM49N value
 * and one to the owning CDA_SECTION_SURG_INTERVENTION_SUR. Callers get instances through the
 * static GetInstance overloads, routed either to the default source or to a supplied Apartment.
 * The base class builds copies of this concrete type through the KernelGetObject overrides.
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
	/// Класс, описывающий сведения об осложнении хирургической операции.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_COMPLICATION : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Key of the ID field. It is shared by the ID getter and its StepString.
		/// </summary>
		public const string aCdaSurgInterventionSurComplicationID = "CdaSurgInterventionSurComplicationID";
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
		/// <summary>
		/// The same key text links the anesthesia, biomaterial, device and equipment entities to
		/// their section. Here it names the section reference of a complication.
		/// </summary>
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public const string ObjectDescription = "Сведения об осложнении хирургической операции";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads to resolve
		/// the type.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_COMPLICATION";
	#endregion Names

	#region Constructors
		/// <summary>
		/// A new object is bound to _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_COMPLICATION() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class reuse this layout under a different entity name.
		/// </summary>
		protected CDA_SURG_INTERVENTION_SUR_COMPLICATION(string DataName) : base(DataName)
		{
		}

	    /// <summary>
	    /// Builds an instance for an object description, apartment and primary key value.
	    /// KernelGetObject forwards to it.
	    /// </summary>
	    protected CDA_SURG_INTERVENTION_SUR_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        protected CDA_SURG_INTERVENTION_SUR_COMPLICATION(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a complication object, so instances the base class creates keep this type
			// and its properties.
			return new CDA_SURG_INTERVENTION_SUR_COMPLICATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// The copy takes the current DataName, which may differ from _Entity when a derived
			// class supplied another name.
			return new CDA_SURG_INTERVENTION_SUR_COMPLICATION(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Сведения об осложнении хирургической операции. Уникальный в контексте документа ID.	[CHAR]
        /// </summary>
		public   GuidField                          CdaSurgInterventionSurComplicationID { get {return (GuidField)(Fields[aCdaSurgInterventionSurComplicationID]);} }
        #endregion Attributes


/// <summary>
/// Cведения об осложнении полсле преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n 
		{ 
			// Casts the stored Value, so a value of another type written into this field makes the
			// getter throw InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_RVU1ATM49N) Fields[pEhrRusRvu1atm49n].Value; }
			set { Fields[pEhrRusRvu1atm49n].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Сведения об осложнении хирургической операции.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{ 
			// Returns the owning section. The record itself holds no list of sibling
			// complications.
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// GetInstance() with no arguments resolves here and creates a new object through the
        /// default source. A non-bool key argument picks the primary-key overload instead.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SUR_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static GetInstance. Otherwise the supplied
            // apartment provides the object.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SUR_COMPLICATION) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SUR_COMPLICATION) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SUR_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing, but the object is found by its primary key value.
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SUR_COMPLICATION) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SUR_COMPLICATION) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Initialised once, with the type, from the name constants.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionSurComplicationID = new StepString(aCdaSurgInterventionSurComplicationID);
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
        public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
        #endregion GetInstance
	}
}
