using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region Описание класса CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY

/// <summary>
/// Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. 
/// </summary>
[Serializable]
public class CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY: AKUZDataObject
{
	#region Константы
	
	/// <summary>
	/// These strings are the keys every property below passes to Fields. The path steps at the end
	/// are built from them too. Names starting with a back scalar fields, p and l back single
	/// references, and c back child lists.
	/// </summary>
	public const string aCdaSectionConclusionInstrumentalStudyID = "CdaSectionConclusionInstrumentalStudyID";
	public const string aDateInstrumentalExamination = "DateInstrumentalExamination";
	public const string aInstrumentalStudyProtocol = "InstrumentalStudyProtocol";
	public const string aConclusionSt = "ConclusionSt";
	public const string aHealthCareCoding = "HealthCareCoding";
	public const string pCdaSectionImportantDiagnosisLabTest = "CdaSectionImportantDiagnosisLabTest";
	public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
	public const string pPost = "Post";
	public const string pCardNote = "CardNote";
	public const string lCdaSectionDiagnosisOnko = "CdaSectionDiagnosisOnko";
	public const string cCdaEquipments = "CdaEquipments";
	public const string cCdaIdentifiedPathologiess = "CdaIdentifiedPathologiess";
	public const string cCdaLink3s = "CdaLink3s";
	public const string ObjectDescription = "Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]";
	/// <summary>
	/// The public constructor and both GetInstance overloads use this entity name. The casts in
	/// GetInstance assume it resolves to this class.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY";
	#endregion

	#region Конструкторы
	/// <summary>
	/// Конструктор сущности Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием].
	/// </summary>
	public CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(): base(_Entity) {}
	/// <summary>
	/// The parameterless KernelGetObject calls this, so the new object keeps the DataName of the
	/// object it came from rather than _Entity.
	/// </summary>
	protected CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(string DataName): base(DataName) {}
	/// <summary>
	/// The KernelGetObject override that receives a description, an apartment and a primary key
	/// calls this.
	/// </summary>
	protected CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
	/// <summary>
	/// Deserialization constructor for this [Serializable] type. It hands all state to the base.
	/// </summary>
	protected CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(SerializationInfo info, StreamingContext context) : base(info, context){}
	#endregion

