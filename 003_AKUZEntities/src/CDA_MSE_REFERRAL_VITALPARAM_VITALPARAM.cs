using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на МСЭ (CDA). Витальные параметры (устаревшая сущность, скоро будет удалена)
  /// </summary>
  [Serializable]
  public class CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM : AKUZDataObject {
    /// <summary>
    /// The public constructor binds the object to the _Entity description name. Subclasses pass
    /// their own name through the protected overload.
    /// </summary>
    public CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM() : base(_Entity) {}
    protected CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Deserialization calls this (info, context) constructor on the concrete type, so it must stay
    /// even though it only forwards to the base.
    /// </summary>
    protected CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    /// <summary>
    /// Lets the base build this concrete class when it materialises a record from a description and
    /// a primary key. Without the override, the base could not return the derived type.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      // Reuses this instance's DataName, so the new object keeps the description this one was
      // created with.
      return new CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM(this.DataName);
    }
    #endregion
    #region property
    public GuidField CdaMseReferralVitalparamVitalparamID {
      get { return (GuidField)this.Fields[aCdaMseReferralVitalparamVitalparamID]; }
    }
    public DateTimeField MeasurementDate {
      get { return (DateTimeField)this.Fields[aMeasurementDate]; }
    }
    public StringField Value {
      get { return (StringField)this.Fields[aValue]; }
    }
    /// <summary>
    /// InternalValidate tests this link for null before reading IdEHR or UnitCode, and new code
    /// should do the same.
    /// </summary>
    public EHR_RUS_672CB5S1Q8 VitalParamType {
      get { return (EHR_RUS_672CB5S1Q8)this.Fields[pVitalParamType].Value; }
      set { this.Fields[pVitalParamType].Value = value; }
    }
    public CDA_MSE_REFERRAL_SECTION_VITALPARAM CdaMseReferralSectionVitalparam {
      get { return (CDA_MSE_REFERRAL_SECTION_VITALPARAM)this.Fields[pCdaMseReferralSectionVitalparam].Value; }
      set { this.Fields[pCdaMseReferralSectionVitalparam].Value = value; }
    }
    public EHR_RUS_S0JLHGTLBJ MeasurementUnit {
      get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pMeasurementUnit].Value; }
      set { this.Fields[pMeasurementUnit].Value = value; }
    }

    #endregion // property
    /// <summary>
    /// Создать экземпляр класса Направление на МСЭ (CDA). Витальные параметры (устаревшая сущность, скоро будет удалена) с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to BaseObject's own lookup. Otherwise the instance is created
      // within the given apartment.
      if (apartment == null)
        return (CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM)BaseObject.GetInstance(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM._Entity, isNew);
      else
        return (CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM)apartment.GetInstance(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Направление на МСЭ (CDA). Витальные параметры (устаревшая сущность, скоро будет удалена) по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM)BaseObject.GetInstance(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM._Entity, primaryKey);
      else
        return (CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM)apartment.GetInstance(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM._Entity, primaryKey);
    }

    /// <summary>
    /// Under a ValidationContext this adds the paths InternalValidate reads: the type's IdEHR and
    /// UnitCode, the unit link and Value. Other contexts get only the base list.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection pcResult = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        // Two-step paths reach through the VitalParamType link to attributes of the linked type.
        pcResult.Add(new Path(new ILexem[] { CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.sipVitalParamType, EHR_RUS_672CB5S1Q8.siaIdEHR }));
        pcResult.Add(new Path(new ILexem[] { CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.sipVitalParamType, EHR_RUS_672CB5S1Q8.siaUnitCode }));
        pcResult.Add(new Path(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.sipMeasurementUnit));
        pcResult.Add(new Path(CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.siaValue));
      }

      return pcResult;
    }
   
    
    
    
    /// <summary>
    /// Список возможных ошибок
    /// </summary>
    /// <param name="context">Контекст, из которого вызывается валидация</param>
    /// <returns>Список ошибок</returns>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection vecResult = base.InternalValidate(context);

      // temp stays 0 when Value is empty. Every check that reads it first tests !Value.IsEmpty.
      decimal temp;
      temp = 0;
      // intTemp is set only by the Int32.TryParse for types 51, 54 and 55, and the length check
      // for 51 depends on that call running first. If the call is moved or removed, intTemp stays
      // 0 and every length is rejected.
      int intTemp = 0;
      // AllowDecimalPoint alone admits no sign, whitespace or group separator, so "-5" and " 70"
      // fail. Which decimal separator is accepted depends on the current culture. An empty Value
      // skips parsing and is not an error here.
      if ((this.Value.IsEmpty || decimal.TryParse(this.Value.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CurrentCulture, out temp)))
      {
        // Проверка на массу тела
        if (!this.Value.IsEmpty && this.VitalParamType != null && (this.VitalParamType.IdEHR.Value == 50))
        {
          // Body mass (IdEHR 50) must be above 500 and at most 300000. For example, 500 fails, 501
          // and 300000 pass, and 300001 fails. Fractions such as 500.5 pass.
          if ((temp <= 500) || (temp > 300000))
          {
            vecResult[this, CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.siaValue] = "Некорректное значение массы тела.";
          }
        }

        // Types 51, 54 and 55 must be whole numbers. A value like "175.0" passes the decimal parse
        // above but fails here.
        if ((!this.Value.IsEmpty && this.VitalParamType != null) && ((this.VitalParamType.IdEHR.Value == 51) || (this.VitalParamType.IdEHR.Value == 54) || (this.VitalParamType.IdEHR.Value == 55)))
        {
            // On failure TryParse sets intTemp to 0.
            if (!Int32.TryParse(this.Value.Value, out intTemp))
            {
                vecResult[this, CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.siaValue] = "Значение должно быть целым числом!";
            }
        }

         // Проверка на длину тела
        if (!this.Value.IsEmpty && this.VitalParamType != null && (this.VitalParamType.IdEHR.Value == 51))
        {
            // Body length (IdEHR 51) must be 1 to 300. After a non-integer value intTemp is 0, so
            // this check also fires on the same field after the integer error.
            if ((intTemp <= 0) || (intTemp > 300))
            {
               vecResult[this, CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.siaValue] = "Некорректное значение длины тела.";
            }
        }

      }
      else
      {
        // Reached only for a non-empty Value that decimal.TryParse rejects. The mass, integer and
        // length checks are then skipped.
        vecResult[this, CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.siaValue] = "Значение должно быть числом!";
      }

      // This runs whatever the value checks found. A type whose UnitCode is set demands a linked
      // MeasurementUnit, even when Value is empty.
      if (this.VitalParamType != null && !this.VitalParamType.UnitCode.IsNull && this.MeasurementUnit == null)
      {
        vecResult[this, CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM.sipMeasurementUnit] = "Для данного типа витального параметра требуется единица измерения";
      }


      return vecResult;
    }
    
    
    
    
    
    #region константы
    #region имена аттрибутов
    /// <summary>
    /// имя/сокращение аттрибута "Уникальный идентификатор (ИД) параметра физиологического показателя (витального)"
    /// </summary>
    public const string aCdaMseReferralVitalparamVitalparamID = "CdaMseReferralVitalparamVitalparamID";
    /// <summary>
    /// имя/сокращение аттрибута "Дата и время измерения витального показателя"
    /// </summary>
    public const string aMeasurementDate = "MeasurementDate";
    /// <summary>
    /// имя/сокращение аттрибута "Значение измерения"
    /// </summary>
    public const string aValue = "Value";
    /// <summary>
    /// имя/сокращение аттрибута "Масса при рождении"
    /// </summary>
    public const string aBirthWeight = "BirthWeight";
    #endregion

    #region имена связей

    /// <summary>
    /// имя/сокращение связи "Тип витального параметра (Справочник)"
    /// </summary>
    public const string pVitalParamType = "VitalParamType";
    /// <summary>
    /// имя/сокращение связи "Витальные параметры"
    /// </summary>
    public const string pCdaMseReferralSectionVitalparam = "CdaMseReferralSectionVitalparam";
    /// <summary>
    /// имя/сокращение связи "Единица измерения витального показателя"
    /// </summary>
    public const string pMeasurementUnit = "MeasurementUnit";
    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Направление на МСЭ (CDA). Витальные параметры (устаревшая сущность, скоро будет удалена)";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_VITALPARAM_VITALPARAM";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    /// <summary>
    /// Элемент "Уникальный идентификатор (ИД) параметра физиологического показателя (витального)"
    /// </summary>
    public static readonly StepString siaCdaMseReferralVitalparamVitalparamID = new StepString(aCdaMseReferralVitalparamVitalparamID);
    /// <summary>
    /// Элемент "Дата и время измерения витального показателя"
    /// </summary>
    public static readonly StepString siaMeasurementDate = new StepString(aMeasurementDate);
    /// <summary>
    /// Элемент "Значение измерения"
    /// </summary>
    public static readonly StepString siaValue = new StepString(aValue);
    /// <summary>
    /// Элемент "Масса при рождении"
    /// </summary>
    public static readonly StepString siaBirthWeight = new StepString(aBirthWeight);
    /// <summary>
    /// Элемент Path "Тип витального параметра"
    /// </summary>
    public static readonly StepString sipVitalParamType = new StepString("VitalParamType");
    /// <summary>
    /// Элемент Path "Витальные параметры"
    /// </summary>
    public static readonly StepString sipCdaMseReferralSectionVitalparam = new StepString("CdaMseReferralSectionVitalparam");
    /// <summary>
    /// Элемент Path "Единица измерения витального показателя"
    /// </summary>
    public static readonly StepString sipMeasurementUnit = new StepString("MeasurementUnit");
    #endregion
  }
}
