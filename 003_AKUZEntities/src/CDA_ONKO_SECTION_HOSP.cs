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
/// Общие данные о госпитализации
/// </summary>
[System.Serializable]

public class CDA_ONKO_SECTION_HOSP : AKUZDataObject
{


#region Constants
/// <summary>
/// Свойство, возвращающее путь к атрибуту EventUID
/// </summary>
public static readonly PriteTra.Expression.StepString siaEventUID = new PriteTra.Expression.StepString("EventUID");
/// <summary>
/// Свойство, возвращающее путь к атрибуту EventID
/// </summary>
public static readonly PriteTra.Expression.StepString siaEventID = new PriteTra.Expression.StepString("EventID");
/// <summary>
/// Свойство, возвращающее путь к атрибуту HospitalisationBegin
/// </summary>
public static readonly PriteTra.Expression.StepString siaHospitalisationBegin = new PriteTra.Expression.StepString("HospitalisationBegin");
/// <summary>
/// Свойство, возвращающее путь к атрибуту HospitalisationEnd
/// </summary>
public static readonly PriteTra.Expression.StepString siaHospitalisationEnd = new PriteTra.Expression.StepString("HospitalisationEnd");
/// <summary>
/// Свойство, возвращающее путь к атрибуту DeathDateTime
/// </summary>
public static readonly PriteTra.Expression.StepString siaDeathDateTime = new PriteTra.Expression.StepString("DeathDateTime");
/// <summary>
/// Свойство, возвращающее путь к атрибуту CdaOnkoSectionHospID
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionHospID = new PriteTra.Expression.StepString("CdaOnkoSectionHospID");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusVcnvg4b5fg
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusVcnvg4b5fg = new PriteTra.Expression.StepString("EhrRusVcnvg4b5fg");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusVrs365
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusVrs365 = new PriteTra.Expression.StepString("EhrRusVrs365");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusNk0443
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusNk0443 = new PriteTra.Expression.StepString("EhrRusNk0443");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusPrk373
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusPrk373 = new PriteTra.Expression.StepString("EhrRusPrk373");
/// <summary>
/// Свойство, возвращающее путь к указателю CdaOnkoInpatientTreatment
/// </summary>
public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString("CdaOnkoInpatientTreatment");


#endregion
#region ColumnsName
/// <summary>
/// Имя поля EventUID. UID события (для обеспечения идентификации отдельного случая и служебной обработки документа). Формируется как УРНМедДокумент+РазделительUID+UIDИсточникаСтационара+РазделительUID+ИдентификаторГоспитализации для медицинской помощи, УРНМедДокумент+РазделительUID+UIDИсточникаСтационара+РазделительUID+ИдентификаторОбращения для онкологии  
/// </summary>
public const string aEventUID = "EventUID";
/// <summary>
/// Имя поля EventID. ID_ СЛУЧАЯ (внутренний идентификатор МЗ вида учета для внутреннего обмена) 
/// </summary>
public const string aEventID = "EventID";
/// <summary>
/// Имя поля HospitalisationBegin. Дата, время начала госпитализации по факту фактическая дата; Нет анализов без  часов и минут. Дата, время начала обращения по факту фактическая дата; Нет анализов без  часов и минут для онкологии 
/// </summary>
public const string aHospitalisationBegin = "HospitalisationBegin";
/// <summary>
/// Имя поля HospitalisationEnd. Дата, время окончания госпитализации фактическая дата; Нет анализов без  часов и минут. Дата, время окончания обращения, фактическая дата; Нет анализов без  часов и минут для онкологии 
/// </summary>
public const string aHospitalisationEnd = "HospitalisationEnd";
/// <summary>
/// Имя поля DeathDateTime. Дата, время наступления смерти; Фактическая дата (только для случаев в результате смерти) 
/// </summary>
public const string aDeathDateTime = "DeathDateTime";
/// <summary>
/// Имя поля CdaOnkoSectionHospID. Идентификатор записи в таблице CDA_ONKO_SECTION_HOSP 
/// </summary>
public const string aCdaOnkoSectionHospID = "CdaOnkoSectionHospID";
#endregion
#region PointsName
/// <summary>
/// Имя указателя EhrRusVcnvg4b5fg. Регистрационный номер медицинской организации (уполномоченной или структурного подразделения)  
/// </summary>
public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
/// <summary>
/// Имя указателя EhrRusVrs365. Особенности исхода лечения  
/// </summary>
public const string pEhrRusVrs365 = "EhrRusVrs365";
/// <summary>
/// Имя указателя EhrRusNk0443. Диспансеризация  
/// </summary>
public const string pEhrRusNk0443 = "EhrRusNk0443";
/// <summary>
/// Имя указателя EhrRusPrk373. Реабилитация  
/// </summary>
public const string pEhrRusPrk373 = "EhrRusPrk373";
/// <summary>
/// Имя указателя CdaOnkoInpatientTreatment. Протокол лечения в условиях стационара (дневного стационара) (онко)  
/// </summary>
public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
#endregion


#region Constructors

/// <summary>
/// Описание таблицы по умолчанию (AKUZ.CDA_ONKO_SECTION_HOSP)
/// </summary>
public const string ObjectDescription = "Общие данные о госпитализации";
/// <summary>
/// Сущность (AKUZ.CDA_ONKO_SECTION_HOSP)
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_SECTION_HOSP";
/// <summary>
/// Кастомный конструктор
/// </summary>
public CDA_ONKO_SECTION_HOSP() : base("AKUZ.CDA_ONKO_SECTION_HOSP")
{
}

/// <summary>
/// Кастомный конструктор
/// </summary>
/// <param name="DataName">Имя описания данных</param>
protected CDA_ONKO_SECTION_HOSP(string DataName) : base(DataName)
{
}

/// <summary>
/// Конструктор объекта (использовать только в KernelGetObject)
/// </summary>
/// <param name="od">Description</param>
/// <param name="apartment">Квартира объекта</param>
/// <param name="pkValue">Ключ объекта</param>
protected CDA_ONKO_SECTION_HOSP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}