	#region Методы BaseObject
	/// <summary>
	/// These factory overrides make objects that the base creates for this entity instances of this
	/// class.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		// This passes this.DataName, not _Entity, so the new object carries the same data name as
		// this one.
		return new CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY(this.DataName);
	}
	#endregion

	#region Описание атрибутов и представлений

	/// <summary>Поле: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Идентификатор записи</summary>
	public GuidField CdaSectionConclusionInstrumentalStudyID { get { return (GuidField)Fields[aCdaSectionConclusionInstrumentalStudyID]; } }
	/// <summary>Поле: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Дата проведения исследования</summary>
	public DateTimeField DateInstrumentalExamination { get { return (DateTimeField)Fields[aDateInstrumentalExamination]; } }
	/// <summary>Поле: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Протокол инструментального исследования</summary>
	public StringField InstrumentalStudyProtocol { get { return (StringField)Fields[aInstrumentalStudyProtocol]; } }
	/// <summary>Поле: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Заключение по результатам инструментального исследования</summary>
	public StringField ConclusionSt { get { return (StringField)Fields[aConclusionSt]; } }
	/// <summary>Поле: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Код медицинского заключения</summary>
	public IntField HealthCareCoding { get { return (IntField)Fields[aHealthCareCoding]; } }

	/// <summary>Ссылка: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Результаты лабораторного или функционального обследования, имеющие значение для установления диагноза</summary>
	public CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST CdaSectionImportantDiagnosisLabTest { get { return (CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)Fields[pCdaSectionImportantDiagnosisLabTest].Value; } set { Fields[pCdaSectionImportantDiagnosisLabTest].Value = value; } }
	/// <summary>Ссылка: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Запись электронной медицинской карты</summary>
	public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru { get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; } set { Fields[pEhrRusQbreemvdru].Value = value; } }
	/// <summary>Ссылка: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Должность лица, ответственного за заключение</summary>
	public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
	/// <summary>Ссылка: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Записка врачу</summary>
	public CARD_NOTE CardNote { get { return (CARD_NOTE)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
	/// <summary>Ссылка: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Онкологическое заболевание</summary>
	public CDA_SECTION_DIAGNOSIS_ONKO CdaSectionDiagnosisOnko { get { return (CDA_SECTION_DIAGNOSIS_ONKO)Fields[lCdaSectionDiagnosisOnko].Value; } set { Fields[lCdaSectionDiagnosisOnko].Value = value; } }
	/// <summary>Список: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Оборудование, использованное для сканирования</summary>
	public ChildList CdaEquipments { get { return (ChildList)Fields[cCdaEquipments];} }
	/// <summary>Список: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Выявленные патологии</summary>
	public ChildList CdaIdentifiedPathologiess { get { return (ChildList)Fields[cCdaIdentifiedPathologiess];} }
	/// <summary>Список: Заключение (Инструментальное исследование) [Магнитно-резонансная томография головного мозга с внутривенным контрастированием]. Ссылки на результаты исследований</summary>
	public ChildList CdaLink3s { get { return (ChildList)Fields[cCdaLink3s];} }
	#endregion

	#region Поиск записей
	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// With no apartment the global BaseObject factory is used, otherwise the given
		// apartment's. The cast throws if the name maps to another type.
		if( apartment == null )
			return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)BaseObject.GetInstance(_Entity, isNew);
			
		return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получение сущности.
	/// </summary>
	public static CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY GetInstance(object primaryKey, Apartment apartment = null)
	{
		// A bool argument binds to the isNew overload above. Only a key of another type, such as a
		// Guid or an object, reaches this one.
		if( apartment == null )
			return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)BaseObject.GetInstance(_Entity, primaryKey);

		return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	#region Валидация
	/// <summary>
	/// Required paths are added only for a ValidationContext. Any other context gets the base set
	/// unchanged.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		var result = base.GetRequiredAttributes(context);

		if( context is ValidationContext )
		{
			result.Add(siaInstrumentalStudyProtocol);
			result.Add(sipPost);
			// For each child list, the required paths of the child entity, looked up by its entity
			// name, are nested under that list's step.
			result.GetCollection(sicCdaEquipments).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EQUIPMENT", context));
			result.GetCollection(sicCdaIdentifiedPathologiess).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_IDENTIFIED_PATHOLOGIES", context));
			result.GetCollection(sicCdaLink3s).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LINK3", context));
			// The oncology diagnosis reference is added as a single required path, with no nested
			// collection.
			result.Add(silCdaSectionDiagnosisOnko);
		}

		return result;
	}


	/// <summary>
	/// Base errors are collected first and this method adds to them. The equipment list and the
	/// result links must each have at least one item. The pathology list may be empty. Every
	/// non-empty list is validated item by item.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		var result = base.InternalValidate(context);

		if (	Post == null 																)	result[this,sipPost] 										= "Обязательное поле";
		// An empty equipment list is reported as an error on the list itself. Items are checked
		// only when there are some.
		if 	(CdaEquipments.Count > 0					){	Validate(context,sicCdaEquipments,result) ;		}	else	result[this,sicCdaEquipments] 				= "Обязательное поле";
		// There is no else branch, so an empty pathology list is accepted without an error.
		if 	(CdaIdentifiedPathologiess.Count > 0		){	Validate(context,sicCdaIdentifiedPathologiess,result) ;		}
		if 	(CdaLink3s.Count > 0						){	Validate(context,sicCdaLink3s,result) ;		}	else	result[this,sicCdaLink3s] 					= "Обязательное поле";
		// A missing diagnosis is reported on this object. A present one adds its own validation
		// errors to the result.
		if 	(CdaSectionDiagnosisOnko == null 							)	result[this,silCdaSectionDiagnosisOnko] 								= "Обязательное поле";
		else	result.Join(CdaSectionDiagnosisOnko.Validate(context));
		return result;

	}
	#endregion
	
	#region Шаг пути
	/// <summary>Шаг пути для CdaSectionConclusionInstrumentalStudyID типа System.Guid (Идентификатор записи)</summary>
	public readonly static StepString siaCdaSectionConclusionInstrumentalStudyID = new StepString(aCdaSectionConclusionInstrumentalStudyID);
	/// <summary>Шаг пути для DateInstrumentalExamination типа System.DateTime (Дата проведения исследования)</summary>
	public readonly static StepString siaDateInstrumentalExamination = new StepString(aDateInstrumentalExamination);
	/// <summary>Шаг пути для InstrumentalStudyProtocol типа System.String (Протокол инструментального исследования)</summary>
	public readonly static StepString siaInstrumentalStudyProtocol = new StepString(aInstrumentalStudyProtocol);
	/// <summary>Шаг пути для ConclusionSt типа System.String (Заключение по результатам инструментального исследования)</summary>
	public readonly static StepString siaConclusionSt = new StepString(aConclusionSt);
	/// <summary>Шаг пути для HealthCareCoding типа System.Int32 (Код медицинского заключения)</summary>
	public readonly static StepString siaHealthCareCoding = new StepString(aHealthCareCoding);
	/// <summary>Шаг пути для Ссылка: Результаты лабораторного или функционального обследования, имеющие значение для установления диагноза</summary>
	public readonly static StepString sipCdaSectionImportantDiagnosisLabTest = new StepString(pCdaSectionImportantDiagnosisLabTest);
	/// <summary>Шаг пути для Ссылка: Запись электронной медицинской карты</summary>
	public readonly static StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
	/// <summary>Шаг пути для Ссылка: Должность лица, ответственного за заключение</summary>
	public readonly static StepString sipPost = new StepString(pPost);
	/// <summary>Шаг пути для Ссылка: Записка врачу</summary>
	public readonly static StepString sipCardNote = new StepString(pCardNote);
	/// <summary>Шаг пути для Ссылка: Онкологическое заболевание</summary>
	public readonly static StepString silCdaSectionDiagnosisOnko = new StepString(lCdaSectionDiagnosisOnko);
	/// <summary>Шаг пути для Список: Оборудование, использованное для сканирования</summary>
	public readonly static StepString sicCdaEquipments = new StepString(cCdaEquipments);
	/// <summary>Шаг пути для Список: Выявленные патологии</summary>
	public readonly static StepString sicCdaIdentifiedPathologiess = new StepString(cCdaIdentifiedPathologiess);
	/// <summary>Шаг пути для Список: Ссылки на результаты исследований</summary>
	public readonly static StepString sicCdaLink3s = new StepString(cCdaLink3s);
	#endregion
}
	
	#endregion

}
