using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;


namespace AKUZ.Entities
{
/// <summary>
/// Последовательность обращений пациента в медицинские организации
/// </summary>
[System.Serializable]

public class CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG : AKUZDataObject
{


#region Constants
/// <summary>
/// Свойство, возвращающее путь к атрибуту CdaOnkoSectionPatientappealsmedorgID
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionPatientappealsmedorgID = new PriteTra.Expression.StepString("CdaOnkoSectionPatientappealsmedorgID");
/// <summary>
/// Свойство, возвращающее путь к указателю CdaOnkoNeglectedProtocolV4
/// </summary>
public static readonly PriteTra.Expression.StepString sipCdaOnkoNeglectedProtocolV4 = new PriteTra.Expression.StepString("CdaOnkoNeglectedProtocolV4");
/// <summary>
/// Свойство, возвращающее путь к связи CdaOnkoProc
/// </summary>
public static readonly PriteTra.Expression.StepString silCdaOnkoProc = new PriteTra.Expression.StepString("CdaOnkoProc");
/// <summary>
/// Свойство, возвращающее путь к коллекции CdaOnkoPatientappealsmedorgs
/// </summary>
public static readonly PriteTra.Expression.StepString sicCdaOnkoPatientappealsmedorgs = new PriteTra.Expression.StepString("CdaOnkoPatientappealsmedorgs");
#endregion
#region ColumnsName
/// <summary>
/// Имя поля CdaOnkoSectionPatientappealsmedorgID. Идентификатор записи в таблице CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG 
/// </summary>
public const string aCdaOnkoSectionPatientappealsmedorgID = "CdaOnkoSectionPatientappealsmedorgID";
#endregion
#region PointsName
/// <summary>
/// Имя указателя CdaOnkoNeglectedProtocolV4. Прогрессирование онкологического процесса  
/// </summary>
public const string pCdaOnkoNeglectedProtocolV4 = "CdaOnkoNeglectedProtocolV4";
#endregion
#region LinksName
/// <summary>
/// Имя связи CdaOnkoProc. Онкологический случай  
/// </summary>
public const string lCdaOnkoProc = "CdaOnkoProc";
#endregion
#region CollectionName
/// <summary>
/// Имя коллекции CdaOnkoPatientappealsmedorgs. Последовательность обращений пациента в медицинские организации 
/// </summary>
public const string cCdaOnkoPatientappealsmedorgs = "CdaOnkoPatientappealsmedorgs";
#endregion


#region Constructors

/// <summary>
/// Описание таблицы по умолчанию (AKUZ.CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)
/// </summary>
public const string ObjectDescription = "Последовательность обращений пациента в медицинские организации";
/// <summary>
/// Сущность (AKUZ.CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG";
/// <summary>
/// Кастомный конструктор
/// </summary>
public CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG() : base("AKUZ.CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG")
{
}

/// <summary>
/// Кастомный конструктор
/// </summary>
/// <param name="DataName">Имя описания данных</param>
protected CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG(string DataName) : base(DataName)
{
}

/// <summary>
/// Конструктор объекта (использовать только в KernelGetObject)
/// </summary>
/// <param name="od">Description</param>
/// <param name="apartment">Квартира объекта</param>
/// <param name="pkValue">Ключ объекта</param>
protected CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}

/// <summary>
/// Конструктор объека для механизма BinaryFormatter
/// </summary>
/// <param name="info">SerializationInfo</param>
/// <param name="context">StreamingContext</param>
protected CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
return new CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG(od, apartment, pkValue);
}

/// <summary>
/// Псевдоконструктор (необходимо реализовать в производном объекте)
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
{
// Keeps this.DataName, so objects built with the protected DataName constructor yield objects with
// the same description.
return new CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG(this.DataName);
}

#endregion


#region FieldsProperties

/// <summary>
/// Идентификатор записи в таблице CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG
/// </summary>
public GuidField CdaOnkoSectionPatientappealsmedorgID
{
get
{
return ((GuidField)(this.Fields[aCdaOnkoSectionPatientappealsmedorgID]));
}
}
#endregion


