/*
 * Models a medical device or implant used during a surgical intervention as an AKUZDataObject that
 * keeps its values in the inherited Fields collection under the string keys below. The
 * document-unique ID is read as a GuidField. Two properties cast Fields[...].Value to an
 * EHR_RUS_9PDRCQ63TV value and to the owning CDA_SECTION_SURG_INTERVENTION_SUR. The static
 * GetInstance overloads supply new or key-loaded objects from the default source or from an
 * explicit Apartment. The KernelGetObject overrides keep objects created by the base class of this
 * concrete type.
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
	/// Класс, описывающий сведения о медицинских устройствах, в том числе имплантируемых в соответствии с назначением, использованных во время хирургического вмешательства.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_DEVICE : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Key of the ID field. The getter and siaCdaSurgInterventionSurDeviceID both depend on
		/// this text.
		/// </summary>
		public const string aCdaSurgInterventionSurDeviceID = "CdaSurgInterventionSurDeviceID";
		/// <summary>
		/// Key of the reference read by the EhrRus9pdrcq63tv property.
		/// </summary>
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public const string ObjectDescription = "Сведения об использованном устройстве, имплантате";
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_DEVICE";
	#endregion Names

	#region Constructors
		/// <summary>
		/// Binds the object to _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_DEVICE() : base(_Entity)
		{
		}

		protected CDA_SURG_INTERVENTION_SUR_DEVICE(string DataName) : base(DataName)
		{
		}

	    /// <summary>
	    /// Builds an instance for a given description, apartment and primary key value.
	    /// KernelGetObject calls it.
	    /// </summary>
	    protected CDA_SURG_INTERVENTION_SUR_DEVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor that passes the saved state to the base.
        /// </summary>
        protected CDA_SURG_INTERVENTION_SUR_DEVICE(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Produces a device object, not a base instance, when the base class creates one.
			return new CDA_SURG_INTERVENTION_SUR_DEVICE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// The new object reuses the current DataName.
			return new CDA_SURG_INTERVENTION_SUR_DEVICE(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Cведения об использованном устройстве, имплантате. Уникальный в контексте документа ID.	[CHAR]
        /// </summary>
		public   GuidField                          CdaSurgInterventionSurDeviceID       { get {return (GuidField)(Fields[aCdaSurgInterventionSurDeviceID]);} }
        #endregion Attributes


/// <summary>
/// Cведения об использованном устройстве, имплантате полсле преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv 
		{ 
			// Casts the stored Value, so a value of another type in this field throws
			// InvalidCastException on read.
			get { return (EHR.Entities.EHR_RUS_9PDRCQ63TV) Fields[pEhrRus9pdrcq63tv].Value; }
			set { Fields[pEhrRus9pdrcq63tv].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Сведения об использованном устройстве, имплантате.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{ 
			// Points back to the owning section, which is what groups several devices of one
			// intervention.
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// Chosen for GetInstance() or GetInstance(false). Each bool argument selects this
        /// overload, never the primary-key one.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SUR_DEVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the inherited static lookup by _Entity is used. Otherwise the
            // supplied apartment resolves it.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SUR_DEVICE) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SUR_DEVICE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SUR_DEVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing, keyed by the primary key value.
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SUR_DEVICE) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SUR_DEVICE) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Each StepString is built once, when the type is initialised, from its name constant.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionSurDeviceID = new StepString(aCdaSurgInterventionSurDeviceID);
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString(pEhrRus9pdrcq63tv);
        public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
        #endregion GetInstance
	}
}
