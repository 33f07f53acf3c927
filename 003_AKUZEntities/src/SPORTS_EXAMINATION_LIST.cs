using System;
using System.Data;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Список лиц на медосмотр от спортивных организаций объект.
	/// </summary>
	[Serializable]
	public class SPORTS_EXAMINATION_LIST: AKUZDataObject
	{
      #region констант

      /// <summary>
      /// Имя поля SportsExaminationListID
      /// </summary>
      public const String aSportsExaminationListID = "SportsExaminationListID";

      /// <summary>
      /// Имя поля CreationDate
      /// </summary>
      public const String aCreationDate = "CreationDate";

      /// <summary>
      /// Имя поля FinanceSource
      /// </summary>
      public const String chFinanceSource = "FinanceSource";

      /// <summary>
      /// Имя поля InspectionType
      /// </summary>
      public const String chInspectionType = "InspectionType";

      /// <summary>
      /// Имя поля ExaminationType
      /// </summary>
      public const String pExaminationType = "ExaminationType";

      /// <summary>
      /// Имя поля SportsOrganisation
      /// </summary>
      public const String pSportsOrganisation = "SportsOrganisation";

      /// <summary>
      /// Имя поля LpuMain
      /// </summary>
      public const String pLpuMain = "LpuMain";

      /// <summary>
      /// Имя поля SportsCompetition
      /// </summary>
      public const String pSportsCompetition = "SportsCompetition";

      /// <summary>
      /// Имя индекса SportsExaminationPatients
      /// </summary>
      public const String cSportsExaminationPatients = "SportsExaminationPatients";

      #endregion

      /// <summary>
      /// Значение поля ОбъектОписание объекта
      /// </summary>
      public new const String ObjectDescription = "Список лиц на медосмотр от спортивных организаций";

      /// <summary>
      /// The name of Entity.
      /// </summary>
      public new const String _Entity = "AKUZ.SPORTS_EXAMINATION_LIST";

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      public SPORTS_EXAMINATION_LIST()

         : base("AKUZ.SPORTS_EXAMINATION_LIST")
      {
      }

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      /// <param name="DataName">Идентификатор внутреннего объекта</param>
      protected SPORTS_EXAMINATION_LIST(String DataName)

         : base(DataName)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected SPORTS_EXAMINATION_LIST(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)

         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта при десериализации
      /// </summary>
      /// <param name="info">Данные сериализации</param>
      /// <param name="context">Контекст сериализации</param>
      protected SPORTS_EXAMINATION_LIST(SerializationInfo info, StreamingContext context)

         : base(info, context)
      {
      }

      /// <summary>
      /// Возвращает новый экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected override BaseObject KernelGetObject(
         PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
      {
         // Framework factory for this entity. It must return SPORTS_EXAMINATION_LIST so that the
         // casts in GetInstance hold.
         return new SPORTS_EXAMINATION_LIST(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         // Keeps this object's DataName for the new instance.
         return new SPORTS_EXAMINATION_LIST(this.DataName);
      }

      #region Деривированные Properties

      /// <summary>
      /// Поле SportsExaminationListID
      /// </summary>
      public GuidField SportsExaminationListID
      {
         get
         {
            return (PriteTra.Common.Fields.GuidField)this.Fields[aSportsExaminationListID];
         }
      }

      /// <summary>
      /// Дата.
      /// Поле CreationDate
      /// </summary>
      public DateTimeField CreationDate
      {
         get
         {
            return (PriteTra.Common.Fields.DateTimeField)this.Fields[aCreationDate];
         }
      }

      /// <summary>
      /// Источник финансирования.
      /// Поле FinanceSource
      /// </summary>
      public ChoiceField FinanceSource
      {
         get
         {
            return (PriteTra.Common.Fields.ChoiceField)this.Fields[chFinanceSource];
         }
      }

      /// <summary>
      /// Обязательные медицинские осмотры.
      /// Поле InspectionType
      /// </summary>
      public ChoiceField InspectionType
      {
         get
         {
            return (PriteTra.Common.Fields.ChoiceField)this.Fields[chInspectionType];
         }
      }

      /// <summary>
      /// Тип медосмотра.
      /// Поле ExaminationType
      /// </summary>
      public AKUZ.Entities.EXAMINATION_TYPE ExaminationType
      {
         get
         {
            return ( AKUZ.Entities.EXAMINATION_TYPE ) this.Fields[pExaminationType].Value;
         }
         set
         {
            this.Fields[pExaminationType].Value = value;
         }
      }

      /// <summary>
      /// Поле SportsOrganisation
      /// </summary>
      public AKUZ.Entities.SPORTS_ORGANISATION SportsOrganisation
      {
         get
         {
            return ( AKUZ.Entities.SPORTS_ORGANISATION ) this.Fields[pSportsOrganisation].Value;
         }
         set
         {
            this.Fields[pSportsOrganisation].Value = value;
         }
      }

      /// <summary>
      /// Поле LpuMain
      /// </summary>
      public LPU_MAIN LpuMain
      {
         get
         {
            // LpuMain is filled from LocalConfiguration when the object is initialised. A value
            // set here replaces that default.
            return ( LPU_MAIN ) this.Fields[pLpuMain].Value;
         }
         set
         {
            this.Fields[pLpuMain].Value = value;
         }
      }

      /// <summary>
      /// Поле SportsCompetition
      /// </summary>
      public AKUZ.Entities.SPORTS_COMPETITIONS SportsCompetition
      {
         get
         {
            return ( AKUZ.Entities.SPORTS_COMPETITIONS ) this.Fields[pSportsCompetition].Value;
         }
         set
         {
            this.Fields[pSportsCompetition].Value = value;
         }
      }

      /// <summary>
      /// Индекс Пациенты спортсмены
      /// Индекс SportsExaminationPatients
      /// </summary>
      public PriteTra.Common.Collections.ChildList SportsExaminationPatients
      {
         get
         {
            return ( PriteTra.Common.Collections.ChildList ) this.Fields[cSportsExaminationPatients];
         }
      }

      #endregion

      #region Статические методы

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_EXAMINATION_LIST GetInstance(
         bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // With no apartment the object comes from BaseObject, otherwise from the given apartment.
         // isNew defaults to true.
         if (apartment == null)
            return (SPORTS_EXAMINATION_LIST)BaseObject.GetInstance(SPORTS_EXAMINATION_LIST._Entity, isNew);
         else
            return (SPORTS_EXAMINATION_LIST)apartment.GetInstance(SPORTS_EXAMINATION_LIST._Entity, isNew);
      }

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_EXAMINATION_LIST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null)
            return (SPORTS_EXAMINATION_LIST)BaseObject.GetInstance(SPORTS_EXAMINATION_LIST._Entity, primaryKey);
         else
            return (SPORTS_EXAMINATION_LIST)apartment.GetInstance(SPORTS_EXAMINATION_LIST._Entity, primaryKey);
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Defaults for a new list are set after base.Initialize runs. FinanceSource,
      /// SportsOrganisation, SportsCompetition and ExaminationType are given no default here.
      /// </summary>
      protected override void Initialize()
      {
         base.Initialize();
         // A new list is tied to the LpuMain taken from LocalConfiguration.
         this.LpuMain = LocalConfiguration.LpuMain;
         // The creation date comes from LocalConfiguration.GetDateTime, not DateTime.Now.
         this.CreationDate.Value = LocalConfiguration.GetDateTime();
         // 1 equals _InspectionType._1, so a new list starts as Дополнительный, not Обязательный.
         this.InspectionType.Value = 1;
      }

      public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

         if (context is PriteTra.ValidationContext)
         {
            // ExaminationType is required only in a validation context. This matches the null
            // check in InternalValidate.
            paths.Add(sipExaminationType);
         }

         return paths;
      }

      protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
      {
         PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
         // A missing ExaminationType is reported under sipExaminationType, so the error is
         // attached to that field.
         if(this.ExaminationType == null)
         {
            errors[this, sipExaminationType] = "Тип медосмотра обязательное поле!";
         }

         return errors;
      }

      #endregion

      #region Статические свойства

      /// <summary>
      /// Поле SportsExaminationListID
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaSportsExaminationListID = new PriteTra.Expression.StepString("SportsExaminationListID");

      /// <summary>
      /// Дата.
      /// Поле CreationDate
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaCreationDate = new PriteTra.Expression.StepString("CreationDate");

      /// <summary>
      /// Источник финансирования.
      /// Поле FinanceSource
      /// </summary>
      public static readonly PriteTra.Expression.StepString sichFinanceSource = new PriteTra.Expression.StepString("FinanceSource");

      /// <summary>
      /// Обязательные медицинские осмотры.
      /// Поле InspectionType
      /// </summary>
      public static readonly PriteTra.Expression.StepString sichInspectionType = new PriteTra.Expression.StepString("InspectionType");

      /// <summary>
      /// Тип медосмотра.
      /// Поле ExaminationType
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipExaminationType = new PriteTra.Expression.StepString("ExaminationType");

      /// <summary>
      /// Поле SportsOrganisation
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipSportsOrganisation = new PriteTra.Expression.StepString("SportsOrganisation");

      /// <summary>
      /// Поле LpuMain
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");

      /// <summary>
      /// Поле SportsCompetition
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipSportsCompetition = new PriteTra.Expression.StepString("SportsCompetition");

      /// <summary>
      /// Индекс Пациенты спортсмены
      /// Поле SportsExaminationPatients
      /// </summary>
      public static readonly PriteTra.Expression.StepString sicSportsExaminationPatients = new PriteTra.Expression.StepString("SportsExaminationPatients");

      #endregion

      #region статическтй Types 

      /// <summary>
      /// Integer values of the FinanceSource choice field. Initialize sets none of them as a
      /// default.
      /// </summary>
      public static class _FinanceSource
      {
         // ФОМС
         public const int _0 = 0;
         // ФБ
         public const int _1 = 1;
         // платно / ОМС
         public const int _2 = 2;
      }

      /// <summary>
      /// Integer values of the InspectionType choice field. Initialize assigns 1 as the default.
      /// </summary>
      public static class _InspectionType
      {
         // Обязательный
         public const int _0 = 0;
         // Дополнительный
         public const int _1 = 1;
      }

      #endregion

	}
}
