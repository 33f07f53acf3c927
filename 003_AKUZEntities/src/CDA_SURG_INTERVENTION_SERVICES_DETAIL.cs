#region using
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using SELSARIA.Entities;
using FIAS.Entities;
using System.Runtime.Serialization;
using EHR.Entities;
#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, описывающий сведения о выполненной медицинской услуге в контексте хирургического вмещательства.
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SERVICES_DETAIL : AKUZDataObject
	{
	#region Names
		/// <summary>
		/// Keys into Fields for the properties below. The StepString fields at the end are built
		/// from the same constants, so a changed value moves both.
		/// </summary>
		public const string aCdaSurgInterventionServicesDetailID = "CdaSurgInterventionServicesDetailID";
		public const string aServiceDate = "ServiceDate";
		public const string aComment = "Comment";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaSectionSurgInterventionServices = "CdaSectionSurgInterventionServices";
		public const string ObjectDescription = "Сведения о выполненной медицинской услуге";
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SERVICES_DETAIL";
	#endregion Names

	#region Constructors
		public CDA_SURG_INTERVENTION_SERVICES_DETAIL() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a subclass pass its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SURG_INTERVENTION_SERVICES_DETAIL(string DataName) : base(DataName)
		{
		}

	    protected CDA_SURG_INTERVENTION_SERVICES_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Kept for deserialization. The base takes the SerializationInfo and StreamingContext
        /// pair, and removing this constructor breaks reading the type back.
        /// </summary>
        protected CDA_SURG_INTERVENTION_SERVICES_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context)
	    {}
#endregion Constructors

        #region Virtual
		/// <summary>
		/// Both overrides construct this exact class. A subclass that does not override them again
		/// gets CDA_SURG_INTERVENTION_SERVICES_DETAIL objects back, not its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SURG_INTERVENTION_SERVICES_DETAIL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURG_INTERVENTION_SERVICES_DETAIL(DataName);
		}
	    #endregion Virtual
        
		#region Attributes

		/// <summary>
		/// Сведения о выполненной медицинской услуге в контексте хирургического вмещательства. Уникальный в контексте документа ID.	[CHAR (form. 1.2.643.5.1.13.2.1.1.385)]
        /// </summary>
		public   GuidField                              CdaSurgInterventionServicesDetailID  { get {return (GuidField)(Fields[aCdaSurgInterventionServicesDetailID]);} }
		/// <summary>
		/// Сведения о выполненной медицинской услуге в контексте хирургического вмещательства. Дата оказания услуги.		[DATETIME TIME]
        /// </summary>
		public   DateTimeField                          ServiceDate                          { get {return (DateTimeField)(Fields[aServiceDate]);} }
		/// <summary>
		/// Сведения о выполненной медицинской услуге в контексте хирургического вмещательства. Комментарий.		[CHAR]
        /// </summary>
		public   StringField                            Comment                              { get {return (StringField)(Fields[aComment]);} }
        #endregion Attributes


/// <summary>
/// Cведения об услуге  EHR.RUS.5P7QT9V2NB после преобразования типов.
/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb 
		{ 
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value;} 
		}
/// <summary>
/// Раздел описания хирургического вмешательства. Сведения о выполненной медицинской услуге в контексте хирургического вмешательства.
/// </summary>
		public AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SERVICES CdaSectionSurgInterventionServices 
		{ 
			// Parent link to the services section; the other child entities in this group point to
			// CDA_SECTION_SURG_INTERVENTION_SUR instead. A stored value of another type makes the
			// getter throw.
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SERVICES) Fields[pCdaSectionSurgInterventionServices].Value; }
			set { Fields[pCdaSectionSurgInterventionServices].Value = value;} 
		}
    #region GetInstance
        public static CDA_SURG_INTERVENTION_SERVICES_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_SERVICES_DETAIL) GetInstance(_Entity, isNew);
            return (CDA_SURG_INTERVENTION_SERVICES_DETAIL) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает экземпляр сущности по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static CDA_SURG_INTERVENTION_SERVICES_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Without an apartment the static base lookup is used, otherwise the apartment's own.
            // A null result stays null through the cast; an object of another entity type throws
            // InvalidCastException.
            if (apartment == null) 
				return (CDA_SURG_INTERVENTION_SERVICES_DETAIL) GetInstance(_Entity, primaryKey);
			return (CDA_SURG_INTERVENTION_SERVICES_DETAIL) apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// One entry per name constant, in the same order; a new attribute or relation needs a
        /// matching entry.
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionServicesDetailID = new StepString(aCdaSurgInterventionServicesDetailID);
        public static readonly StepString siaServiceDate = new StepString(aServiceDate);
        public static readonly StepString siaComment = new StepString(aComment);
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        public static readonly StepString sipCdaSectionSurgInterventionServices = new StepString(pCdaSectionSurgInterventionServices);
        #endregion GetInstance
	}
}
