using System;
using VCLib;
using VCLib.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Expressions;
using EHR.Entities;
using System.Collections.Generic;

namespace AKUZ.Entities
{
  /// <summary>
  /// Протокол осмотра врачом-специалистом (Прием врача-специалиста)
  /// </summary>
  [Serializable]
  public class CDA_DOCUMENT_DOCTOR_VISIT : CDA_DOCUMENT
  {
    #region Текстовые константы

    #region Поля

    /// <summary>
    /// Жалобы
    /// </summary>
    public const string aComplaints = "Complaints";
    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public const string aCdaDocumentDoctorVisitID = "CdaDocumentDoctorVisitID";
    #endregion

    #region Ссылки
    /// <summary>
    /// Контекстная запись
    /// </summary>
    public const string pCardNote = "CardNote";
    /// <summary>
    /// Секция информации о документе
    /// </summary>
    public const string lCdaSectionDocinfoDocvisit = "CdaSectionDocinfoDocvisit";
    /// <summary>
    /// Секция льгот
    /// </summary>
    public const string lCdaSectionBenefitsDocvisit = "CdaSectionBenefitsDocvisit";
    /// <summary>
    /// Секция анамнеза заболевания
    /// </summary>
    public const string lCdaSectionAnamDocvisit = "CdaSectionAnamDocvisit";
    /// <summary>
    /// Секция анамнеза жизни
    /// </summary>
    public const string lCdaSectionLanamDocvisit = "CdaSectionLanamDocvisit";
    /// <summary>
    /// Секция жизненно важных параметров
    /// </summary>
    public const string lCdaSectionVitalparamDocvisit = "CdaSectionVitalparamDocvisit";
    /// <summary>
    /// Секция информации об осмотрах
    /// </summary>
    public const string lCdaSectionExaminfoDocvisit = "CdaSectionExaminfoDocvisit";
    /// <summary>
    /// Секция информации о результатах шкал
    /// </summary>
    public const string lCdaSectionScoresDocvisit = "CdaSectionScoresDocvisit";
    /// <summary>
    /// Секция диагнозов и назначений лечения
    /// </summary>
    public const string lCdaSectionDgnMedicinalPrescriptions = "CdaSectionDgnMedicinalPrescriptions";
    /// <summary>
    /// Секция информации о проведенных диагностических исследованиях
    /// </summary>
    public const string lCdaSectionDispensobsDocvisit = "CdaSectionDispensobsDocvisit";
    /// <summary>
    /// Секция иммунопрофилактики
    /// </summary>
    public const string lCdaSectionImmDocvisit = "CdaSectionImmDocvisit";
    /// <summary>
    /// Секция информации о назначении вспомогательных репродуктивных технологий
    /// </summary>
    public const string lCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";
    /// <summary>
    /// Секция информации о родах
    /// </summary>
    public const string lCdaSectionLabodeliDocvisit = "CdaSectionLabodeliDocvisit";
    /// <summary>
    /// Секция выявленных заболеваний (Сформулированный диагноз) при приеме у врача-специалиста
    /// </summary>
    public const string lCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit";
    /// <summary>
    /// Секция связанных документов
    /// </summary>
    public const string lCdaSectionLinkdocsDocvisit = "CdaSectionLinkdocsDocvisit";
    #endregion

    #region Описания

    /// <summary>
    /// Описание объекта "Прием (осмотр) врача-специалиста"
    /// </summary>
    public const string ObjectDescription = "Прием (осмотр) врача-специалиста";