/// <summary>
/// Конструктор объека для механизма BinaryFormatter
/// </summary>
/// <param name="info">SerializationInfo</param>
/// <param name="context">StreamingContext</param>
protected CDA_ONKO_SECTION_HOSP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
return new CDA_ONKO_SECTION_HOSP(od, apartment, pkValue);
}

/// <summary>
/// Псевдоконструктор (необходимо реализовать в производном объекте)
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
{
// Keeps this.DataName, so an object built with the protected DataName constructor yields objects
// with the same description rather than the default one.
return new CDA_ONKO_SECTION_HOSP(this.DataName);
}

#endregion


#region FieldsProperties

/// <summary>
/// UID события (для обеспечения идентификации отдельного случая и служебной обработки документа). Формируется как УРНМедДокумент+РазделительUID+UIDИсточникаСтационара+РазделительUID+ИдентификаторГоспитализации для медицинской помощи, УРНМедДокумент+РазделительUID+UIDИсточникаСтационара+РазделительUID+ИдентификаторОбращения для онкологии
/// </summary>
public StringField EventUID
{
get
{
// Only the string is stored. Nothing here assembles the parts named in the summary, checks their
// order or checks the separators, so whoever sets it supplies the finished value.
return ((StringField)(this.Fields[aEventUID]));
}
}
/// <summary>
/// ID_ СЛУЧАЯ (внутренний идентификатор МЗ вида учета для внутреннего обмена)
/// </summary>
public StringField EventID
{
get
{
// A StringField, not a GUID, so any identifier format passes through unchanged as far as this
// class is concerned.
return ((StringField)(this.Fields[aEventID]));
}
}
/// <summary>
/// Дата, время начала госпитализации по факту фактическая дата; Нет анализов без  часов и минут. Дата, время начала обращения по факту фактическая дата; Нет анализов без  часов и минут для онкологии
/// </summary>
public DateTimeField HospitalisationBegin
{
get
{
// Begin, End and DeathDateTime are independent fields. Nothing in this class compares them, and
// the class does not override GetRequiredAttributes or InternalValidate, so only the base rules
// apply.
return ((DateTimeField)(this.Fields[aHospitalisationBegin]));
}
}
/// <summary>
/// Дата, время окончания госпитализации фактическая дата; Нет анализов без  часов и минут. Дата, время окончания обращения, фактическая дата; Нет анализов без  часов и минут для онкологии
/// </summary>
public DateTimeField HospitalisationEnd
{
get
{
return ((DateTimeField)(this.Fields[aHospitalisationEnd]));
}
}
/// <summary>
/// Дата, время наступления смерти; Фактическая дата (только для случаев в результате смерти)
/// </summary>
public DateTimeField DeathDateTime
{
get
{
// Nothing here ties this field to the outcome in EhrRusVrs365 or requires it to stay empty for
// other cases.
return ((DateTimeField)(this.Fields[aDeathDateTime]));
}
}
/// <summary>
/// Идентификатор записи в таблице CDA_ONKO_SECTION_HOSP
/// </summary>
public GuidField CdaOnkoSectionHospID
{
get
{
// The cast throws InvalidCastException if the field under this name is not a GuidField.
return ((GuidField)(this.Fields[aCdaOnkoSectionHospID]));
}
}
#endregion


