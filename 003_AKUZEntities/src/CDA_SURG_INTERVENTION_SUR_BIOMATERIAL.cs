/*
 * Holds the description of operative biomaterial sent for pathomorphological study, stored in the
 * inherited Fields collection under the string keys declared below. Two typed getters expose the
 * document-unique ID as a GuidField and the free-text description as a StringField. Two cast
 * properties link the record to an LPU_MAIN organisation and to the owning
 * CDA_SECTION_SURG_INTERVENTION_SUR. Objects are obtained through GetInstance, either new or by
 * primary key, from the default source or an explicit Apartment. The KernelGetObject overrides let
 * the base class produce this concrete type.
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
#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, описывающий описание операционного биоматериала, взятого на патоморфологическое исследование.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_BIOMATERIAL : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// The ID key is named aCdaSurgInterventionSurSuppliesID. The getter
		/// CdaSurgInterventionSurSuppliesID and the StepString siaCdaSurgInterventionSurSuppliesID
		/// both use it, so code searching for a biomaterial-named ID finds none.
		/// </summary>
		public const string aCdaSurgInterventionSurSuppliesID = "CdaSurgInterventionSurSuppliesID";
		/// <summary>
		/// Key of the free-text field that the BiomaterialInfo getter returns as a StringField.
		/// </summary>
		public const string aBiomaterialInfo = "BiomaterialInfo";
		/// <summary>
		/// Key of the reference to the medical organisation. Both the LpuMain property and
		/// sipLpuMain depend on it.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public const string ObjectDescription = "Описание операционного биоматериала, взятого на патоморфологическое исследование";
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL";
	#endregion Names

	#region Constructors
		/// <summary>
		/// Binds a new object to the entity name _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_BIOMATERIAL() : base(_Entity)
		{
		}

		protected CDA_SURG_INTERVENTION_SUR_BIOMATERIAL(string DataName) : base(DataName)
		{
		}

	    /// <summary>
	    /// Builds an instance for a known object description, apartment and primary key value. It
	    /// is reached through KernelGetObject.
	    /// </summary>
	    protected CDA_SURG_INTERVENTION_SUR_BIOMATERIAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor that passes the stored state to the base.
        /// </summary>
        protected CDA_SURG_INTERVENTION_SUR_BIOMATERIAL(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a CDA_SURG_INTERVENTION_SUR_BIOMATERIAL, so objects produced through this
			// override have the biomaterial properties.
			return new CDA_SURG_INTERVENTION_SUR_BIOMATERIAL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// The copy keeps this object's DataName rather than _Entity.
			return new CDA_SURG_INTERVENTION_SUR_BIOMATERIAL(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Описание операционного биоматериала, взятого на патоморфологическое исследование. Уникальный в контексте документа ID.	[CHAR (form. 1.2.643.5.1.13.2.1.1.463)]
        /// </summary>
		public   GuidField                          CdaSurgInterventionSurSuppliesID     { get {return (GuidField)(Fields[aCdaSurgInterventionSurSuppliesID]);} }
		/// <summary>
		/// Описанеи операционного биоматериала, взятого на патоморфологическое исследование. Cведения об операционном биоматериале.		[CHAR]
        /// </summary>
		public   StringField                        BiomaterialInfo                      { get {return (StringField)(Fields[aBiomaterialInfo]);} }
        #endregion Attributes


/// <summary>
/// Сведения о медицинской организации.
/// </summary>
		public AKUZ.Entities.LPU_MAIN LpuMain 
		{ 
			// The value is cast to LPU_MAIN, so a value of another type in that field throws
			// InvalidCastException here.
			get { return (AKUZ.Entities.LPU_MAIN) Fields[pLpuMain].Value; }
			// Writes straight into the field's Value. The setter itself does no type check.
			set { Fields[pLpuMain].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Описание операционного биоматериала, взятого на патоморфологическое исследование.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{ 
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value;} 
		}
    #region GetInstance
        /// <summary>
        /// A call with no arguments lands here and requests a new object. Passing a primary key of
        /// any non-bool type selects the overload below.
        /// </summary>
        public static CDA_SURG_INTERVENTION_SUR_BIOMATERIAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the inherited static lookup is used. With one, that apartment
            // resolves _Entity.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SUR_BIOMATERIAL) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SUR_BIOMATERIAL) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SUR_BIOMATERIAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as above, but the lookup is by the primary key value.
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SUR_BIOMATERIAL) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SUR_BIOMATERIAL) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Created once from the matching name constant, one for each field and reference.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionSurSuppliesID = new StepString(aCdaSurgInterventionSurSuppliesID);
        public static readonly StepString siaBiomaterialInfo = new StepString(aBiomaterialInfo);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
        #endregion GetInstance
	}
}
