using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Медицинская документация
  /// </summary>
  [Serializable]
  public class CN_CDA_MSE_REFERRAL : CARD_NOTE {
    /// <summary>
    /// A card note whose only own member is the link to the CDA referral document. Everything else
    /// comes from CARD_NOTE. This constructor binds the note to its _Entity name.
    /// </summary>
    public CN_CDA_MSE_REFERRAL() : base(_Entity) {}
    protected CN_CDA_MSE_REFERRAL(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected CN_CDA_MSE_REFERRAL(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Needed for deserialization of this [Serializable] type.
    /// </summary>
    protected CN_CDA_MSE_REFERRAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CN_CDA_MSE_REFERRAL(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new CN_CDA_MSE_REFERRAL(this.DataName);
    }
    #endregion
    #region property
    /// <summary>
    /// The getter casts the stored link value. Anything other than a CDA_MSE_REFERRAL or null in
    /// this link throws InvalidCastException.
    /// </summary>
    public CDA_MSE_REFERRAL CdaDocument {
      get { return (CDA_MSE_REFERRAL)this.Fields[lCdaDocument].Value; }
      set { this.Fields[lCdaDocument].Value = value; }
    }

    #endregion // property
    /// <summary>
    /// Создать экземпляр класса Медицинская документация с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new CN_CDA_MSE_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses BaseObject's lookup; otherwise the given apartment creates the note.
      // If either returns another type, the cast throws.
      if (apartment == null)
        return (CN_CDA_MSE_REFERRAL)BaseObject.GetInstance(CN_CDA_MSE_REFERRAL._Entity, isNew);
      else
        return (CN_CDA_MSE_REFERRAL)apartment.GetInstance(CN_CDA_MSE_REFERRAL._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Медицинская документация по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new CN_CDA_MSE_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CN_CDA_MSE_REFERRAL)BaseObject.GetInstance(CN_CDA_MSE_REFERRAL._Entity, primaryKey);
      else
        return (CN_CDA_MSE_REFERRAL)apartment.GetInstance(CN_CDA_MSE_REFERRAL._Entity, primaryKey);
    }
    #region константы
    #region имена аттрибутов
    #endregion

    #region имена связей

    /// <summary>
    /// имя/сокращение связи "Направление на МСЭ (CDA)"
    /// </summary>
    public const string lCdaDocument = "CdaDocument";
    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Медицинская документация";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.CN_CDA_MSE_REFERRAL";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    /// <summary>
    /// Элемент Path "Направление на МСЭ (CDA)"
    /// </summary>
    public static readonly StepString silCdaDocument = new StepString("CdaDocument");
    #endregion
  }
}