#region PointersProperties

/// <summary>
/// Регистрационный номер медицинской организации (уполномоченной или структурного подразделения)
/// </summary>
public EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
{
get
{
// The referenced object comes back from Value. A null Value returns null, and a value of another
// type throws InvalidCastException.
return ((EHR_RUS_VCNVG4B5FG)(this.Fields[pEhrRusVcnvg4b5fg].Value));
}
set
{
// The value is stored as given, with no type or null check in this class.
this.Fields[pEhrRusVcnvg4b5fg].Value = value;
}
}
/// <summary>
/// Особенности исхода лечения
/// </summary>
public EHR_RUS_VRS365 EhrRusVrs365
{
get
{
return ((EHR_RUS_VRS365)(this.Fields[pEhrRusVrs365].Value));
}
set
{
this.Fields[pEhrRusVrs365].Value = value;
}
}
/// <summary>
/// Диспансеризация
/// </summary>
public EHR_RUS_NK0443 EhrRusNk0443
{
get
{
return ((EHR_RUS_NK0443)(this.Fields[pEhrRusNk0443].Value));
}
set
{
this.Fields[pEhrRusNk0443].Value = value;
}
}
/// <summary>
/// Реабилитация
/// </summary>
public EHR_RUS_PRK373 EhrRusPrk373
{
get
{
return ((EHR_RUS_PRK373)(this.Fields[pEhrRusPrk373].Value));
}
set
{
this.Fields[pEhrRusPrk373].Value = value;
}
}
/// <summary>
/// Протокол лечения в условиях стационара (дневного стационара) (онко)
/// </summary>
public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
{
get
{
// The same entity type is referenced from CDA_ONKO_SECTION_EPICRISIS_DAILY under the same pointer
// name.
return ((CDA_ONKO_INPATIENT_TREATMENT)(this.Fields[pCdaOnkoInpatientTreatment].Value));
}
set
{
this.Fields[pCdaOnkoInpatientTreatment].Value = value;
}
}
#endregion



/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="isNew">Создать новый объект</param>
/// <param name="apartment">Квартира для нового объекта</param>
/// <returns>объект</returns>
public static CDA_ONKO_SECTION_HOSP GetInstance(bool isNew = true, Apartment apartment = null)
{
// A call with no arguments or with only a bool resolves here, so a bool can never be used as a
// primary key. With no apartment, BaseObject.GetInstance is used.
if (apartment == null)
return ((CDA_ONKO_SECTION_HOSP)(BaseObject.GetInstance(_Entity, isNew)));

return ((CDA_ONKO_SECTION_HOSP)(apartment.GetInstance(_Entity, isNew)));
}

/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="primaryKey">Первичный ключ</param>
/// <param name="apartment">Квартира для объекта с первичным ключом</param>
public static CDA_ONKO_SECTION_HOSP GetInstance(object primaryKey, Apartment apartment = null)
{
// GetInstance(null) resolves here with primaryKey null, because null does not convert to bool.
if (apartment == null)
return ((CDA_ONKO_SECTION_HOSP)(BaseObject.GetInstance(_Entity, primaryKey)));

return ((CDA_ONKO_SECTION_HOSP)(apartment.GetInstance(_Entity, primaryKey)));
}


}
}
