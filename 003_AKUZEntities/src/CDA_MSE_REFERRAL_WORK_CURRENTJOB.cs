using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на МСЭ (CDA). Выполняемая работа на момент направления на МСЭ
  /// </summary>
  [Serializable]
  public class CDA_MSE_REFERRAL_WORK_CURRENTJOB : AKUZDataObject {
    /// <summary>
    /// The public constructor binds to this class's _Entity name. The protected overload lets a
    /// caller supply another.
    /// </summary>
    public CDA_MSE_REFERRAL_WORK_CURRENTJOB() : base(_Entity) {}
    protected CDA_MSE_REFERRAL_WORK_CURRENTJOB(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected CDA_MSE_REFERRAL_WORK_CURRENTJOB(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Deserialization of this [Serializable] type goes through this constructor, which only
    /// forwards to the base.
    /// </summary>
    protected CDA_MSE_REFERRAL_WORK_CURRENTJOB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_MSE_REFERRAL_WORK_CURRENTJOB(od, apartment, pkValue);
    }
    /// <summary>
    /// A copy made here keeps this instance's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_MSE_REFERRAL_WORK_CURRENTJOB(this.DataName);
    }
    #endregion
    #region property
    public GuidField CdaMseReferralWorkCurrentjobID {
      get { return (GuidField)this.Fields[aCdaMseReferralWorkCurrentjobID]; }
    }
    /// <summary>
    /// Profession, Speciality and Post are plain strings. This class checks nothing about them
    /// beyond the emptiness and whitespace rules in InternalValidate.
    /// </summary>
    public StringField Profession {
      get { return (StringField)this.Fields[aProfession]; }
    }
    public StringField Speciality {
      get { return (StringField)this.Fields[aSpeciality]; }
    }
    public StringField Post {
      get { return (StringField)this.Fields[aPost]; }
    }
    public CDA_MSE_REFERRAL_SECTION_WORK CdaMseReferralSectionWork {
      get { return (CDA_MSE_REFERRAL_SECTION_WORK)this.Fields[pCdaMseReferralSectionWork].Value; }
      set { this.Fields[pCdaMseReferralSectionWork].Value = value; }
    }

    #endregion // property
    /// <summary>
    /// Создать экземпляр класса Направление на МСЭ (CDA). Выполняемая работа на момент направления на МСЭ с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new CDA_MSE_REFERRAL_WORK_CURRENTJOB GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, BaseObject creates the instance. With one, the instance belongs to that
      // apartment's scope.
      if (apartment == null)
        return (CDA_MSE_REFERRAL_WORK_CURRENTJOB)BaseObject.GetInstance(CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity, isNew);
      else
        return (CDA_MSE_REFERRAL_WORK_CURRENTJOB)apartment.GetInstance(CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Направление на МСЭ (CDA). Выполняемая работа на момент направления на МСЭ по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new CDA_MSE_REFERRAL_WORK_CURRENTJOB GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_MSE_REFERRAL_WORK_CURRENTJOB)BaseObject.GetInstance(CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity, primaryKey);
      else
        return (CDA_MSE_REFERRAL_WORK_CURRENTJOB)apartment.GetInstance(CDA_MSE_REFERRAL_WORK_CURRENTJOB._Entity, primaryKey);
    }

    /// <summary>
    /// Under a ValidationContext, Profession, Post and Speciality are added because
    /// InternalValidate reads all three. Other contexts get only the base list.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection pcResult = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        pcResult.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession);
        pcResult.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaPost);
        pcResult.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaSpeciality);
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

      // The three fields are alternatives. When all are empty there is one error, and it is
      // attached to Profession only, not to each field.
      if (this.Post.IsEmpty && this.Profession.IsEmpty && this.Speciality.IsEmpty) 
      {
        vecResult[this, CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession] = "Одно из трёх полей должно быть заполнено.";
      }
      else
      {
        // A whitespace-only value is not IsEmpty, so it counts as filled for the check above and
        // is rejected here instead. For example, Post "  " with the other two empty yields only
        // the Post error.
        if (!this.Post.IsEmpty && this.Post.Value.Trim() == string.Empty)
        {
           vecResult[this, CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaPost] = "Поле не может содержать только пробелы.";
        }
   
        // Each field is checked on its own, so two or three whitespace-only fields give one error
        // each.
        if (!this.Speciality.IsEmpty && this.Speciality.Value.Trim() == string.Empty)
        {
            vecResult[this, CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaSpeciality] = "Поле не может содержать только пробелы.";
        }
      
        if (!this.Profession.IsEmpty && this.Profession.Value.Trim() == string.Empty)
        {
          vecResult[this, CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession] = "Поле не может содержать только пробелы.";
        }
      }
      return vecResult;
    }
    
    
    #region константы
    #region имена аттрибутов
    /// <summary>
    /// имя/сокращение аттрибута "Уникальный идентификатор работы по профессии на момент направления на МСЭ"
    /// </summary>
    public const string aCdaMseReferralWorkCurrentjobID = "CdaMseReferralWorkCurrentjobID";
    /// <summary>
    /// имя/сокращение аттрибута "Профессия — краткое наименование выполняемой работы"
    /// </summary>
    public const string aProfession = "Profession";
    /// <summary>
    /// имя/сокращение аттрибута "Вид трудовой деятельности"
    /// </summary>
    public const string aSpeciality = "Speciality";
    /// <summary>
    /// имя/сокращение аттрибута "Должность"
    /// </summary>
    public const string aPost = "Post";
    #endregion

    #region имена связей

    /// <summary>
    /// имя/сокращение связи "Выполняемая работа"
    /// </summary>
    public const string pCdaMseReferralSectionWork = "CdaMseReferralSectionWork";
    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Направление на МСЭ (CDA). Выполняемая работа на момент направления на МСЭ";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_WORK_CURRENTJOB";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    /// <summary>
    /// Элемент "Уникальный идентификатор работы по профессии на момент направления на МСЭ"
    /// </summary>
    public static readonly StepString siaCdaMseReferralWorkCurrentjobID = new StepString(aCdaMseReferralWorkCurrentjobID);
    /// <summary>
    /// Элемент "Профессия — краткое наименование выполняемой работы"
    /// </summary>
    public static readonly StepString siaProfession = new StepString(aProfession);
    /// <summary>
    /// Элемент "Вид трудовой деятельности"
    /// </summary>
    public static readonly StepString siaSpeciality = new StepString(aSpeciality);
    /// <summary>
    /// Элемент "Должность"
    /// </summary>
    public static readonly StepString siaPost = new StepString(aPost);
    /// <summary>
    /// Элемент Path "Выполняемая работа"
    /// </summary>
    public static readonly StepString sipCdaMseReferralSectionWork = new StepString("CdaMseReferralSectionWork");
    #endregion
  }
}
