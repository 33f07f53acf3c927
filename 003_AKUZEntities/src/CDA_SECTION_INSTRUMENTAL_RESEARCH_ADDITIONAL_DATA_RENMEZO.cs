/*
 * Defines a record type for extra measurements taken during an instrumental examination: three
 * integers, a GUID identifier, two object references and a child list of fetus records, each read
 * through the inherited Fields indexer by its attribute-name constant. Static StepString paths
 * built from the same names are used both as required-attribute entries and as error keys.
 * Validation is all-or-nothing: an entirely empty record passes, but once any integer or fetus
 * record is present, duration, count and at least one fetus record become mandatory.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

#region <Using section>


#endregion

namespace AKUZ.Entities
{
	#region <Class RussianNamespace>

	/// <summary>
	/// 
	/// Имя объекта: CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO
	/// Описание объекта: Дополнительные данные протокола инструментального исследования
	/// 
	/// Варианты использования: 
	/// CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO instance = CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.GetInstance()
	/// BaseObject instance = PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO._Entity)
	/// 
	/// </summary>	
	#endregion
	[Serializable ]
	public class CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO : AKUZDataObject    {
		#region <Public constants>
		/// <summary>
		/// Текущий срок беременности
		/// </summary>
		public const string aPregnancyDuration = "PregnancyDuration";
		/// <summary>
		/// Количество плодов при данной беремености
		/// </summary>
		public const string aFetusCount = "FetusCount";
		/// <summary>
		/// Длина шеечного канала, мм 
		/// </summary>
		public const string aCervicalCanalLength = "CervicalCanalLength";
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public const string aCdaSectionInstrumentalResearchAdditionalDataRenmezoID = "CdaSectionInstrumentalResearchAdditionalDataRenmezoID";
		/// <summary>
		/// Names of the two reference attributes and the child-list attribute; each string keys the
		/// Fields indexer in a property below and also builds a StepString path.
		/// </summary>
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
		public const string cCdaFetusDataAkeneos = "CdaFetusDataAkeneos";

		/// <summary>
		/// Описание класса
		/// </summary>
		public const string ObjectDescription = "Дополнительные данные протокола инструментального исследования";
		/// <summary>
		/// Алиас класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO";
		#endregion
		#region <Constructors>
		/// <summary>
		/// The literal repeats the value of _Entity, so changing one without the other makes this
		/// constructor and the GetInstance factories use different aliases.
		/// </summary>
		public CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO()
			: base("AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO")
		{
		}

		/// <summary>
		/// Lets KernelGetObject and subclasses create an instance under a data name other than the
		/// default alias.
		/// </summary>
		protected CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для удаленных объектов
		/// </summary>
		protected CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base constructor.
		/// </summary>
		protected CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region <KernelGetObject>

		/// <summary>
		/// Hook the base class uses to build this concrete type for a given description, apartment
		/// and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's DataName rather than the literal alias, so an instance created
		/// under another name produces new instances under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO(this.DataName);
		}
		#endregion
		#region <Properties>
		/// <summary>
		/// Текущий срок беременности
		/// </summary>
		public IntField PregnancyDuration
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this name is not
				// an IntField.
				return (IntField)this.Fields[aPregnancyDuration];
			}
		}
		/// <summary>
		/// Количество плодов при данной беремености
		/// </summary>
		public IntField FetusCount
		{
			get
			{
				return (IntField)this.Fields[aFetusCount];
			}
		}
		/// <summary>
		/// Длина шеечного канала, мм 
		/// </summary>
		public IntField CervicalCanalLength
		{
			get
			{
				return (IntField)this.Fields[aCervicalCanalLength];
			}
		}
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaSectionInstrumentalResearchAdditionalDataRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionInstrumentalResearchAdditionalDataRenmezoID];
			}
		}

		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get
			{
				// The cast yields null when the field value is null; InternalValidate in this
				// class does not test this reference.
				return (EHR_RUS_C42001)Fields[pEhrRusC42001].Value;
			}
			set
			{
				Fields[pEhrRusC42001].Value = value;
			}
		}

		public AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
		{
			get
			{
				return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value;
			}
		}

		public ChildList CdaFetusDataAkeneos
		{
			get
			{
				// The fetus records; their Count both triggers the checks in InternalValidate and
				// decides whether the list is reported as empty.
				return (ChildList)this.Fields[cCdaFetusDataAkeneos];
			}
		}
		#endregion
		#region <Entity methods>
		/// <summary>
		/// Without an apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment; isNew is forwarded unchanged, and the cast throws if the factory
		/// returns another type.
		/// </summary>
		public static CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same dispatch as above, but passes a primary key in place of the isNew flag.
		/// </summary>
		public static CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion

		#region <Data members>
		/// <summary>
		/// Each path wraps one attribute name and serves as the key under which errors are stored
		/// and as a required-attribute entry.
		/// </summary>
		public static readonly StepString siaPregnancyDuration = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.aPregnancyDuration);
		public static readonly StepString siaFetusCount = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.aFetusCount);
		public static readonly StepString siaCervicalCanalLength = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.aCervicalCanalLength);
		public static readonly StepString siaCdaSectionInstrumentalResearchAdditionalDataRenmezoID = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.aCdaSectionInstrumentalResearchAdditionalDataRenmezoID);
		public static readonly StepString sipEhrRusC42001 = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.pEhrRusC42001);
		public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.pCdaInstrumentalResearchProtocolRenmezo);
		public static readonly StepString sicCdaFetusDataAkeneos = new StepString(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.cCdaFetusDataAkeneos);
		#endregion

		#region <Required attributes>

		#region <Reflection interface>

		/// <summary>
		/// Only a ValidationContext extends the inherited list; any other context gets the base
		/// list unchanged. CervicalCanalLength is listed here, yet InternalValidate never reports
		/// it as missing.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection l_RequiredAttributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				l_RequiredAttributes.Add(siaPregnancyDuration);
				l_RequiredAttributes.Add(siaFetusCount);
				l_RequiredAttributes.Add(siaCervicalCanalLength);
				// Adds the required attributes of CDA_FETUS_DATA_RENMEZO for the same context to
				// the collection of the fetus-list path.
				l_RequiredAttributes.GetCollection(sicCdaFetusDataAkeneos).Add(BaseObject.GetRequiredAttributes(CDA_FETUS_DATA_RENMEZO._Entity, context));
			}

			return l_RequiredAttributes;
		}
		#endregion
		#region <Validation>
		/// <summary>
		/// Example: with only CervicalCanalLength = 30 set, the block runs; the duration and count
		/// fields each get a missing-field error, and the empty fetus list gets a third. With every
		/// integer null and no fetus records, the block is skipped and only base errors are
		/// returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection l_ErrorCollection = base.InternalValidate(context);
		
			if (!((ObjectField_)PregnancyDuration).IsNull
				|| !((ObjectField_)FetusCount).IsNull
				|| !((ObjectField_)CervicalCanalLength).IsNull
				|| CdaFetusDataAkeneos.Count > 0
				)
			{
				if (((ObjectField_)PregnancyDuration).IsNull)
					l_ErrorCollection[this, siaPregnancyDuration] = "Поле \"Текущий срок беременности\" должно быть заполнено";
				if (((ObjectField_)FetusCount).IsNull)
					l_ErrorCollection[this, siaFetusCount] = "Поле \"Количество плодов при данной беремености\" должно быть заполнено";
				// A non-empty list raises no error here; instead the inherited Validate is run on
				// it with the same context and error collection.
				if (CdaFetusDataAkeneos.Count == 0)
					l_ErrorCollection[this, sicCdaFetusDataAkeneos] = "Колекция \"Данные по плоду\" должна быть заполнена";
				else
					Validate(context, sicCdaFetusDataAkeneos, l_ErrorCollection);
			}
		
			return l_ErrorCollection;
		}
		#endregion
		#endregion
	}
}