    /// <summary>
    /// Имя таблицы базы данных
    /// </summary>
    public new const string _Entity = "AKUZ.CDA_DOCUMENT_DOCTOR_VISIT";
    #endregion
    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_DOCUMENT_DOCTOR_VISIT()
      : base("AKUZ.CDA_DOCUMENT_DOCTOR_VISIT")
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="DataName">Имя таблицы базы данных</param>
    protected CDA_DOCUMENT_DOCTOR_VISIT(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Подразделение, к которому прикрепляется объект</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    protected CDA_DOCUMENT_DOCTOR_VISIT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CDA_DOCUMENT_DOCTOR_VISIT(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Виртуальное создание объекта по переданному описанию, имени таблицы и значению первичного ключа
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Подразделение, к которому будет привязан объект</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    /// <returns></returns>
    protected override BaseObject KernelGetObject(
      IObjectDescription od, Apartment apartment, object pkValue)
    {
      // The factory always builds this exact class, even when called on a derived type. A subclass
      // has to override both KernelGetObject methods, or it will get instances of this class back.
      return new CDA_DOCUMENT_DOCTOR_VISIT(od, apartment, pkValue);
    }

    /// <summary>
    /// Виртуальное создание объекта по описанию, имени таблицы базы данных и значению первичного ключа
    /// </summary>
    /// <returns></returns>
    protected override BaseObject KernelGetObject()
    {
      // The new object is given this instance's DataName rather than _Entity. An object created
      // through the DataName constructor thus keeps its own table name in the objects made from
      // it.
      return new CDA_DOCUMENT_DOCTOR_VISIT(this.DataName);
    }
    #endregion
    /// <summary>
    /// Жалобы
    /// </summary>
    public StringField Complaints
    {
      // Complaints and the record ID return the field object itself and have no setter, so values
      // are read and written through the field. The cast throws InvalidCastException if the field
      // stored under the name is of another type.
      get { return (StringField)Fields[aComplaints]; }
    }
    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public GuidField CdaDocumentDoctorVisitID
    {
      get { return (GuidField)Fields[aCdaDocumentDoctorVisitID]; }
    }
    /// <summary>
    /// Контекстная запись
    /// </summary>
    public CN_CDA_DOCUMENT_DOCTOR_VISIT CardNote
    {
      // The cast is applied to the field's value, so an unset reference reads as null rather than
      // throwing. The setter assigns the value to the field without any type check at this level.
      get { return (CN_CDA_DOCUMENT_DOCTOR_VISIT)Fields[pCardNote].Value; }
      set { Fields[pCardNote].Value = value; }
    }
    /// <summary>
    /// Секция информации о документе
    /// </summary>
    public CDA_SECTION_DOCINFO_DOCVISIT CdaSectionDocinfoDocvisit
    {
      // A section that has not been filled reads as null. InternalValidate uses that null to
      // report the section as missing when the section is one of the required six.
      get { return (CDA_SECTION_DOCINFO_DOCVISIT)Fields[lCdaSectionDocinfoDocvisit].Value; }
      set { Fields[lCdaSectionDocinfoDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция льгот
    /// </summary>
    public CDA_SECTION_BENEFITS_DOCVISIT CdaSectionBenefitsDocvisit
    {
      get { return (CDA_SECTION_BENEFITS_DOCVISIT)Fields[lCdaSectionBenefitsDocvisit].Value; }
      set { Fields[lCdaSectionBenefitsDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция анамнеза заболевания
    /// </summary>
    public CDA_SECTION_ANAM_DOCVISIT CdaSectionAnamDocvisit
    {
      get { return (CDA_SECTION_ANAM_DOCVISIT)Fields[lCdaSectionAnamDocvisit].Value; }
      set { Fields[lCdaSectionAnamDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция анамнеза жизни
    /// </summary>
    public CDA_SECTION_LANAM_DOCVISIT CdaSectionLanamDocvisit
    {
      get { return (CDA_SECTION_LANAM_DOCVISIT)Fields[lCdaSectionLanamDocvisit].Value; }
      set { Fields[lCdaSectionLanamDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция жизненно важных параметров
    /// </summary>
    public CDA_SECTION_VITALPARAM_DOCVISIT CdaSectionVitalparamDocvisit
    {
      get { return (CDA_SECTION_VITALPARAM_DOCVISIT)Fields[lCdaSectionVitalparamDocvisit].Value; }
      set { Fields[lCdaSectionVitalparamDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция информации об осмотрах
    /// </summary>
    public CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
    {
      get { return (CDA_SECTION_EXAMINFO_DOCVISIT)Fields[lCdaSectionExaminfoDocvisit].Value; }
      set { Fields[lCdaSectionExaminfoDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция информации о результатах шкал
    /// </summary>
    public CDA_SECTION_SCORES_DOCVISIT CdaSectionScoresDocvisit
    {
      get { return (CDA_SECTION_SCORES_DOCVISIT)Fields[lCdaSectionScoresDocvisit].Value; }
      set { Fields[lCdaSectionScoresDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция диагнозов и назначений лечения
    /// </summary>
    public CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS CdaSectionDgnMedicinalPrescriptions
    {
      get { return (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)Fields[lCdaSectionDgnMedicinalPrescriptions].Value; }
      set { Fields[lCdaSectionDgnMedicinalPrescriptions].Value = value; }
    }
    /// <summary>
    /// Секция информации о проведенных диагностических исследованиях
    /// </summary>
    public CDA_SECTION_DISPENSOBS_DOCVISIT CdaSectionDispensobsDocvisit
    {
      get { return (CDA_SECTION_DISPENSOBS_DOCVISIT)Fields[lCdaSectionDispensobsDocvisit].Value; }
      set { Fields[lCdaSectionDispensobsDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция иммунопрофилактики
    /// </summary>
    public CDA_SECTION_IMM_DOCVISIT CdaSectionImmDocvisit
    {
      get { return (CDA_SECTION_IMM_DOCVISIT)Fields[lCdaSectionImmDocvisit].Value; }
      set { Fields[lCdaSectionImmDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция информации о назначении вспомогательных репродуктивных технологий
    /// </summary>
    public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
    {
      get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)Fields[lCdaSectionAssistreptechDocvisit].Value; }
      set { Fields[lCdaSectionAssistreptechDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция информации о родах
    /// </summary>
    public CDA_SECTION_LABODELI_DOCVISIT CdaSectionLabodeliDocvisit
    {
      get { return (CDA_SECTION_LABODELI_DOCVISIT)Fields[lCdaSectionLabodeliDocvisit].Value; }
      set { Fields[lCdaSectionLabodeliDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция выявленных заболеваний (Сформулированный диагноз) при приеме у врача-специалиста
    /// </summary>
    public CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
    {
      get { return (CDA_SECTION_RESINFO_DOCVISIT)Fields[lCdaSectionResinfoDocvisit].Value; }
      set { Fields[lCdaSectionResinfoDocvisit].Value = value; }
    }
    /// <summary>
    /// Секция связанных документов
    /// </summary>
    public CDA_SECTION_LINKDOCS_DOCVISIT CdaSectionLinkdocsDocvisit
    {
      // The linked-documents section is optional: validation never checks it for null.
      get { return (CDA_SECTION_LINKDOCS_DOCVISIT)Fields[lCdaSectionLinkdocsDocvisit].Value; }
      set { Fields[lCdaSectionLinkdocsDocvisit].Value = value; }
    }
    /// <summary>
    /// Создать новый объект или загрузить из внутреннего кеша
    /// </summary>
    /// <param name="isNew">Новый</param>
    /// <param name="apartment">Подразделение, внутри которого производится загрузка или создание объекта</param>
    /// <returns>Экземпляр класса</returns>
    public static CDA_DOCUMENT_DOCTOR_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, the object comes from the static GetInstance of the base. With one, it
      // is created or loaded inside that apartment. Either way the result is cast to this class,
      // and the cast throws InvalidCastException if the object returned for _Entity is of another
      // type. The KernelGetObject overrides are what keep the two in line.
      if (apartment == null)
        return (CDA_DOCUMENT_DOCTOR_VISIT)GetInstance(
          _Entity, isNew);
      else
        return (CDA_DOCUMENT_DOCTOR_VISIT)apartment.GetInstance(
          _Entity, isNew);
    }
    /// <summary>
    /// Создать новый объект или загрузить из внутреннего кеша
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Подразделение, внутри которого производится загрузка или создание объекта</param>
    /// <returns>Экземпляр класса</returns>
    public static CDA_DOCUMENT_DOCTOR_VISIT GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // This overload takes a primary key. A bool argument binds to the isNew overload above
      // instead, because bool is a closer match than object. A key that happens to be a bool must
      // therefore be passed typed as object.
      if (apartment == null)
        return (CDA_DOCUMENT_DOCTOR_VISIT)GetInstance(
          _Entity, primaryKey);
      else
        return (CDA_DOCUMENT_DOCTOR_VISIT)apartment.GetInstance(
          _Entity, primaryKey);
    }
    #region Контексты условий обязательности

    /// <summary>
    /// Контекст условия обязательности секций документа
    /// </summary>
    public bool IsCdaSectionComplntsDocvisitCtx;

    #endregion
    #region Методы

    /// <summary>
    /// Сброс
    /// </summary>
    protected override void OnReset()
    {
      // Reset sets the flag back to false, so after any reset the six required-section checks in
      // InternalValidate run again. A caller that wants them skipped has to set the flag after the
      // reset, not before it.
      IsCdaSectionComplntsDocvisitCtx = false;
    }

    /// <summary>
    /// Получить условные атрибуты
    /// </summary>
    /// <param name="context">Контекст</param>
    /// <returns></returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection r = base.GetRequiredAttributes(context);
      // Required sections are added only for a ValidationContext. For any other kind of context
      // the caller gets the base collection unchanged. These six paths are the same six that
      // InternalValidate checks, and each error there is keyed by the same StepString. Adding or
      // removing a required section therefore means editing both methods together.
      if (context is ValidationContext)
      {
        r.Add(silCdaSectionDocinfoDocvisit);
        r.Add(silCdaSectionAnamDocvisit);
        r.Add(silCdaSectionLanamDocvisit);
        r.Add(silCdaSectionExaminfoDocvisit);
        r.Add(silCdaSectionDgnMedicinalPrescriptions);
        r.Add(silCdaSectionResinfoDocvisit);
      }
      return r;
    }

    /// <summary>
    /// Виртуальный метод проверки объекта на наличие ошибок
    /// </summary>
    /// <returns>Коллекция ошибок</returns>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Base errors are collected first, and the missing-section messages are added to the same
      // collection. One call therefore reports every empty required section at once rather than
      // stopping at the first. The message text is user-facing, so it names the section in words
      // rather than by its path.
      ValidateErrorsCollection retval = base.InternalValidate(context);
      // When IsCdaSectionComplntsDocvisitCtx is true, none of the six section checks below run,
      // and only the errors from the base validation are returned. The flag is not read by
      // GetRequiredAttributes, which still lists the same six paths under a ValidationContext. A
      // change to how the flag is used in one of these two methods should be weighed against the
      // other.
      if (!IsCdaSectionComplntsDocvisitCtx)
      {
        // Each check relies on an unfilled section reading as null. The property casts
        // Fields[...].Value, and a null reference casts to null without an exception. The other
        // eight links listed in CdaSectionsPaths, from CdaSectionBenefitsDocvisit to
        // CdaSectionLinkdocsDocvisit, are optional and are never checked here.
        if (CdaSectionDocinfoDocvisit == null)
          retval[this, silCdaSectionDocinfoDocvisit] = "Для формирования документа необходимо заполнить секцию \"Сведения о документе (Общие сведения)\"";
        if (CdaSectionAnamDocvisit == null)
          retval[this, silCdaSectionAnamDocvisit] = "Для формирования документа необходимо заполнить секцию \"Анамнез заболевания\"";
        if (CdaSectionLanamDocvisit == null)
          retval[this, silCdaSectionLanamDocvisit] = "Для формирования документа необходимо заполнить секцию \"Анамнез жизни\"";
        if (CdaSectionExaminfoDocvisit == null)
          retval[this, silCdaSectionExaminfoDocvisit] = "Для формирования документа необходимо заполнить секцию \"Осмотр врачей-специалистов\"";
        if (CdaSectionDgnMedicinalPrescriptions == null)
          retval[this, silCdaSectionDgnMedicinalPrescriptions] = "Для формирования документа необходимо заполнить секцию \"Диагнозы\"";
        if (CdaSectionResinfoDocvisit == null)
          retval[this, silCdaSectionResinfoDocvisit] = "Для формирования документа необходимо заполнить секцию \"Заключение\"";
      }

      return retval;
    }

    /// <summary>
    /// Пути к атрибутам объекта, который является ссылкой
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        // The list is built on first access and kept in the inherited cdaSectionsPaths field, and
        // later reads return that same instance. It holds every section link, required and
        // optional: fourteen entries here against six required. A new section link has to be added
        // here as well as to the constants, the property and the StepString list.
        if (cdaSectionsPaths == null)
        {
          // The cache field is written through o, which refers to this same instance, so the list
          // is stored on the object being read.
          CDA_DOCUMENT_DOCTOR_VISIT o = this;
          PathsList l = new PathsList();
          l.Add(silCdaSectionDocinfoDocvisit);
          l.Add(silCdaSectionBenefitsDocvisit);
          l.Add(silCdaSectionAnamDocvisit);
          l.Add(silCdaSectionLanamDocvisit);
          l.Add(silCdaSectionVitalparamDocvisit);
          l.Add(silCdaSectionExaminfoDocvisit);
          l.Add(silCdaSectionScoresDocvisit);
          l.Add(silCdaSectionDgnMedicinalPrescriptions);
          l.Add(silCdaSectionDispensobsDocvisit);
          l.Add(silCdaSectionImmDocvisit);
          l.Add(silCdaSectionAssistreptechDocvisit);
          l.Add(silCdaSectionLabodeliDocvisit);
          l.Add(silCdaSectionResinfoDocvisit);
          l.Add(silCdaSectionLinkdocsDocvisit);
          o.cdaSectionsPaths = l;
        }
        return cdaSectionsPaths;
      }
    }

    #endregion

    #region Константы строк

    /// <summary>
    /// Поле: Жалобы
    /// </summary>
    public static readonly StepString siaComplaints = new StepString("Complaints");
    /// <summary>
    /// Поле: Идентификатор записи
    /// </summary>
    public static readonly StepString siaCdaDocumentDoctorVisitID = new StepString("CdaDocumentDoctorVisitID");
    /// <summary>
    /// Ссылка: Контекстная запись
    /// </summary>
    public static readonly StepString sipCardNote = new StepString("CardNote");
    /// <summary>
    /// Ссылка: Секция информации о документе
    /// </summary>
    public static readonly StepString silCdaSectionDocinfoDocvisit = new StepString("CdaSectionDocinfoDocvisit");
    /// <summary>
    /// Ссылка: Секция льгот
    /// </summary>
    public static readonly StepString silCdaSectionBenefitsDocvisit = new StepString("CdaSectionBenefitsDocvisit");
    /// <summary>
    /// Ссылка: Секция анамнеза заболевания
    /// </summary>
    public static readonly StepString silCdaSectionAnamDocvisit = new StepString("CdaSectionAnamDocvisit");
    /// <summary>
    /// Ссылка: Секция анамнеза жизни
    /// </summary>
    public static readonly StepString silCdaSectionLanamDocvisit = new StepString("CdaSectionLanamDocvisit");
    /// <summary>
    /// Ссылка: Секция жизненно важных параметров
    /// </summary>
    public static readonly StepString silCdaSectionVitalparamDocvisit = new StepString("CdaSectionVitalparamDocvisit");
    /// <summary>
    /// Ссылка: Секция информации об осмотрах
    /// </summary>
    public static readonly StepString silCdaSectionExaminfoDocvisit = new StepString("CdaSectionExaminfoDocvisit");
    /// <summary>
    /// Ссылка: Секция информации о результатах шкал
    /// </summary>
    public static readonly StepString silCdaSectionScoresDocvisit = new StepString("CdaSectionScoresDocvisit");
    /// <summary>
    /// Ссылка: Секция диагнозов и назначений лечения
    /// </summary>
    public static readonly StepString silCdaSectionDgnMedicinalPrescriptions = new StepString("CdaSectionDgnMedicinalPrescriptions");
    /// <summary>
    /// Ссылка: Секция информации о проведенных диагностических исследованиях
    /// </summary>
    public static readonly StepString silCdaSectionDispensobsDocvisit = new StepString("CdaSectionDispensobsDocvisit");
    /// <summary>
    /// Ссылка: Секция иммунопрофилактики
    /// </summary>
    public static readonly StepString silCdaSectionImmDocvisit = new StepString("CdaSectionImmDocvisit");
    /// <summary>
    /// Ссылка: Секция информации о назначении вспомогательных репродуктивных технологий
    /// </summary>
    public static readonly StepString silCdaSectionAssistreptechDocvisit = new StepString("CdaSectionAssistreptechDocvisit");
    /// <summary>
    /// Ссылка: Секция информации о родах
    /// </summary>
    public static readonly StepString silCdaSectionLabodeliDocvisit = new StepString("CdaSectionLabodeliDocvisit");
    /// <summary>
    /// Ссылка: Секция выявленных заболеваний (Сформулированный диагноз) при приеме у врача-специалиста
    /// </summary>
    public static readonly StepString silCdaSectionResinfoDocvisit = new StepString("CdaSectionResinfoDocvisit");
    /// <summary>
    /// Ссылка: Секция связанных документов
    /// </summary>
    public static readonly StepString silCdaSectionLinkdocsDocvisit = new StepString("CdaSectionLinkdocsDocvisit");

    #endregion

  }

    /// <summary>
  /// Протокол патологоанатомического вскрытия
  /// </summary>
  [Serializable]
  public class CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY : CDA_DOCUMENT
  {
    #region Текстовые константы

    #region Поля

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public const string aCdaDocumentPathoanatomicAutopsyID = "CdaDocumentPathoanatomicAutopsyID";
    #endregion

    #region Ссылки
    /// <summary>
    /// Контекстная запись
    /// </summary>
    public const string pCardNote = "CardNote";
    /// <summary>
    /// Секция информации о документе
    /// </summary>
    public const string lCdaSectionDocinfoPathAutopsy = "CdaSectionDocinfoPathAutopsy";
    /// <summary>
    /// Секция информации об умершем
    /// </summary>
    public const string lCdaSectionDeadpatinfoPathAutopsy = "CdaSectionDeadpatinfoPathAutopsy";
    /// <summary>
    /// Секция диагнозов
    /// </summary>
    public const string lCdaSectionDgnPathAutopsy = "CdaSectionDgnPathAutopsy";
    /// <summary>
    /// Секция патолого-анатомического вскрытия
    /// </summary>
    public const string lCdaSectionAutopsyPathAutopsy = "CdaSectionAutopsyPathAutopsy";
    /// <summary>
    /// Секция патолого-анатомического диагноза (предварительный)
    /// </summary>
    public const string lCdaSectionPathanatdgnPathAutopsy = "CdaSectionPathanatdgnPathAutopsy";
    /// <summary>
    /// Секция заключения по результатам патолого-анатомического вскрытия
    /// </summary>
    public const string lCdaSectionAutopsyresinfoPathAutopsy = "CdaSectionAutopsyresinfoPathAutopsy";
    /// <summary>
    /// Секция связанных документов
    /// </summary>
    public const string lCdaSectionLinkdocsPathAutopsy = "CdaSectionLinkdocsPathAutopsy";
    #endregion

    #region Описания

    /// <summary>
    /// Описание объекта "Протокол патологоанатомического вскрытия"
    /// </summary>
    public const string ObjectDescription = "Протокол патологоанатомического вскрытия";

    /// <summary>
    /// Имя таблицы базы данных
    /// </summary>
    public new const string _Entity = "AKUZ.CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY";
    #endregion
    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY()
      : base("AKUZ.CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY")
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="DataName">Имя таблицы базы данных</param>
    protected CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Подразделение, к которому прикрепляется объект</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    protected CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Виртуальное создание объекта по переданному описанию, имени таблицы и значению первичного ключа
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Подразделение, к которому будет привязан объект</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    /// <returns></returns>
    protected override BaseObject KernelGetObject(
      IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Always builds this exact class, so a derived type must override this method to get
      // instances of its own type.
      return new CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY(od, apartment, pkValue);
    }

    /// <summary>
    /// Виртуальное создание объекта по описанию, имени таблицы базы данных и значению первичного ключа
    /// </summary>
    /// <returns></returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes this instance's DataName, not _Entity, so the table name chosen at construction
      // carries over to the new object.
      return new CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY(this.DataName);
    }
    #endregion
    /// <summary>
    /// Идентификатор записи
    /// </summary>
    public GuidField CdaDocumentPathoanatomicAutopsyID
    {
      // Returns the field object, not its value, and there is no setter. The cast throws if the
      // field under this name is not a GuidField.
      get { return (GuidField)Fields[aCdaDocumentPathoanatomicAutopsyID]; }
    }
    /// <summary>
    /// Контекстная запись
    /// </summary>
    public CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CardNote
    {
      // An unset reference reads as null, since a null value casts to null. A value of another
      // type throws InvalidCastException on read, not on write.
      get { return (CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCardNote].Value; }
      set { Fields[pCardNote].Value = value; }
    }
    /// <summary>
    /// Секция информации о документе
    /// </summary>
    public CDA_SECTION_DOCINFO_PATH_AUTOPSY CdaSectionDocinfoPathAutopsy
    {
      // A null here is what InternalValidate reports as the missing "Сведения о документе"
      // section.
      get { return (CDA_SECTION_DOCINFO_PATH_AUTOPSY)Fields[lCdaSectionDocinfoPathAutopsy].Value; }
      set { Fields[lCdaSectionDocinfoPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция информации об умершем
    /// </summary>
    public CDA_SECTION_DEADPATINFO_PATH_AUTOPSY CdaSectionDeadpatinfoPathAutopsy
    {
      // A null here is reported as the missing section about the deceased.
      get { return (CDA_SECTION_DEADPATINFO_PATH_AUTOPSY)Fields[lCdaSectionDeadpatinfoPathAutopsy].Value; }
      set { Fields[lCdaSectionDeadpatinfoPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция диагнозов
    /// </summary>
    public CDA_SECTION_DGN_PATH_AUTOPSY CdaSectionDgnPathAutopsy
    {
      get { return (CDA_SECTION_DGN_PATH_AUTOPSY)Fields[lCdaSectionDgnPathAutopsy].Value; }
      set { Fields[lCdaSectionDgnPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция патолого-анатомического вскрытия
    /// </summary>
    public CDA_SECTION_AUTOPSY_PATH_AUTOPSY CdaSectionAutopsyPathAutopsy
    {
      get { return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY)Fields[lCdaSectionAutopsyPathAutopsy].Value; }
      set { Fields[lCdaSectionAutopsyPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция патолого-анатомического диагноза (предварительный)
    /// </summary>
    public CDA_SECTION_PATHANATDGN_PATH_AUTOPSY CdaSectionPathanatdgnPathAutopsy
    {
      get { return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)Fields[lCdaSectionPathanatdgnPathAutopsy].Value; }
      set { Fields[lCdaSectionPathanatdgnPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция заключения по результатам патолого-анатомического вскрытия
    /// </summary>
    public CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY CdaSectionAutopsyresinfoPathAutopsy
    {
      // A null here is reported as a missing conclusion section; this link is one of the six that
      // are always required.
      get { return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY)Fields[lCdaSectionAutopsyresinfoPathAutopsy].Value; }
      set { Fields[lCdaSectionAutopsyresinfoPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Секция связанных документов
    /// </summary>
    public CDA_SECTION_LINKDOCS_PATH_AUTOPSY CdaSectionLinkdocsPathAutopsy
    {
      // The linked-documents section is the only link of this document that validation never
      // requires, so null is allowed.
      get { return (CDA_SECTION_LINKDOCS_PATH_AUTOPSY)Fields[lCdaSectionLinkdocsPathAutopsy].Value; }
      set { Fields[lCdaSectionLinkdocsPathAutopsy].Value = value; }
    }
    /// <summary>
    /// Создать новый объект или загрузить из внутреннего кеша
    /// </summary>
    /// <param name="isNew">Новый</param>
    /// <param name="apartment">Подразделение, внутри которого производится загрузка или создание объекта</param>
    /// <returns>Экземпляр класса</returns>
    public static CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With a null apartment the static base lookup is used; otherwise the apartment's own. The
      // cast throws InvalidCastException if _Entity yields an object of another type.
      if (apartment == null)
        return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)GetInstance(
          _Entity, isNew);
      else
        return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)apartment.GetInstance(
          _Entity, isNew);
    }
    /// <summary>
    /// Создать новый объект или загрузить из внутреннего кеша
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Подразделение, внутри которого производится загрузка или создание объекта</param>
    /// <returns>Экземпляр класса</returns>
    public static CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // A primary key that is a bool binds to the isNew overload, since bool is the closer match.
      // Such a key must be passed typed as object to reach this one.
      if (apartment == null)
        return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)GetInstance(
          _Entity, primaryKey);
      else
        return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)apartment.GetInstance(
          _Entity, primaryKey);
    }
    /// <summary>
    /// Определение комманд
    /// </summary>
    /// <param name="collection">Коллекция комманд</param>
    /// <param name="bo">Объект для которого необходимо добавить команду</param>
    /// <param name="context">Контекст</param>
    /// <param name="requestType">Тип запроса комманд</param>
    public override void DefineCommands(CommandCollection collection,
      BaseObject bo, string context, CommandsRequestType requestType)
    {
      // Only the autopsy protocol adds these three commands here, because the visit protocol does
      // not override DefineCommands. The create command starts a list-create process for DataName
      // rather than _Entity, so an object made through the DataName constructor creates rows under
      // that name. The last two string arguments name an assembly and an embedded icon resource in
      // it, so a moved or renamed icon must be changed here too.
      collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName,
        PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)),
        "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      // The delete command carries the Remove purpose and the "COMMAND_DELETE" key. The open
      // command that follows is made with CreateForObjectDefault and the Properties purpose, which
      // marks it as the object's default command rather than one among equals.
      collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName,
        "COMMAND_DELETE", ProcessCommandPurpose.Delete),
        "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
        PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
        ProcessCommandPurpose.Open),
        "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    #region Методы

    /// <summary>
    /// Получить условные атрибуты
    /// </summary>
    /// <param name="context">Контекст</param>
    /// <returns></returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection r = base.GetRequiredAttributes(context);
      // Required sections are added only for a ValidationContext, and other contexts get the base
      // collection as is. The six paths must match the six null checks in InternalValidate, since
      // each error is stored under the same StepString.
      if (context is ValidationContext)
      {
        r.Add(silCdaSectionDocinfoPathAutopsy);
        r.Add(silCdaSectionDeadpatinfoPathAutopsy);
        r.Add(silCdaSectionDgnPathAutopsy);
        r.Add(silCdaSectionAutopsyPathAutopsy);
        r.Add(silCdaSectionPathanatdgnPathAutopsy);
        r.Add(silCdaSectionAutopsyresinfoPathAutopsy);
      }
      return r;
    }

    /// <summary>
    /// Виртуальный метод проверки объекта на наличие ошибок
    /// </summary>
    /// <returns>Коллекция ошибок</returns>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection retval = base.InternalValidate(context);
      // Unlike the visit protocol, no context flag guards these checks, so all six sections are
      // required on every validation. Only CdaSectionLinkdocsPathAutopsy, the seventh entry in
      // CdaSectionsPaths, may be left empty.
      if (CdaSectionDocinfoPathAutopsy == null)
        retval[this, silCdaSectionDocinfoPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"";
      if (CdaSectionDeadpatinfoPathAutopsy == null)
        retval[this, silCdaSectionDeadpatinfoPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Информация об умершем\"";
      if (CdaSectionDgnPathAutopsy == null)
        retval[this, silCdaSectionDgnPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Диагнозы\"";
      if (CdaSectionAutopsyPathAutopsy == null)
        retval[this, silCdaSectionAutopsyPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Патолого-анатомическое вскрытие\"";
      if (CdaSectionPathanatdgnPathAutopsy == null)
        retval[this, silCdaSectionPathanatdgnPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Патолого-анатомический диагноз (предварительный)\"";
      if (CdaSectionAutopsyresinfoPathAutopsy == null)
        retval[this, silCdaSectionAutopsyresinfoPathAutopsy] = "Для формирования документа необходимо заполнить секцию \"Заключение по результатам патолого-анатомического вскрытия\"";

      return retval;
    }

    /// <summary>
    /// Пути к атрибутам объекта, который является ссылкой
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        // Built once per instance and cached in cdaSectionsPaths, later reads return the same
        // list. It holds all seven section links, six required and CdaSectionLinkdocsPathAutopsy
        // optional, in the order they are added.
        if (cdaSectionsPaths == null)
        {
          CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY o = this;
          PathsList l = new PathsList();
          l.Add(silCdaSectionDocinfoPathAutopsy);
          l.Add(silCdaSectionDeadpatinfoPathAutopsy);
          l.Add(silCdaSectionDgnPathAutopsy);
          l.Add(silCdaSectionAutopsyPathAutopsy);
          l.Add(silCdaSectionPathanatdgnPathAutopsy);
          l.Add(silCdaSectionAutopsyresinfoPathAutopsy);
          l.Add(silCdaSectionLinkdocsPathAutopsy);
          o.cdaSectionsPaths = l;
        }
        return cdaSectionsPaths;
      }
    }

    #endregion

    #region Константы строк

    /// <summary>
    /// Поле: Идентификатор записи
    /// </summary>
    public static readonly StepString siaCdaDocumentPathoanatomicAutopsyID = new StepString("CdaDocumentPathoanatomicAutopsyID");
    /// <summary>
    /// Ссылка: Контекстная запись
    /// </summary>
    public static readonly StepString sipCardNote = new StepString("CardNote");
    /// <summary>
    /// Ссылка: Секция информации о документе
    /// </summary>
    public static readonly StepString silCdaSectionDocinfoPathAutopsy = new StepString("CdaSectionDocinfoPathAutopsy");
    /// <summary>
    /// Ссылка: Секция информации об умершем
    /// </summary>
    public static readonly StepString silCdaSectionDeadpatinfoPathAutopsy = new StepString("CdaSectionDeadpatinfoPathAutopsy");
    /// <summary>
    /// Ссылка: Секция диагнозов
    /// </summary>
    public static readonly StepString silCdaSectionDgnPathAutopsy = new StepString("CdaSectionDgnPathAutopsy");
    /// <summary>
    /// Ссылка: Секция патолого-анатомического вскрытия
    /// </summary>
    public static readonly StepString silCdaSectionAutopsyPathAutopsy = new StepString("CdaSectionAutopsyPathAutopsy");
    /// <summary>
    /// Ссылка: Секция патолого-анатомического диагноза (предварительный)
    /// </summary>
    public static readonly StepString silCdaSectionPathanatdgnPathAutopsy = new StepString("CdaSectionPathanatdgnPathAutopsy");
    /// <summary>
    /// Ссылка: Секция заключения по результатам патолого-анатомического вскрытия
    /// </summary>
    public static readonly StepString silCdaSectionAutopsyresinfoPathAutopsy = new StepString("CdaSectionAutopsyresinfoPathAutopsy");
    /// <summary>
    /// Ссылка: Секция связанных документов
    /// </summary>
    public static readonly StepString silCdaSectionLinkdocsPathAutopsy = new StepString("CdaSectionLinkdocsPathAutopsy");

    #endregion

  }
}
