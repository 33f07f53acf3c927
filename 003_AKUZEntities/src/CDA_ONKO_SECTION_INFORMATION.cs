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
/// Дополнительные данные по протоколу инструментального исследования (онко)
/// </summary>
[System.Serializable]

public class CDA_ONKO_SECTION_INFORMATION : AKUZDataObject
{


#region Constants
/// <summary>
/// Свойство, возвращающее путь к атрибуту CdaOnkoSectionInformationID
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionInformationID = new PriteTra.Expression.StepString("CdaOnkoSectionInformationID");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusC42001
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusC42001 = new PriteTra.Expression.StepString("EhrRusC42001");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusMas7stea9t
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusMas7stea9t = new PriteTra.Expression.StepString("EhrRusMas7stea9t");
/// <summary>
/// Свойство, возвращающее путь к указателю EhrRusIgo9v4b7ol
/// </summary>
public static readonly PriteTra.Expression.StepString sipEhrRusIgo9v4b7ol = new PriteTra.Expression.StepString("EhrRusIgo9v4b7ol");
/// <summary>
/// Свойство, возвращающее путь к указателю CdaOnkoInstrumentalResearchDocument
/// </summary>
public static readonly PriteTra.Expression.StepString sipCdaOnkoInstrumentalResearchDocument = new PriteTra.Expression.StepString("CdaOnkoInstrumentalResearchDocument");


/// <summary>
/// Свойство, возвращающее путь к коллекции CdaOnkoInformationUsedEquipments
/// </summary>
public static readonly PriteTra.Expression.StepString sicCdaOnkoInformationUsedEquipments = new PriteTra.Expression.StepString("CdaOnkoInformationUsedEquipments");
#endregion
#region ColumnsName
/// <summary>
/// Имя поля CdaOnkoSectionInformationID. Идентификатор записи в таблице CDA_ONKO_SECTION_INFORMATION 
/// </summary>
public const string aCdaOnkoSectionInformationID = "CdaOnkoSectionInformationID";
#endregion
#region PointsName
/// <summary>
/// Имя указателя EhrRusC42001. Сведения об изменениях, выявленных при осмотре (по классификации ЕСКЛП)  
/// </summary>
public const string pEhrRusC42001 = "EhrRusC42001";
/// <summary>
/// Имя указателя EhrRusMas7stea9t. Влияние факта необходимости использования оборудования на сроки мероприятий по диагностике (лечению) при злокачественных новообразованиях  
/// </summary>
public const string pEhrRusMas7stea9t = "EhrRusMas7stea9t";
/// <summary>
/// Имя указателя EhrRusIgo9v4b7ol. Способы определения прогрессирования (или рецидива)  
/// </summary>
public const string pEhrRusIgo9v4b7ol = "EhrRusIgo9v4b7ol";
/// <summary>
/// Имя указателя CdaOnkoInstrumentalResearchDocument. Протокол инструментального исследования (онко)  
/// </summary>
public const string pCdaOnkoInstrumentalResearchDocument = "CdaOnkoInstrumentalResearchDocument";
#endregion
#region CollectionName
/// <summary>
/// Имя коллекции CdaOnkoInformationUsedEquipments. Используемое оборудование (лечебное/диагностическое/лабораторные анализаторы) 
/// </summary>
public const string cCdaOnkoInformationUsedEquipments = "CdaOnkoInformationUsedEquipments";
#endregion


#region Constructors

/// <summary>
/// Описание таблицы по умолчанию (AKUZ.CDA_ONKO_SECTION_INFORMATION)
/// </summary>
public const string ObjectDescription = "Дополнительные данные по протоколу инструментального исследования (онко)";
/// <summary>
/// Сущность (AKUZ.CDA_ONKO_SECTION_INFORMATION)
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_SECTION_INFORMATION";
/// <summary>
/// Кастомный конструктор
/// </summary>
public CDA_ONKO_SECTION_INFORMATION() : base("AKUZ.CDA_ONKO_SECTION_INFORMATION")
{
}

/// <summary>
/// Кастомный конструктор
/// </summary>
/// <param name="DataName">Имя описания данных</param>
protected CDA_ONKO_SECTION_INFORMATION(string DataName) : base(DataName)
{
}

/// <summary>
/// Конструктор объекта (использовать только в KernelGetObject)
/// </summary>
/// <param name="od">Description</param>
/// <param name="apartment">Квартира объекта</param>
/// <param name="pkValue">Ключ объекта</param>
protected CDA_ONKO_SECTION_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}

/// <summary>
/// Конструктор объека для механизма BinaryFormatter
/// </summary>
/// <param name="info">SerializationInfo</param>
/// <param name="context">StreamingContext</param>
protected CDA_ONKO_SECTION_INFORMATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
return new CDA_ONKO_SECTION_INFORMATION(od, apartment, pkValue);
}

/// <summary>
/// Псевдоконструктор (необходимо реализовать в производном объекте)
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
{
// Keeps this.DataName, so objects built with the protected DataName constructor yield objects with
// the same description.
return new CDA_ONKO_SECTION_INFORMATION(this.DataName);
}

#endregion


#region FieldsProperties