#region PointersProperties

/// <summary>
/// Прогрессирование онкологического процесса
/// </summary>
public CDA_ONKO_NEGLECTED_PROTOCOL_V4 CdaOnkoNeglectedProtocolV4
{
get
{
// A null Value returns null, and a value of another type throws InvalidCastException.
return ((CDA_ONKO_NEGLECTED_PROTOCOL_V4)(this.Fields[pCdaOnkoNeglectedProtocolV4].Value));
}
set
{
this.Fields[pCdaOnkoNeglectedProtocolV4].Value = value;
}
}
#endregion


#region LinksProperties

/// <summary>
/// Онкологический случай
/// </summary>
public CDA_ONKO_PROC CdaOnkoProc
{
get
{
// Kept under a link name (l prefix) rather than a pointer name, but read and written through Value
// in the same way.
return ((CDA_ONKO_PROC)(this.Fields[lCdaOnkoProc].Value));
}
set
{
this.Fields[lCdaOnkoProc].Value = value;
}
}
#endregion


#region CollectionsProperties

/// <summary>
/// Последовательность обращений пациента в медицинские организации
/// </summary>
public ChildList CdaOnkoPatientappealsmedorgs
{
get
{
// The required paths added in GetRequiredAttributes describe CDA_ONKO_PATIENTAPPEALSMEDORG, so
// elements are expected to be of that entity.
return ((ChildList)(this.Fields[cCdaOnkoPatientappealsmedorgs]));
}
}
#endregion


/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="isNew">Создать новый объект</param>
/// <param name="apartment">Квартира для нового объекта</param>
/// <returns>объект</returns>
public static CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG GetInstance(bool isNew = true, Apartment apartment = null)
{
// A call with no arguments or with only a bool resolves here, so a bool can never be a primary
// key.
if (apartment == null)
return ((CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(BaseObject.GetInstance(_Entity, isNew)));

return ((CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(apartment.GetInstance(_Entity, isNew)));
}

/// <summary>
/// Статический конструктор класса
/// </summary>
/// <param name="primaryKey">Первичный ключ</param>
/// <param name="apartment">Квартира для объекта с первичным ключом</param>
public static CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG GetInstance(object primaryKey, Apartment apartment = null)
{
// GetInstance(null) resolves here with primaryKey null, because null does not convert to bool.
if (apartment == null)
return ((CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(BaseObject.GetInstance(_Entity, primaryKey)));

return ((CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(apartment.GetInstance(_Entity, primaryKey)));
}

/// <summary>
/// Возвращает путь к обязательным атрибутам объекта и всех дочерних объектов
/// </summary>
/// <param name="context">Тип контекста, для которого получаются обязательные атрибуты</param>
/// <returns>Путь к обязательным атрибутам</returns>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
{
PathsCollection retValue = base.GetRequiredAttributes(context);

if (context is ValidationContext)
{
// Paths are looked up by entity name, so they apply to every element. The rule that the list must
// not be empty lives in InternalValidate, not here.
retValue.GetCollection(CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.sicCdaOnkoPatientappealsmedorgs).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_PATIENTAPPEALSMEDORG._Entity, context));
}

return retValue;
}

/// <summary>
/// Реализация внутренней валидации объекта
/// </summary>
/// <param name="context">Контекст валидации</param>
protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
{
// This object's own errors come from the base first, and the collection check below adds to the
// same result.
ValidateErrorsCollection retValue = base.InternalValidate(context);
// An empty list is an error keyed by this object and the collection path, with the text
// "Обязательное поле". At least one element is required, unlike the collections of the other
// sections. A non-empty list goes to the base Validate overload for that path.
if (this.CdaOnkoPatientappealsmedorgs.Count == 0)
retValue[this, CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.sicCdaOnkoPatientappealsmedorgs] = "Обязательное поле";
else
base.Validate(context, CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.sicCdaOnkoPatientappealsmedorgs, retValue);

// The result holds either the emptiness error or what base.Validate added for the elements, never
// both from this method.
return retValue;
}


}
}
