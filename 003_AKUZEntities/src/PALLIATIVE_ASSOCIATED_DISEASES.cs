using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Сопутствующие заболевания в момент направления
  /// </summary>
  [Serializable]
  public class PALLIATIVE_ASSOCIATED_DISEASES : AKUZDataObject {
    /// <summary>
    /// No required attributes and no validation here, so Mkb and Diagnosis may both be left empty
    /// as far as this class is concerned.
    /// </summary>
    public PALLIATIVE_ASSOCIATED_DISEASES() : base(_Entity) {}
    protected PALLIATIVE_ASSOCIATED_DISEASES(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected PALLIATIVE_ASSOCIATED_DISEASES(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Deserialization needs this constructor on the concrete type.
    /// </summary>
    protected PALLIATIVE_ASSOCIATED_DISEASES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    /// <summary>
    /// Lets the base create this concrete class when loading by description and primary key.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new PALLIATIVE_ASSOCIATED_DISEASES(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new PALLIATIVE_ASSOCIATED_DISEASES(this.DataName);
    }
    #endregion
    #region property
    public GuidField PalliativeAssociatedDiseasesID {
      get { return (GuidField)this.Fields[aPalliativeAssociatedDiseasesID]; }
    }
    /// <summary>
    /// Mkb is a StringField, not a link to a code table, so this class does not enforce the form of
    /// the code. Diagnosis is likewise free text.
    /// </summary>
    public StringField Mkb {
      get { return (StringField)this.Fields[aMkb]; }
    }
    public StringField Diagnosis {
      get { return (StringField)this.Fields[aDiagnosis]; }
    }
    /// <summary>
    /// The getter casts the link's value. Anything other than a PALLIATIVE_REGISTRY_MANIPULATION or
    /// null throws InvalidCastException.
    /// </summary>
    public PALLIATIVE_REGISTRY_MANIPULATION PalliativeRegistryManipulation {
      get { return (PALLIATIVE_REGISTRY_MANIPULATION)this.Fields[pPalliativeRegistryManipulation].Value; }
      set { this.Fields[pPalliativeRegistryManipulation].Value = value; }
    }

    #endregion // property
    /// <summary>
    /// Создать экземпляр класса Сопутствующие заболевания в момент направления с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new PALLIATIVE_ASSOCIATED_DISEASES GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With a null apartment BaseObject creates the instance. Otherwise the given apartment does.
      if (apartment == null)
        return (PALLIATIVE_ASSOCIATED_DISEASES)BaseObject.GetInstance(PALLIATIVE_ASSOCIATED_DISEASES._Entity, isNew);
      else
        return (PALLIATIVE_ASSOCIATED_DISEASES)apartment.GetInstance(PALLIATIVE_ASSOCIATED_DISEASES._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Сопутствующие заболевания в момент направления по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new PALLIATIVE_ASSOCIATED_DISEASES GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PALLIATIVE_ASSOCIATED_DISEASES)BaseObject.GetInstance(PALLIATIVE_ASSOCIATED_DISEASES._Entity, primaryKey);
      else
        return (PALLIATIVE_ASSOCIATED_DISEASES)apartment.GetInstance(PALLIATIVE_ASSOCIATED_DISEASES._Entity, primaryKey);
    }
    #region константы
    #region имена аттрибутов
    /// <summary>
    /// имя/сокращение аттрибута "Идентификатор сопутствующих заболеваний"
    /// </summary>
    public const string aPalliativeAssociatedDiseasesID = "PalliativeAssociatedDiseasesID";
    /// <summary>
    /// имя/сокращение аттрибута "Код по МКБ"
    /// </summary>
    public const string aMkb = "Mkb";
    /// <summary>
    /// имя/сокращение аттрибута "Диагноз"
    /// </summary>
    public const string aDiagnosis = "Diagnosis";
    #endregion

    #region имена связей

    /// <summary>
    /// имя/сокращение связи "Информация проведённых манипуляций"
    /// </summary>
    public const string pPalliativeRegistryManipulation = "PalliativeRegistryManipulation";
    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Сопутствующие заболевания в момент направления";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.PALLIATIVE_ASSOCIATED_DISEASES";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    /// <summary>
    /// Элемент "Идентификатор сопутствующих заболеваний"
    /// </summary>
    public static readonly StepString siaPalliativeAssociatedDiseasesID = new StepString(aPalliativeAssociatedDiseasesID);
    /// <summary>
    /// Элемент "Код по МКБ"
    /// </summary>
    public static readonly StepString siaMkb = new StepString(aMkb);
    /// <summary>
    /// Элемент "Диагноз"
    /// </summary>
    public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
    /// <summary>
    /// Элемент Path "Информация проведённых манипуляций"
    /// </summary>
    public static readonly StepString sipPalliativeRegistryManipulation = new StepString("PalliativeRegistryManipulation");
    #endregion
  }
}
