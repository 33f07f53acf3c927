//----------------------------------------------------
//    Типизированная обертка для объекта описания базы данных
//   PELVETECDataObject
//   PELVETEC.CDA_SECTION_ANAMNESIS_DISEASE
//----------------------------------------------------
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Типизированная оболочка для объекта базы данных
    /// PELVETEC.CDA_SECTION_ANAMNESIS_DISEASE
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAMNESIS_DISEASE : AKUZDataObject
	{
		#region Описание аттрибутов


		/// <summary>
		/// Each a-prefixed constant is the key under which a plain attribute sits in Fields, and
		/// the same string seeds the matching sia step path below. Renaming one changes both the
		/// lookup in its property and the path used for validation messages, so it must keep
		/// matching the field name in the object description.
		/// </summary>
		public const string aAnamnesisDisSt  = "AnamnesisDisSt";
		public const string aDateFirstSympt  = "DateFirstSympt";
		public const string aDateFirstVisit  = "DateFirstVisit";
		public const string aDatePatientsIll  = "DatePatientsIll";
		public const string aDateProgDisease  = "DateProgDisease";
		public const string aCdaSectionAnamnesisDiseaseID  = "CdaSectionAnamnesisDiseaseID";

		/// <summary>
		/// The p-prefixed constants name reference fields. Their properties read and write the
		/// referenced object through the field's Value, not a typed field wrapper.
		/// </summary>
		public const string pEhrRusIq1cpdehrk  = "EhrRusIq1cpdehrk";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

		        
        public const string ObjectDescription = "Анамнез заболевания";
        /// <summary>
        /// Entity name used by both static GetInstance overloads. It equals the literal passed by
        /// the public constructor, so changing one without the other makes the factories and the
        /// constructor refer to different entities.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ANAMNESIS_DISEASE";
		#endregion

		#region . Constructors .

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public CDA_SECTION_ANAMNESIS_DISEASE() : base("AKUZ.CDA_SECTION_ANAMNESIS_DISEASE")
		{
		}

		/// <summary>
		/// Служебный конструктор.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_DISEASE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор гидратации объекта.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_DISEASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
        
        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_SECTION_ANAMNESIS_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

    //----------------------------------------------------

    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            // Returns this concrete class rather than the base type. The description, apartment
            // and key go unchanged to the hydration constructor, so casts to
            // CDA_SECTION_ANAMNESIS_DISEASE on such objects succeed.
            return new CDA_SECTION_ANAMNESIS_DISEASE(od, apartment, pkValue);
		}	    

    //----------------------------------------------------
    
    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
	    protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than the _Entity literal, so the new object keeps
			// whatever name this instance was built with.
			return new CDA_SECTION_ANAMNESIS_DISEASE(DataName);
		}	    
		#endregion .Constructors.
		#region .Fields.
		
		/// <summary>
		/// Поле: AnamnesisDisSt
        /// AnamnesisDisSt
		/// </summary>
		public PriteTra.Common.Fields.StringField AnamnesisDisSt
		{
			// Returns the field object itself, so callers read and write the value through it and
			// no setter is needed. The cast throws InvalidCastException if the field stored under
			// this key is not a StringField.
			get { return ((PriteTra.Common.Fields.StringField)Fields[aAnamnesisDisSt]); }
		}
		
		/// <summary>
		/// Поле: DateFirstSympt
        /// DateFirstSympt
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateFirstSympt
		{
			// The four date properties return DateTimeField objects. InternalValidate tests each
			// with IsNull, not against a null reference.
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateFirstSympt]); }
		}
		
		/// <summary>
		/// Поле: DateFirstVisit
        /// DateFirstVisit
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateFirstVisit
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateFirstVisit]); }
		}
		
		/// <summary>
		/// Поле: DatePatientsIll
        /// DatePatientsIll
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DatePatientsIll
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDatePatientsIll]); }
		}
		
		/// <summary>
		/// Поле: DateProgDisease
        /// DateProgDisease
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateProgDisease
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateProgDisease]); }
		}
		
		/// <summary>
		/// Поле: CdaSectionAnamnesisDiseaseID
        /// CdaSectionAnamnesisDiseaseID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionAnamnesisDiseaseID
		{
			// The ID field appears in neither the required list nor the checks in
			// InternalValidate.
			get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAnamnesisDiseaseID]); }
		}
		
    /// <summary>
    /// Связь EhrRusIq1cpdehrk с типовой сущностью EHR_RUS_7PJSAM6GJM
    /// </summary>
    public  EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRusIq1cpdehrk 
    {
			get
			{
				// Yields null when no object is linked, and InternalValidate relies on that to
				// report the field as missing. The cast throws if Value holds an object of another
				// type.
				return ((EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRusIq1cpdehrk].Value);
			}
			// Writes straight to the field's Value; the property type is the only type check on
			// this path.
			set { Fields[pEhrRusIq1cpdehrk].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaOnkoConsultationProtocolV4 с типовой сущностью CDA_ONKO_CONSULTATION_PROTOCOL_V4
    /// </summary>
    public  AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4 
    {
			get
			{
				// This link is neither listed as required nor checked in InternalValidate, so it
				// may stay null.
				return ((AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value);
			}
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		
        
        #endregion .Fields.
    //----------------------------------------------------
						
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_DISEASE
    /// </summary>
    public static new CDA_SECTION_ANAMNESIS_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // With no apartment the static BaseObject factory is used, otherwise the given
        // apartment's. Calling GetInstance() with no arguments takes this overload with isNew =
        // true.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_DISEASE)BaseObject.GetInstance(_Entity, isNew));
        else
            return ((CDA_SECTION_ANAMNESIS_DISEASE)apartment.GetInstance(_Entity, isNew));
    }
       

    //----------------------------------------------------
        
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_DISEASE по идентификатору
    /// </summary>
    /// <param name="primaryKey">Уникальный ключ в БД</param>
    public static new CDA_SECTION_ANAMNESIS_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
    {
        // A bool argument selects the isNew overload above, because C# prefers the exact bool
        // match over object. A key of type bool therefore never reaches this lookup unless the
        // argument is typed as object.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_DISEASE)BaseObject.GetInstance(_Entity, primaryKey));
        else
            return ((CDA_SECTION_ANAMNESIS_DISEASE)apartment.GetInstance(_Entity, primaryKey));
    }
    
    //----------------------------------------------------

        public static readonly PriteTra.Expression.StepString siaAnamnesisDisSt = new PriteTra.Expression.StepString(aAnamnesisDisSt);
        /// <summary>
        /// Static step paths built once from the attribute constants. GetRequiredAttributes and the
        /// error keys in InternalValidate use these same instances.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateFirstSympt = new PriteTra.Expression.StepString(aDateFirstSympt);
        public static readonly PriteTra.Expression.StepString siaDateFirstVisit = new PriteTra.Expression.StepString(aDateFirstVisit);
        public static readonly PriteTra.Expression.StepString siaDatePatientsIll = new PriteTra.Expression.StepString(aDatePatientsIll);
        public static readonly PriteTra.Expression.StepString siaDateProgDisease = new PriteTra.Expression.StepString(aDateProgDisease);
        public static readonly PriteTra.Expression.StepString siaCdaSectionAnamnesisDiseaseID = new PriteTra.Expression.StepString(aCdaSectionAnamnesisDiseaseID);
        public static readonly PriteTra.Expression.StepString sipEhrRusIq1cpdehrk = new PriteTra.Expression.StepString(pEhrRusIq1cpdehrk);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoConsultationProtocolV4 = new PriteTra.Expression.StepString(pCdaOnkoConsultationProtocolV4);
        #region .Required.
		/// <summary>
		/// Starts from the base class list and adds this entity's paths only for a
		/// ValidationContext. Any other RequiredAttributeContext gets the base list back unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// These five paths (four dates plus the EhrRusIq1cpdehrk link) are the same five
				// that InternalValidate checks, in the same order. A field added to one list
				// belongs in the other.
				res.Add(siaDateFirstSympt); 
				res.Add(siaDateFirstVisit); 
				res.Add(sipEhrRusIq1cpdehrk); 
				res.Add(siaDatePatientsIll); 
				res.Add(siaDateProgDisease); 
			}
			return res;
		}

		/// <summary>
		/// Base errors are collected first, then each of the five required values is checked on its
		/// own. An object with all five unset returns five "Обязательное поле" entries, each keyed
		/// by this object and the field's step path.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection msgs = base.InternalValidate(context);

			if (DateFirstSympt.IsNull)
				msgs[this, siaDateFirstSympt] = "Обязательное поле";
			if (DateFirstVisit.IsNull)
				msgs[this, siaDateFirstVisit] = "Обязательное поле";
			// References are tested against null, unlike the date fields, because this property
			// returns the linked object rather than a field wrapper.
			if (EhrRusIq1cpdehrk == null)
				msgs[this, sipEhrRusIq1cpdehrk] = "Обязательное поле";
			if (DatePatientsIll.IsNull)
				msgs[this, siaDatePatientsIll] = "Обязательное поле";
			if (DateProgDisease.IsNull)
				msgs[this, siaDateProgDisease] = "Обязательное поле";
			// Returns the collection from the base call with this class's entries added to it.
			return msgs;
		}
		#endregion
    }
}
