using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using EHR.Entities;


namespace AKUZ.Entities
{
/// <summary>
/// Информация о ежедневном осмотре пациента при получении лечения в условиях стационара (дневного стационара)
/// </summary>
[System.Serializable]

public class CDA_ONKO_SECTION_EPICRISIS_DAILY : AKUZDataObject
{


#region Constants
/// <summary>
/// Свойство, возвращающее путь к атрибуту ExaminationDate
/// </summary>
public static readonly PriteTra.Expression.StepString siaExaminationDate = new PriteTra.Expression.StepString("ExaminationDate");
/// <summary>
/// Свойство, возвращающее путь к атрибуту Complaints
/// </summary>
public static readonly PriteTra.Expression.StepString siaComplaints = new PriteTra.Expression.StepString("Complaints");
/// <summary>
/// Свойство, возвращающее путь к атрибуту CdaOnkoSectionEpicrisisDailyID
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionEpicrisisDailyID = new PriteTra.Expression.StepString("CdaOnkoSectionEpicrisisDailyID");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusC42010
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusC42010 = new PriteTra.Expression.StepString("EhrRusC42010");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusGrpl9dnvg8
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusGrpl9dnvg8 = new PriteTra.Expression.StepString("EhrRusGrpl9dnvg8");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusS34V9KPD7G
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusS34V9KPD7G = new PriteTra.Expression.StepString("EhrRusS34V9KPD7G");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusIgo9v4b7ol
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusIgo9v4b7ol = new PriteTra.Expression.StepString("EhrRusIgo9v4b7ol");
/// <summary>
/// Свойство, возвращающее путь к указателю CdaOnkoInpatientTreatment
/// </summary>
public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString("CdaOnkoInpatientTreatment");


/// <summary>
/// Свойство, возвращающее путь к коллекции CdaOnkoEpicrisisDailyTtn3rj4bcgLinks
/// </summary>
public static readonly PriteTra.Expression.StepString sicCdaOnkoEpicrisisDailyTtn3rj4bcgLinks = new PriteTra.Expression.StepString("CdaOnkoEpicrisisDailyTtn3rj4bcgLinks");
/// <summary>
/// Свойство, возвращающее путь к коллекции CdaOnkoEpicrisisDailyQbreemvdruLinks
/// </summary>
public static readonly PriteTra.Expression.StepString sicCdaOnkoEpicrisisDailyQbreemvdruLinks = new PriteTra.Expression.StepString("CdaOnkoEpicrisisDailyQbreemvdruLinks");
/// <summary>
/// Свойство, возвращающее путь к коллекции CdaOnkoEpicrisisDailyDrugDoses
/// </summary>
public static readonly PriteTra.Expression.StepString sicCdaOnkoEpicrisisDailyDrugDoses = new PriteTra.Expression.StepString("CdaOnkoEpicrisisDailyDrugDoses");
#endregion
#region ColumnsName
/// <summary>
/// Имя поля ExaminationDate. Исследование фактическое дата и время 
/// </summary>
public const string aExaminationDate = "ExaminationDate";
/// <summary>
/// Имя поля Complaints. Жалобы  
/// </summary>
public const string aComplaints = "Complaints";
/// <summary>
/// Имя поля CdaOnkoSectionEpicrisisDailyID. Идентификатор записи в таблице CDA_ONKO_SECTION_EPICRISIS_DAILY 
/// </summary>
public const string aCdaOnkoSectionEpicrisisDailyID = "CdaOnkoSectionEpicrisisDailyID";
#endregion
#region PointsName
/// <summary>
/// Имя указателя EhrRusC42010. Состояние после лечения (по классификации ЕСКЛП)  
/// </summary>
public const string pEhrRusC42010 = "EhrRusC42010";
/// <summary>
/// Имя указателя EhrRusGrpl9dnvg8. Состояние после тип сложного лечения  
/// </summary>
public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
/// <summary>
/// Имя указателя EhrRusS34V9KPD7G. Основания для отклонения от стандартного протокола  
/// </summary>
public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
/// <summary>
/// Имя указателя EhrRusIgo9v4b7ol. Способы определения прогрессирования (или рецидива)  
/// </summary>
public const string pEhrRusIgo9v4b7ol = "EhrRusIgo9v4b7ol";
/// <summary>
/// Имя указателя CdaOnkoInpatientTreatment. Протокол лечения в условиях стационара (дневного стационара) (онко)  
/// </summary>
public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
#endregion
#region CollectionName
/// <summary>
/// Имя коллекции CdaOnkoEpicrisisDailyTtn3rj4bcgLinks. Подтверждения секции (связи с CDA_ONKO_DOC_CONCLUSION_TTN3RJ4BCG) 
/// </summary>
public const string cCdaOnkoEpicrisisDailyTtn3rj4bcgLinks = "CdaOnkoEpicrisisDailyTtn3rj4bcgLinks";
/// <summary>
/// Имя коллекции CdaOnkoEpicrisisDailyQbreemvdruLinks. Обоснования секции (связи с CDA_ONKO_DOC_CONCLUSION_QBREEMVDRU) 
/// </summary>
public const string cCdaOnkoEpicrisisDailyQbreemvdruLinks = "CdaOnkoEpicrisisDailyQbreemvdruLinks";
/// <summary>
/// Имя коллекции CdaOnkoEpicrisisDailyDrugDoses. Лекарственные препараты в рамках лечения (в рамках врачебной записи ежедневного осмотра пациента) 
/// </summary>
public const string cCdaOnkoEpicrisisDailyDrugDoses = "CdaOnkoEpicrisisDailyDrugDoses";
#endregion


#region Constructors

/// <summary>
/// Описание таблицы по умолчанию (AKUZ.CDA_ONKO_SECTION_EPICRISIS_DAILY)
/// </summary>
public const string ObjectDescription = "Информация о ежедневном осмотре пациента при получении лечения в условиях стационара (дневного стационара)";
/// <summary>
/// Сущность (AKUZ.CDA_ONKO_SECTION_EPICRISIS_DAILY)
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_SECTION_EPICRISIS_DAILY";
/// <summary>
/// Кастомный конструктор
/// </summary>
public CDA_ONKO_SECTION_EPICRISIS_DAILY() : base("AKUZ.CDA_ONKO_SECTION_EPICRISIS_DAILY")
{
}

/// <summary>
/// Кастомный конструктор
/// </summary>
/// <param name="DataName">Имя описания данных</param>
protected CDA_ONKO_SECTION_EPICRISIS_DAILY(string DataName) : base(DataName)
{
}

/// <summary>
/// Конструктор объекта (использовать только в KernelGetObject)
/// </summary>
/// <param name="od">Description</param>
/// <param name="apartment">Квартира объекта</param>
/// <param name="pkValue">Ключ объекта</param>
protected CDA_ONKO_SECTION_EPICRISIS_DAILY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}

/// <summary>
/// Конструктор объека для механизма BinaryFormatter
/// </summary>
/// <param name="info">SerializationInfo</param>
/// <param name="context">StreamingContext</param>
protected CDA_ONKO_SECTION_EPICRISIS_DAILY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
{
}

/// <summary>
/// Псевдоконструктор (необходимо реализовать в производном объекте)
/// </summary>
/// <param name="od">Description</param>
/// <param name="apartment">Квартира объекта</param>
/// <param name="pkValue">Ключ объекта</param>
protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
{
// Must return this class: the casts in both GetInstance overloads throw InvalidCastException for
// an object of any other type.
return new CDA_ONKO_SECTION_EPICRISIS_DAILY(od, apartment, pkValue);
}

/// <summary>
/// Псевдоконструктор (необходимо реализовать в производном объекте)
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
{
// Passes this.DataName rather than the default entity name, so an object built through the
// protected DataName constructor yields objects with that same description.
return new CDA_ONKO_SECTION_EPICRISIS_DAILY(this.DataName);
}

#endregion


#region FieldsProperties

/// <summary>
/// Исследование фактическое дата и время
/// </summary>
public DateTimeField ExaminationDate
{
get
{
// The constant must match the field name in the data description, and the cast throws
// InvalidCastException if that field is not a DateTimeField. The field object is returned, not its
// value.
return ((DateTimeField)(this.Fields[aExaminationDate]));
}
}
/// <summary>
/// Жалобы
/// </summary>
public StringField Complaints
{
get
{
return ((StringField)(this.Fields[aComplaints]));
}
}
/// <summary>
/// Идентификатор записи в таблице CDA_ONKO_SECTION_EPICRISIS_DAILY
/// </summary>
public GuidField CdaOnkoSectionEpicrisisDailyID
{
get
{
return ((GuidField)(this.Fields[aCdaOnkoSectionEpicrisisDailyID]));
}
}
#endregion


#region PointersProperties

/// <summary>
/// Состояние после лечения (по классификации ЕСКЛП)
/// </summary>
public EHR_RUS_C42010 EhrRusC42010
{
get
{
// Pointer properties return the referenced object from Value, unlike the field properties above. A
// null Value comes back as null, and a value of another type throws InvalidCastException.
return ((EHR_RUS_C42010)(this.Fields[pEhrRusC42010].Value));
}
set
{
// The object is stored as given; this class adds no type or null check before assignment.
this.Fields[pEhrRusC42010].Value = value;
}
}
/// <summary>
/// Состояние после тип сложного лечения
/// </summary>
public EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
{
get
{
return ((EHR_RUS_GRPL9DNVG8)(this.Fields[pEhrRusGrpl9dnvg8].Value));
}
set
{
this.Fields[pEhrRusGrpl9dnvg8].Value = value;
}
}
/// <summary>
/// Основания для отклонения от стандартного протокола
/// </summary>
public EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
{
get
{
return ((EHR_RUS_S34V9KPD7G)(this.Fields[pEhrRusS34V9KPD7G].Value));
}
set
{
this.Fields[pEhrRusS34V9KPD7G].Value = value;
}
}
/// <summary>
/// Способы определения прогрессирования (или рецидива)
/// </summary>
public EHR_RUS_IGO9V4B7OL EhrRusIgo9v4b7ol
{
get
{
return ((EHR_RUS_IGO9V4B7OL)(this.Fields[pEhrRusIgo9v4b7ol].Value));
}
set
{
this.Fields[pEhrRusIgo9v4b7ol].Value = value;
}
}
/// <summary>
/// Протокол лечения в условиях стационара (дневного стационара) (онко)
/// </summary>
public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
{
get
{
// CDA_ONKO_SECTION_HOSP points to the same entity type under the same pointer name.
return ((CDA_ONKO_INPATIENT_TREATMENT)(this.Fields[pCdaOnkoInpatientTreatment].Value));
}
set
{
this.Fields[pCdaOnkoInpatientTreatment].Value = value;
}
}
#endregion


#region CollectionsProperties

/// <summary>
/// Подтверждения секции (связи с CDA_ONKO_DOC_CONCLUSION_TTN3RJ4BCG)
/// </summary>
public ChildList CdaOnkoEpicrisisDailyTtn3rj4bcgLinks
{
get
{
// InternalValidate casts every element to CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK, so only
// objects of that type belong in this list.
return ((ChildList)(this.Fields[cCdaOnkoEpicrisisDailyTtn3rj4bcgLinks]));
}
}
/// <summary>
/// Обоснования секции (связи с CDA_ONKO_DOC_CONCLUSION_QBREEMVDRU)
/// </summary>
public ChildList CdaOnkoEpicrisisDailyQbreemvdruLinks
{
get
{
// Elements must be CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK, for the same reason.
return ((ChildList)(this.Fields[cCdaOnkoEpicrisisDailyQbreemvdruLinks]));
}
}
/// <summary>
/// Лекарственные препараты в рамках лечения (в рамках врачебной записи ежедневного осмотра пациента)
/// </summary>
public ChildList CdaOnkoEpicrisisDailyDrugDoses
{
get
{
// Elements must be CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE, for the same reason.
return ((ChildList)(this.Fields[cCdaOnkoEpicrisisDailyDrugDoses]));
}
}
#endregion


/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="isNew">Создать новый объект</param>
/// <param name="apartment">Квартира для нового объекта</param>
/// <returns>объект</returns>
public static CDA_ONKO_SECTION_EPICRISIS_DAILY GetInstance(bool isNew = true, Apartment apartment = null)
{
// A call with no arguments or with only a bool resolves to this overload, so a bool can never be
// passed as a primary key. With no apartment, BaseObject.GetInstance is used instead of the
// apartment's own factory.
if (apartment == null)
return ((CDA_ONKO_SECTION_EPICRISIS_DAILY)(BaseObject.GetInstance(_Entity, isNew)));

return ((CDA_ONKO_SECTION_EPICRISIS_DAILY)(apartment.GetInstance(_Entity, isNew)));
}

/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="primaryKey">Первичный ключ</param>
/// <param name="apartment">Квартира для объекта с первичным ключом</param>
public static CDA_ONKO_SECTION_EPICRISIS_DAILY GetInstance(object primaryKey, Apartment apartment = null)
{
// GetInstance(null) resolves here with primaryKey null, because null does not convert to bool.
if (apartment == null)
return ((CDA_ONKO_SECTION_EPICRISIS_DAILY)(BaseObject.GetInstance(_Entity, primaryKey)));

return ((CDA_ONKO_SECTION_EPICRISIS_DAILY)(apartment.GetInstance(_Entity, primaryKey)));
}

/// <summary>
/// Возвращает путь к обязательным атрибутам объекта и всех дочерних объектов
/// </summary>
/// <param name="context">Тип контекста, для которого получаются обязательные атрибуты</param>
/// <returns>Путь к обязательным атрибутам</returns>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
{
// The base paths come first. Child paths are added only below, so any other context gets exactly
// what the base returns.
PathsCollection retValue = base.GetRequiredAttributes(context);

// Only a ValidationContext brings in the three child collections; other RequiredAttributeContext
// kinds skip them.
if (context is ValidationContext)
{
// Requirements are looked up by child entity name, not per instance, so they apply to every
// element, and the paths are added even when a collection is empty.
retValue.GetCollection(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyDrugDoses).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE._Entity, context));
retValue.GetCollection(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyQbreemvdruLinks).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK._Entity, context));
retValue.GetCollection(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyTtn3rj4bcgLinks).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK._Entity, context));
}

return retValue;
}

/// <summary>
/// Реализация внутренней валидации объекта
/// </summary>
/// <param name="context">Контекст валидации</param>
protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
{
// This object's own errors are gathered first, and child errors are joined into the same
// collection after them.
ValidateErrorsCollection retValue = base.InternalValidate(context);
// foreach casts each element to the drug-dose type, so an element of another type throws
// InvalidCastException. An empty list adds no error, so none of these collections must have
// elements.
foreach (CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE drugDose in this.CdaOnkoEpicrisisDailyDrugDoses)
retValue.Join(drugDose.Validate(context));
// The loops run in the same order as the collections in GetRequiredAttributes: doses, then
// Qbreemvdru links, then Ttn3rj4bcg links.
foreach (CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK qbreemvdruLink in this.CdaOnkoEpicrisisDailyQbreemvdruLinks)
retValue.Join(qbreemvdruLink.Validate(context));
foreach (CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK ttn3rj4bcgLink in this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinks)
retValue.Join(ttn3rj4bcgLink.Validate(context));

// An object whose three collections are empty returns only the base errors.
return retValue;
}


}
}
