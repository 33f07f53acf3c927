using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

/* このファイルは自動的に作成されたエンティティクラスファイルです。 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Решение (протокол) врачебной комиссии (консилиума врачей)
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_CONSILIUM_PROTOCOL : AKUZDataObject
	{
		/// <summary>
		/// _属性名 : Номер консилиума
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aProtocolNumber = "ProtocolNumber";

		/// <summary>
		/// _属性名 : Дата и время создания
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aConcilDateTime = "ConcilDateTime";

		/// <summary>
		/// _属性名 : Жалобы на момент осмотра
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aComplaints = "Complaints";

		/// <summary>
		/// _属性名 : Краткий анамнез
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aAnamnesis = "Anamnesis";

		/// <summary>
		/// _属性名 : Диагноз
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aDiagnosis = "Diagnosis";

		/// <summary>
		/// _属性名 : Данные объективного осмотра
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aObjectiveStatus = "ObjectiveStatus";

		/// <summary>
		/// _属性名 : Иные специальные методы лечения, которые могут быть использованы после заседания врачебной комиссии (консилиума врачей)
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aOtherSpecialTreatments = "OtherSpecialTreatments";

		/// <summary>
		/// _属性名 : ID решения (протокола) врачебной комиссии (консилиума врачей)
		/// _説明 : 
		/// _データ型 : System.Guid
		/// </summary>
		public const string aCdaOnkoSectionConsiliumProtocolID = "CdaOnkoSectionConsiliumProtocolID";

		/// <summary>
		/// _拡張属性名 : Категория пациента для создания плана проведения консилиума (по справочнику EHR.EHR_RUS_B415UBPNSD)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_B415UBPNSD
		/// </summary>
		public const string pEhrRusB415UBPNSD = "EhrRusB415UBPNSD";

		/// <summary>
		/// _拡張属性名 : Типы консилиума (по справочнику EHR.EHR_RUS_C42001)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_C42001
		/// </summary>
		public const string pEhrRusC42001 = "EhrRusC42001";

		/// <summary>
		/// _拡張属性名 : Полученные варианты лечения и (или) заключения (по справочнику EHR.EHR_RUS_T2IA7UQPSP)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_T2IA7UQPSP
		/// </summary>
		public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";

		/// <summary>
		/// _拡張属性名 : План проведения консилиума (по справочнику EHR.EHR_RUS_U311I1V534)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_U311I1V534
		/// </summary>
		public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";

		/// <summary>
		/// _拡張属性名 : Вопрос, поставленный на рассмотрение врачебной комиссии (по справочнику EHR.EHR_RUS_NK0255)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_6HI4T2E908
		/// </summary>
		public const string pEhrRus6hi4t2e908 = "EhrRus6hi4t2e908";

		/// <summary>
		/// _拡張属性名 : Ссылка на протокол консилиума
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL
		/// </summary>
		public const string pCdaOnkoConciliumProtocol = "CdaOnkoConciliumProtocol";

		/// <summary>
		/// _配列属性名 : Cписок услуг, выполненных за одно посещение к специалисту, или указания бригаде скорой медицинской помощи
		/// _説明 : 
		/// _データ型 : 
		///  - 子エンティティ名 : AKUZ.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK
		/// </summary>
		public const string cCdaOnkoConsiliumProtocolServiceLinks = "CdaOnkoConsiliumProtocolServiceLinks";

		/// <summary>
		/// _配列属性名 : Cписок вариантов лечебых мероприятий
		/// _説明 : 
		/// _データ型 : 
		///  - 子エンティティ名 : AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT
		/// </summary>
		public const string cCdaOnkoConciliumProtocolPlannedTreatments = "CdaOnkoConciliumProtocolPlannedTreatments";

		/// <summary>
		/// 説明
		/// </summary>
		public const string ObjectDescription = "Решение (протокол) врачебной комиссии (консилиума врачей)";
		
		/// <summary>
		/// エンティティ名
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CDA_ONKO_SECTION_CONSILIUM_PROTOCOL() : base("AKUZ.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL") {}
		protected CDA_ONKO_SECTION_CONSILIUM_PROTOCOL(string DataName) : base(DataName) {}
		protected CDA_ONKO_SECTION_CONSILIUM_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Passes the serialized state on to the base constructor when an instance is deserialized.
		/// </summary>
		protected CDA_ONKO_SECTION_CONSILIUM_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Returning this class is what lets GetInstance cast the loaded object to
		/// CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_CONSILIUM_PROTOCOL(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates an empty object that carries the same data name as this instance.
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_ONKO_SECTION_CONSILIUM_PROTOCOL(this.DataName);
		}
		
		#region プロパティ
		/// <summary>
		/// Номер консилиума [System.String]
		/// </summary>
		public StringField ProtocolNumber
		{
			// The protocol number is a string field, so leading zeros or letters in the number are
			// kept as entered.
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aProtocolNumber]; }
		}	
		
		
		
		/// <summary>
		/// Дата и время создания [System.DateTime]
		/// </summary>
		public DateTimeField ConcilDateTime
		{
			// Date and time are held together in one DateTimeField.
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aConcilDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Жалобы на момент осмотра [System.String]
		/// </summary>
		public StringField Complaints
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aComplaints]; }
		}	
		
		
		
		/// <summary>
		/// Краткий анамнез [System.String]
		/// </summary>
		public StringField Anamnesis
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aAnamnesis]; }
		}	
		
		
		
		/// <summary>
		/// Диагноз [System.String]
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aDiagnosis]; }
		}	
		
		
		
		/// <summary>
		/// Данные объективного осмотра [System.String]
		/// </summary>
		public StringField ObjectiveStatus
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aObjectiveStatus]; }
		}	
		
		
		
		/// <summary>
		/// Иные специальные методы лечения, которые могут быть использованы после заседания врачебной комиссии (консилиума врачей) [System.String]
		/// </summary>
		public StringField OtherSpecialTreatments
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aOtherSpecialTreatments]; }
		}	
		
		
		
		/// <summary>
		/// ID решения (протокола) врачебной комиссии (консилиума врачей) [Guid]
		/// </summary>
		public GuidField CdaOnkoSectionConsiliumProtocolID
		{
			get { return (GuidField)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.aCdaOnkoSectionConsiliumProtocolID]; }
		}	
		
		
		
		/// <summary>
		/// Категория пациента для создания плана проведения консилиума (по справочнику EHR.EHR_RUS_B415UBPNSD) [EHR.Entities.EHR_RUS_B415UBPNSD]
		/// </summary>
		public EHR.Entities.EHR_RUS_B415UBPNSD EhrRusB415UBPNSD
		{
			// The reference types come from EHR.Entities and are written out in full because that
			// namespace is not imported.
			get { return (EHR.Entities.EHR_RUS_B415UBPNSD)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusB415UBPNSD].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusB415UBPNSD].Value = value; }
		}
		
		
		
		/// <summary>
		/// Типы консилиума (по справочнику EHR.EHR_RUS_C42001) [EHR.Entities.EHR_RUS_C42001]
		/// </summary>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusC42001].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusC42001].Value = value; }
		}
		
		
		
		/// <summary>
		/// Полученные варианты лечения и (или) заключения (по справочнику EHR.EHR_RUS_T2IA7UQPSP) [EHR.Entities.EHR_RUS_T2IA7UQPSP]
		/// </summary>
		public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
		{
			get { return (EHR.Entities.EHR_RUS_T2IA7UQPSP)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusT2IA7UQPSP].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusT2IA7UQPSP].Value = value; }
		}
		
		
		
		/// <summary>
		/// План проведения консилиума (по справочнику EHR.EHR_RUS_U311I1V534) [EHR.Entities.EHR_RUS_U311I1V534]
		/// </summary>
		public EHR.Entities.EHR_RUS_U311I1V534 EhrRusU311I1V534
		{
			get { return (EHR.Entities.EHR_RUS_U311I1V534)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusU311I1V534].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRusU311I1V534].Value = value; }
		}
		
		
		
		/// <summary>
		/// Вопрос, поставленный на рассмотрение врачебной комиссии (по справочнику EHR.EHR_RUS_NK0255) [EHR.Entities.EHR_RUS_6HI4T2E908]
		/// </summary>
		public EHR.Entities.EHR_RUS_6HI4T2E908 EhrRus6hi4t2e908
		{
			// The value is cast to EHR.Entities.EHR_RUS_6HI4T2E908, so only an instance of that
			// type can be read back without InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_6HI4T2E908)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRus6hi4t2e908].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pEhrRus6hi4t2e908].Value = value; }
		}
		
		
		
		/// <summary>
		/// Ссылка на протокол консилиума [AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL]
		/// </summary>
		public CDA_ONKO_CONCILIUM_PROTOCOL CdaOnkoConciliumProtocol
		{
			// Refers to a separate CDA_ONKO_CONCILIUM_PROTOCOL entity. An unset reference reads as
			// null.
			get { return (CDA_ONKO_CONCILIUM_PROTOCOL)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pCdaOnkoConciliumProtocol].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.pCdaOnkoConciliumProtocol].Value = value; }
		}
		
		
		
		/// <summary>
		/// Cписок услуг, выполненных за одно посещение к специалисту, или указания бригаде скорой медицинской помощи [AKUZ.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK]
		/// </summary>
		public ChildList CdaOnkoConsiliumProtocolServiceLinks
		{
			// Items in this list are validated as CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK, so
			// only that type belongs here.
			get { return (ChildList)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.cCdaOnkoConsiliumProtocolServiceLinks]; }
		}
		
		
		
		/// <summary>
		/// Cписок вариантов лечебых мероприятий [AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT]
		/// </summary>
		public ChildList CdaOnkoConciliumProtocolPlannedTreatments
		{
			// Items in this list are validated as CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT,
			// so only that type belongs here.
			get { return (ChildList)this.Fields[CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.cCdaOnkoConciliumProtocolPlannedTreatments]; }
		}
		#endregion 
		#region 静的メソッド
	
		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_CONSILIUM_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No apartment means the base static lookup; otherwise the apartment supplies the
			// object. GetInstance() with no arguments binds here and asks for a new instance.
			if (apartment == null)
				return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)BaseObject.GetInstance(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL._Entity, isNew);
			return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)apartment.GetInstance(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL._Entity, isNew);
		}

		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_CONSILIUM_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as bool would bind to the isNew overload. Pass keys typed as object to
			// reach this one.
			if (apartment == null)
				return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)BaseObject.GetInstance(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL._Entity, primaryKey);
			return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)apartment.GetInstance(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL._Entity, primaryKey);
		}
		#endregion

		#region 継承メソッド
		/// <summary>
		/// Nested required attributes for both child lists are added only under a
		/// ValidationContext, planned treatments before service links. Other contexts get the base
		/// list as is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var list = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The child entity names are literal strings, and CONCILIUM and CONSILIUM are
				// spelled differently in the two names. Each must be kept exactly as the entity is
				// named.
				list.GetCollection(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sicCdaOnkoConciliumProtocolPlannedTreatments).Add(CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT.GetRequiredAttributes("AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT", context));
				list.GetCollection(CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sicCdaOnkoConsiliumProtocolServiceLinks).Add(CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK.GetRequiredAttributes("AKUZ.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK", context));
			}
			return list;
		}
	
		/// <summary>
		/// Base errors come first, then every planned treatment, then every service link, each in
		/// list order. Empty lists add nothing. Each loop casts its items to the child type, so an
		/// item of another type throws InvalidCastException.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			foreach (CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT item in this.CdaOnkoConciliumProtocolPlannedTreatments)
			{
				errors.Join(item.Validate(context));
			}
			foreach (CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK item in this.CdaOnkoConsiliumProtocolServiceLinks)
			{
				errors.Join(item.Validate(context));
			}
			return errors;
		}
		#endregion
		
		public static readonly StepString siaProtocolNumber = new StepString("ProtocolNumber");
		public static readonly StepString siaConcilDateTime = new StepString("ConcilDateTime");
		public static readonly StepString siaComplaints = new StepString("Complaints");
		public static readonly StepString siaAnamnesis = new StepString("Anamnesis");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaObjectiveStatus = new StepString("ObjectiveStatus");
		public static readonly StepString siaOtherSpecialTreatments = new StepString("OtherSpecialTreatments");
		public static readonly StepString siaCdaOnkoSectionConsiliumProtocolID = new StepString("CdaOnkoSectionConsiliumProtocolID");
		public static readonly StepString sipEhrRusB415UBPNSD = new StepString("EhrRusB415UBPNSD");
		public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
		public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString("EhrRusT2IA7UQPSP");
		public static readonly StepString sipEhrRusU311I1V534 = new StepString("EhrRusU311I1V534");
		public static readonly StepString sipEhrRus6hi4t2e908 = new StepString("EhrRus6hi4t2e908");
		public static readonly StepString sipCdaOnkoConciliumProtocol = new StepString("CdaOnkoConciliumProtocol");
		/// <summary>
		/// Path steps whose text must equal the attribute constants above. The two sic steps
		/// address the child lists in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString sicCdaOnkoConsiliumProtocolServiceLinks = new StepString("CdaOnkoConsiliumProtocolServiceLinks");
		public static readonly StepString sicCdaOnkoConciliumProtocolPlannedTreatments = new StepString("CdaOnkoConciliumProtocolPlannedTreatments");
	}
}
