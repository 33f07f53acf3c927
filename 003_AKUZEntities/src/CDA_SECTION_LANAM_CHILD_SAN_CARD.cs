using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

// /*<-- Пользовательский код после using (начало)
// Пользовательский код после using (конец)-->*/

namespace AKUZ.Entities

{
/// <summary>
/// Life history for a children's sanatorium card, with the text in LifeAnamnesis. It shares its
/// display name with CDA_SECTION_LANAM but is a separate entity with one parent,
/// CdaDocChildSanatoryCard. There is no validation override, so only the base rules apply.
/// </summary>
[Serializable()]
public class CDA_SECTION_LANAM_CHILD_SAN_CARD: AKUZDataObject
{
    #region constructor
    // /*<-- Пользовательский код конструктора 1 (начало)
        // Пользовательский код конструктора 1 (конец)-->*/
    //$ Конструктор экземпляра объекта.
    public CDA_SECTION_LANAM_CHILD_SAN_CARD()
        : base("AKUZ.CDA_SECTION_LANAM_CHILD_SAN_CARD")
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2 (начало)
        // Пользовательский код конструктора 2 (конец)-->*/
   }

    //$ Конструктор наследников.
   protected CDA_SECTION_LANAM_CHILD_SAN_CARD(string DataName)
        : base(DataName)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2a (начало)
        // Пользовательский код конструктора 2a (конец)-->*/
   }

    //$ Конструктор инстанса объекта
    protected CDA_SECTION_LANAM_CHILD_SAN_CARD(IObjectDescription od,  Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 3 (начало)
        // Пользовательский код конструктора 3 (конец)-->*/
   }

    //$ Конструктор для сериализации и десериализации
    protected CDA_SECTION_LANAM_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 4 (начало)
        // Пользовательский код конструктора 4 (конец)-->*/
   }

   //$-- Метод для создания инстанса объекта
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
   {
        // Keeps the concrete type for instances built from a description, apartment and key.
        return new CDA_SECTION_LANAM_CHILD_SAN_CARD( od, apartment, pkValue);
   }

    //$-- Метод для создания инстанса объекта
    protected override BaseObject KernelGetObject()
    {
        // Passes DataName on, so a subclass created through the protected constructor keeps its
        // own entity name.
        return new CDA_SECTION_LANAM_CHILD_SAN_CARD(base.DataName);
    }
    #endregion
    // /*<-- Пользовательский код области определения класса --> */
    #region EntityAttributes
    //$ Объектное поле LifeAnamnesis
    public StringField LifeAnamnesis { get { return (StringField)Fields[aLifeAnamnesis]; } }
    //$ Объектное поле CdaSectionLanamChildSanCardID
    public GuidField CdaSectionLanamChildSanCardID { get { return (GuidField)Fields[aCdaSectionLanamChildSanCardID]; } }
    #endregion
    #region EntityParents
    /// <summary>
    /// The setter writes the parent link field, and no check here requires the link.
    /// </summary>
    public CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard { get { return (CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value; } set { Fields[pCdaDocChildSanatoryCard].Value = value; } }
    #endregion

    #region Fields constants
    /// <summary>
    /// Fields is indexed by this string, so it must match the field name in the entity description.
    /// </summary>
    public const string aLifeAnamnesis = "LifeAnamnesis";
    public static readonly StepString siaLifeAnamnesis = new StepString(aLifeAnamnesis);

    public const string aCdaSectionLanamChildSanCardID = "CdaSectionLanamChildSanCardID";
    public static readonly StepString siaCdaSectionLanamChildSanCardID = new StepString(aCdaSectionLanamChildSanCardID);

    #endregion
    #region Parents constants
    public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";
    public static readonly StepString sipCdaDocChildSanatoryCard = new StepString(pCdaDocChildSanatoryCard);
    #endregion
    #region Children constants
    #endregion

    #region CreateInstance
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LANAM_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Without an apartment the base factory is used; with one, the object comes from that
        // apartment. The cast throws if the entity name yields another type.
        if(apartment == null)
            return (CDA_SECTION_LANAM_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_SECTION_LANAM_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);

    }
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LANAM_CHILD_SAN_CARD GetInstance(Object primaryKey, Apartment apartment = null)
    {
        // Loading by key follows the same apartment rule.
        if(apartment == null)
            return (CDA_SECTION_LANAM_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_SECTION_LANAM_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
    }


    #endregion

    #region OverrideMethods
    // /*<-- Пользовательский код области для переопределения методов класса --> */
    //$ Имя объекта
    public const string ObjectDescription = "Анамнез жизни";
    //$ Имя Entity объекта
    public const string _Entity = "AKUZ.CDA_SECTION_LANAM_CHILD_SAN_CARD";

    #region Проверки присутствия обязательных атрибутов
    #endregion

    // /*<-- Пользовательский код области для переопределения методов класса --> */
    #endregion
}
}