/// <summary>
/// Идентификатор записи в таблице CDA_ONKO_SECTION_INFORMATION
/// </summary>
public GuidField CdaOnkoSectionInformationID
{
get
{
// This is the only plain field. Everything else on this entity is a pointer or the equipment
// collection.
return ((GuidField)(this.Fields[aCdaOnkoSectionInformationID]));
}
}
#endregion


#region PointersProperties

/// <summary>
/// Сведения об изменениях, выявленных при осмотре (по классификации ЕСКЛП)
/// </summary>
public EHR_RUS_C42001 EhrRusC42001
{
get
{
// The referenced object comes back from Value. A null Value returns null, and a value of another
// type throws InvalidCastException.
return ((EHR_RUS_C42001)(this.Fields[pEhrRusC42001].Value));
}
set
{
this.Fields[pEhrRusC42001].Value = value;
}
}
/// <summary>
/// Влияние факта необходимости использования оборудования на сроки мероприятий по диагностике (лечению) при злокачественных новообразованиях
/// </summary>
public EHR_RUS_MAS7STEA9T EhrRusMas7stea9t
{
get
{
return ((EHR_RUS_MAS7STEA9T)(this.Fields[pEhrRusMas7stea9t].Value));
}
set
{
this.Fields[pEhrRusMas7stea9t].Value = value;
}
}
/// <summary>
/// Способы определения прогрессирования (или рецидива)
/// </summary>
public EHR_RUS_IGO9V4B7OL EhrRusIgo9v4b7ol
{
get
{
// The same pointer name and type also appear on CDA_ONKO_SECTION_EPICRISIS_DAILY.
return ((EHR_RUS_IGO9V4B7OL)(this.Fields[pEhrRusIgo9v4b7ol].Value));
}
set
{
this.Fields[pEhrRusIgo9v4b7ol].Value = value;
}
}
/// <summary>
/// Протокол инструментального исследования (онко)
/// </summary>
public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearchDocument
{
get
{
return ((CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)(this.Fields[pCdaOnkoInstrumentalResearchDocument].Value));
}
set
{
this.Fields[pCdaOnkoInstrumentalResearchDocument].Value = value;
}
}
#endregion


#region CollectionsProperties

/// <summary>
/// Используемое оборудование (лечебное/диагностическое/лабораторные анализаторы)
/// </summary>
public ChildList CdaOnkoInformationUsedEquipments
{
get
{
// InternalValidate casts every element to CDA_ONKO_INFORMATION_USED_EQUIPMENT, so only objects of
// that type belong here.
return ((ChildList)(this.Fields[cCdaOnkoInformationUsedEquipments]));
}
}
#endregion


/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="isNew">Создать новый объект</param>
/// <param name="apartment">Квартира для нового объекта</param>
/// <returns>объект</returns>
public static CDA_ONKO_SECTION_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
{
// A call with no arguments or with only a bool resolves here, so a bool can never be a primary
// key. With no apartment, BaseObject.GetInstance is used.
if (apartment == null)
return ((CDA_ONKO_SECTION_INFORMATION)(BaseObject.GetInstance(_Entity, isNew)));

return ((CDA_ONKO_SECTION_INFORMATION)(apartment.GetInstance(_Entity, isNew)));
}

/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="primaryKey">Первичный ключ</param>
/// <param name="apartment">Квартира для объекта с первичным ключом</param>
public static CDA_ONKO_SECTION_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
{
// GetInstance(null) resolves here with primaryKey null, because null does not convert to bool.
if (apartment == null)
return ((CDA_ONKO_SECTION_INFORMATION)(BaseObject.GetInstance(_Entity, primaryKey)));

return ((CDA_ONKO_SECTION_INFORMATION)(apartment.GetInstance(_Entity, primaryKey)));
}

/// <summary>
/// Возвращает путь к обязательным атрибутам объекта и всех дочерних объектов
/// </summary>
/// <param name="context">Тип контекста, для которого получаются обязательные атрибуты</param>
/// <returns>Путь к обязательным атрибутам</returns>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
{
// The base paths come first. The equipment paths are added only for validation, so other contexts
// get the base result unchanged.
PathsCollection retValue = base.GetRequiredAttributes(context);

if (context is ValidationContext)
{
// Requirements are looked up by entity name, so they cover every equipment element and are added
// even when the list is empty.
retValue.GetCollection(CDA_ONKO_SECTION_INFORMATION.sicCdaOnkoInformationUsedEquipments).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_INFORMATION_USED_EQUIPMENT._Entity, context));
}

return retValue;
}

/// <summary>
/// Реализация внутренней валидации объекта
/// </summary>
/// <param name="context">Контекст валидации</param>
protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
{
// Own errors come first, and equipment errors are joined after them.
ValidateErrorsCollection retValue = base.InternalValidate(context);
// foreach casts each element, so one of another type throws InvalidCastException. An empty list
// adds no error, so equipment is optional here.
foreach (CDA_ONKO_INFORMATION_USED_EQUIPMENT usedEquipment in this.CdaOnkoInformationUsedEquipments)
retValue.Join(usedEquipment.Validate(context));

return retValue;
}


}
}
