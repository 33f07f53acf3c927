using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

/* このファイルは自動的に作成されたエンティティクラスファイルです。 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Данные по запущенному ЗНО
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_CANCER_INFO : AKUZDataObject
	{
		/// <summary>
		/// _属性名 : Дата выявления ЗНО при посмертном патологоанатомическом вскрытии
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aLateDiagnosedDateTime = "LateDiagnosedDateTime";

		/// <summary>
		/// _属性名 : Дата первого обращения в данную МО после даты первичной диагностики К/з
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aFirstDiagnosisDateTime = "FirstDiagnosisDateTime";

		/// <summary>
		/// _属性名 : Дата первого обращения в данную МО
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aFirstVisitLpuDateTime = "FirstVisitLpuDateTime";

		/// <summary>
		/// _属性名 : Дата первичной диагностики
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aFirstDiagnosedDate = "FirstDiagnosedDate";

		/// <summary>
		/// _属性名 : Дата первого обращения в МО первичной диагностики злокачественного новообразования
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aFirstDiagnosedVisitLpuDateTime = "FirstDiagnosedVisitLpuDateTime";

		/// <summary>
		/// _属性名 : Дата консилиума (проведенного в данной МО)
		/// _説明 : 
		/// _データ型 : System.DateTime
		/// </summary>
		public const string aConDateTime = "ConDateTime";

		/// <summary>
		/// _属性名 : Данные по результатам онкологического лечения, проведенного после образования заболевания)
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aClinicalAnalysisData = "ClinicalAnalysisData";

		/// <summary>
		/// _属性名 : Данные о созданных условиях при первом обращении, ставивших пациента (ее) в неравные условия при оказании медицинской помощи)
		/// _説明 : 
		/// _データ型 : System.String
		/// </summary>
		public const string aOrganizationalConclusions = "OrganizationalConclusions";

		/// <summary>
		/// _属性名 : ID запущенного ЗНО
		/// _説明 : 
		/// _データ型 : System.Guid
		/// </summary>
		public const string aCdaOnkoSectionCancerInfoID = "CdaOnkoSectionCancerInfoID";

		/// <summary>
		/// _拡張属性名 : Код МО первого обращения
		/// _説明 : Код МО первого обращения
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.LPU_MAIN
		/// </summary>
		public const string pFirstVisitLpu = "FirstVisitLpu";

		/// <summary>
		/// _拡張属性名 : Код МО первого обращения при первичной диагностике ЗНО
		/// _説明 : Код МО первого обращения при первичной диагностике ЗНО
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.LPU_MAIN
		/// </summary>
		public const string pFirstDiagnosedLpu = "FirstDiagnosedLpu";

		/// <summary>
		/// _拡張属性名 : Код МО в которой проводился консилиум
		/// _説明 : КОД МО в которой проводился консилиум
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.LPU_MAIN
		/// </summary>
		public const string pConLpu = "ConLpu";

		/// <summary>
		/// _拡張属性名 : Организаторские выводы по результатам разбора случаев запущенности с онкологической патологией. Обязательно для заболеваний 63.0 - 68.9 по МКБ-10 (по справочнику EHR.EHR_RUS_NK0372)
		/// _説明 : 
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : EHR.EHR_RUS_NK0372
		/// </summary>
		public const string pEhrRusNk0372 = "EhrRusNk0372";

		/// <summary>
		/// _拡張属性名 : Ссылка на протокол решения врачебной комиссии по факту запущенности онкологического заболевания
		/// _説明 : Ссылка на протокол решения врачебной комиссии по факту запущенности онкологического заболевания
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL
		/// </summary>
		public const string pCdaOnkoNeglectedProtocol = "CdaOnkoNeglectedProtocol";

		/// <summary>
		/// 説明
		/// </summary>
		public const string ObjectDescription = "Данные по запущенному ЗНО";
		
		/// <summary>
		/// エンティティ名
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_CANCER_INFO";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CDA_ONKO_SECTION_CANCER_INFO() : base("AKUZ.CDA_ONKO_SECTION_CANCER_INFO") {}
		/// <summary>
		/// Kept protected so outside code creates instances through GetInstance or the public
		/// constructor, which fixes the entity name.
		/// </summary>
		protected CDA_ONKO_SECTION_CANCER_INFO(string DataName) : base(DataName) {}
		protected CDA_ONKO_SECTION_CANCER_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SECTION_CANCER_INFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Used when the base builds an object for a given description, apartment and key.
		/// Returning this class lets GetInstance cast to CDA_ONKO_SECTION_CANCER_INFO.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_CANCER_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates an empty object that carries the same data name as this instance.
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_ONKO_SECTION_CANCER_INFO(this.DataName);
		}
		
		#region プロパティ
		/// <summary>
		/// Дата выявления ЗНО при посмертном патологоанатомическом вскрытии [System.DateTime]
		/// </summary>
		public DateTimeField LateDiagnosedDateTime
		{
			// Each date property returns the field object, not a DateTime, and has no setter.
			// Changes go through the returned field.
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aLateDiagnosedDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Дата первого обращения в данную МО после даты первичной диагностики К/з [System.DateTime]
		/// </summary>
		public DateTimeField FirstDiagnosisDateTime
		{
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aFirstDiagnosisDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Дата первого обращения в данную МО [System.DateTime]
		/// </summary>
		public DateTimeField FirstVisitLpuDateTime
		{
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aFirstVisitLpuDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Дата первичной диагностики [System.DateTime]
		/// </summary>
		public DateTimeField FirstDiagnosedDate
		{
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aFirstDiagnosedDate]; }
		}	
		
		
		
		/// <summary>
		/// Дата первого обращения в МО первичной диагностики злокачественного новообразования [System.DateTime]
		/// </summary>
		public DateTimeField FirstDiagnosedVisitLpuDateTime
		{
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aFirstDiagnosedVisitLpuDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Дата консилиума (проведенного в данной МО) [System.DateTime]
		/// </summary>
		public DateTimeField ConDateTime
		{
			get { return (DateTimeField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aConDateTime]; }
		}	
		
		
		
		/// <summary>
		/// Данные по результатам онкологического лечения, проведенного после образования заболевания) [System.String]
		/// </summary>
		public StringField ClinicalAnalysisData
		{
			// Free-text attributes follow the same pattern: a read-only property returning a
			// StringField, not a string.
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aClinicalAnalysisData]; }
		}	
		
		
		
		/// <summary>
		/// Данные о созданных условиях при первом обращении, ставивших пациента (ее) в неравные условия при оказании медицинской помощи) [System.String]
		/// </summary>
		public StringField OrganizationalConclusions
		{
			get { return (StringField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aOrganizationalConclusions]; }
		}	
		
		
		
		/// <summary>
		/// ID запущенного ЗНО [Guid]
		/// </summary>
		public GuidField CdaOnkoSectionCancerInfoID
		{
			get { return (GuidField)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.aCdaOnkoSectionCancerInfoID]; }
		}	
		
		
		
		/// <summary>
		/// Код МО первого обращения [AKUZ.LPU_MAIN]
		/// </summary>
		public LPU_MAIN FirstVisitLpu
		{
			// The three LPU_MAIN references are separate attributes of the same type, so the
			// compiler cannot catch a value written to the wrong one.
			get { return (LPU_MAIN)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pFirstVisitLpu].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pFirstVisitLpu].Value = value; }
		}
		
		
		
		/// <summary>
		/// Код МО первого обращения при первичной диагностике ЗНО [AKUZ.LPU_MAIN]
		/// </summary>
		public LPU_MAIN FirstDiagnosedLpu
		{
			get { return (LPU_MAIN)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pFirstDiagnosedLpu].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pFirstDiagnosedLpu].Value = value; }
		}
		
		
		
		/// <summary>
		/// Код МО в которой проводился консилиум [AKUZ.LPU_MAIN]
		/// </summary>
		public LPU_MAIN ConLpu
		{
			get { return (LPU_MAIN)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pConLpu].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pConLpu].Value = value; }
		}
		
		
		
		/// <summary>
		/// Организаторские выводы по результатам разбора случаев запущенности с онкологической патологией. Обязательно для заболеваний 63.0 - 68.9 по МКБ-10 (по справочнику EHR.EHR_RUS_NK0372) [EHR.Entities.EHR_RUS_NK0372]
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0372 EhrRusNk0372
		{
			// The referenced type lives in EHR.Entities, which is not imported here, hence the
			// full name. A stored value of any other type makes this cast throw
			// InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_NK0372)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pEhrRusNk0372].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pEhrRusNk0372].Value = value; }
		}
		
		
		
		/// <summary>
		/// Ссылка на протокол решения врачебной комиссии по факту запущенности онкологического заболевания [AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL]
		/// </summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL CdaOnkoNeglectedProtocol
		{
			// An unset protocol reference casts to null rather than throwing.
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL)this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pCdaOnkoNeglectedProtocol].Value; }
			set { this.Fields[CDA_ONKO_SECTION_CANCER_INFO.pCdaOnkoNeglectedProtocol].Value = value; }
		}
		#endregion 
		#region 静的メソッド
	
		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_CANCER_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No apartment means the base static lookup; otherwise the apartment supplies the
			// object. GetInstance() with no arguments binds here and requests a new instance.
			if (apartment == null)
				return (CDA_ONKO_SECTION_CANCER_INFO)BaseObject.GetInstance(CDA_ONKO_SECTION_CANCER_INFO._Entity, isNew);
			return (CDA_ONKO_SECTION_CANCER_INFO)apartment.GetInstance(CDA_ONKO_SECTION_CANCER_INFO._Entity, isNew);
		}

		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_CANCER_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as bool would bind to the isNew overload. Pass keys typed as object to
			// reach this one.
			if (apartment == null)
				return (CDA_ONKO_SECTION_CANCER_INFO)BaseObject.GetInstance(CDA_ONKO_SECTION_CANCER_INFO._Entity, primaryKey);
			return (CDA_ONKO_SECTION_CANCER_INFO)apartment.GetInstance(CDA_ONKO_SECTION_CANCER_INFO._Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// Path steps whose text must equal the attribute constants above. This class has no child
		/// list, so it has no sic step. It overrides neither GetRequiredAttributes nor
		/// InternalValidate, so both come straight from the base class.
		/// </summary>
		public static readonly StepString siaLateDiagnosedDateTime = new StepString("LateDiagnosedDateTime");
		public static readonly StepString siaFirstDiagnosisDateTime = new StepString("FirstDiagnosisDateTime");
		public static readonly StepString siaFirstVisitLpuDateTime = new StepString("FirstVisitLpuDateTime");
		public static readonly StepString siaFirstDiagnosedDate = new StepString("FirstDiagnosedDate");
		public static readonly StepString siaFirstDiagnosedVisitLpuDateTime = new StepString("FirstDiagnosedVisitLpuDateTime");
		public static readonly StepString siaConDateTime = new StepString("ConDateTime");
		public static readonly StepString siaClinicalAnalysisData = new StepString("ClinicalAnalysisData");
		public static readonly StepString siaOrganizationalConclusions = new StepString("OrganizationalConclusions");
		public static readonly StepString siaCdaOnkoSectionCancerInfoID = new StepString("CdaOnkoSectionCancerInfoID");
		public static readonly StepString sipFirstVisitLpu = new StepString("FirstVisitLpu");
		public static readonly StepString sipFirstDiagnosedLpu = new StepString("FirstDiagnosedLpu");
		public static readonly StepString sipConLpu = new StepString("ConLpu");
		public static readonly StepString sipEhrRusNk0372 = new StepString("EhrRusNk0372");
		public static readonly StepString sipCdaOnkoNeglectedProtocol = new StepString("CdaOnkoNeglectedProtocol");
	}
}
