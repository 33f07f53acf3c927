//----------------------------------------------------
//    Типизированная обертка для объекта описания базы данных
//   PELVETECDataObject
//   PELVETEC.CDA_SECTION_ANAMNESIS_LIFE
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
    /// PELVETEC.CDA_SECTION_ANAMNESIS_LIFE
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAMNESIS_LIFE : AKUZDataObject
	{
		#region Описание аттрибутов


		/// <summary>
		/// Attribute keys for Fields lookups and for the sia step paths declared further down.
		/// </summary>
		public const string aAnamnesisLife  = "AnamnesisLife";
		public const string aDateDefinitionGroup  = "DateDefinitionGroup";
		public const string aCdaSectionAnamnesisLifeID  = "CdaSectionAnamnesisLifeID";

		/// <summary>
		/// Reference field names. Their properties go through Fields[...].Value.
		/// </summary>
		public const string pEhrRus4hr8gh5s7j  = "EhrRus4hr8gh5s7j";
		public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";

		        
        public const string ObjectDescription = "Анамнез жизни";
        /// <summary>
        /// Entity name used by both GetInstance overloads. It must stay equal to the literal in the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ANAMNESIS_LIFE";
		#endregion

		#region . Constructors .

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public CDA_SECTION_ANAMNESIS_LIFE() : base("AKUZ.CDA_SECTION_ANAMNESIS_LIFE")
		{
		}

		/// <summary>
		/// Служебный конструктор.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_LIFE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор гидратации объекта.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_LIFE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
        
        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_SECTION_ANAMNESIS_LIFE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

    //----------------------------------------------------

    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            // Builds this concrete class from description, apartment and key, so the object has
            // this type and not the base one.
            return new CDA_SECTION_ANAMNESIS_LIFE(od, apartment, pkValue);
		}	    

    //----------------------------------------------------
    
    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
	    protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Reuses the instance's DataName, keeping any name passed through the protected
			// constructor.
			return new CDA_SECTION_ANAMNESIS_LIFE(DataName);
		}	    
		#endregion .Constructors.
		#region .Fields.
		
		/// <summary>
		/// Поле: AnamnesisLife
        /// AnamnesisLife
		/// </summary>
		public PriteTra.Common.Fields.StringField AnamnesisLife
		{
			// Returns the StringField wrapper; the cast throws if the field under this key has
			// another type.
			get { return ((PriteTra.Common.Fields.StringField)Fields[aAnamnesisLife]); }
		}
		
		/// <summary>
		/// Поле: DateDefinitionGroup
        /// DateDefinitionGroup
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateDefinitionGroup
		{
			// DateTimeField whose IsNull state drives the paired check in InternalValidate.
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateDefinitionGroup]); }
		}
		
		/// <summary>
		/// Поле: CdaSectionAnamnesisLifeID
        /// CdaSectionAnamnesisLifeID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionAnamnesisLifeID
		{
			// The ID field is neither required nor validated here.
			get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAnamnesisLifeID]); }
		}
		
    /// <summary>
    /// Связь EhrRus4hr8gh5s7j с типовой сущностью EHR_RUS_4HR8GH5S7J
    /// </summary>
    public  EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j 
    {
			get
			{
				// Null when nothing is linked; InternalValidate tests exactly that null.
				return ((EHR.Entities.EHR_RUS_4HR8GH5S7J)Fields[pEhrRus4hr8gh5s7j].Value);
			}
			// Assigns the linked object directly into the field value.
			set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaOnkoConciliumProtocolV4 с типовой сущностью CDA_ONKO_CONCILIUM_PROTOCOL_V4
    /// </summary>
    public  AKUZ.Entities.CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4 
    {
			get
			{
				// Link that is neither required nor validated in this class.
				return ((AKUZ.Entities.CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCdaOnkoConciliumProtocolV4].Value);
			}
			set { Fields[pCdaOnkoConciliumProtocolV4].Value = value; }
		}
		
		#endregion .Fields.
    //----------------------------------------------------
						
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_LIFE
    /// </summary>
    public static new CDA_SECTION_ANAMNESIS_LIFE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Null apartment means the static BaseObject factory; isNew defaults to true.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_LIFE)BaseObject.GetInstance(_Entity, isNew));
        else
            return ((CDA_SECTION_ANAMNESIS_LIFE)apartment.GetInstance(_Entity, isNew));
    }
       

    //----------------------------------------------------
        
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_LIFE по идентификатору
    /// </summary>
    /// <param name="primaryKey">Уникальный ключ в БД</param>
    public static new CDA_SECTION_ANAMNESIS_LIFE GetInstance(object primaryKey, Apartment apartment = null)
    {
        // Loads by key through the same apartment rule. A bool argument binds to the isNew
        // overload instead.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_LIFE)BaseObject.GetInstance(_Entity, primaryKey));
        else
            return ((CDA_SECTION_ANAMNESIS_LIFE)apartment.GetInstance(_Entity, primaryKey));
    }
    
    //----------------------------------------------------

        public static readonly PriteTra.Expression.StepString siaAnamnesisLife = new PriteTra.Expression.StepString(aAnamnesisLife);
        /// <summary>
        /// Step paths shared by GetRequiredAttributes and the error keys in InternalValidate.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateDefinitionGroup = new PriteTra.Expression.StepString(aDateDefinitionGroup);
        public static readonly PriteTra.Expression.StepString siaCdaSectionAnamnesisLifeID = new PriteTra.Expression.StepString(aCdaSectionAnamnesisLifeID);
        public static readonly PriteTra.Expression.StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString(pEhrRus4hr8gh5s7j);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoConciliumProtocolV4 = new PriteTra.Expression.StepString(pCdaOnkoConciliumProtocolV4);
        #region .Required.
		/// <summary>
		/// Under a ValidationContext both DateDefinitionGroup and EhrRus4hr8gh5s7j are added to the
		/// base list. Other context types get only the base list.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				res.Add(siaDateDefinitionGroup); 
				res.Add(sipEhrRus4hr8gh5s7j); 
			}
			return res;
		}

		/// <summary>
		/// Base errors come first, then the paired rule for the date and the reference is applied.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection msgs = base.InternalValidate(context);

			// Both values or neither. When both are unset the block is skipped and no error is
			// added. For example, with DateDefinitionGroup set and EhrRus4hr8gh5s7j null, only the
			// reference gets "Обязательное поле"; with both set, nothing is added.
			if (!DateDefinitionGroup.IsNull || EhrRus4hr8gh5s7j != null)
			{
				if (DateDefinitionGroup.IsNull)
					msgs[this, siaDateDefinitionGroup] = "Обязательное поле";
				if (EhrRus4hr8gh5s7j == null)
					msgs[this, sipEhrRus4hr8gh5s7j] = "Обязательное поле";
			}
			// Returns the base collection with any paired-rule entries added.
			return msgs;
		}
		#endregion
    }
}
