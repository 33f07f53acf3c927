using System;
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
	/// Спортивно-массовое мероприятие объект.
	/// </summary>
	[Serializable]
	public class SPORTS_ACTIVITY: AKUZDataObject
	{
      #region констант

      /// <summary>
      /// Имя поля SportsActivityID
      /// </summary>
      public const String aSportsActivityID = "SportsActivityID";

      /// <summary>
      /// Имя поля PeopleCount
      /// </summary>
      public const String aPeopleCount = "PeopleCount";

      /// <summary>
      /// Имя поля ActivityDate
      /// </summary>
      public const String aActivityDate = "ActivityDate";

      /// <summary>
      /// Имя поля ActivityType
      /// </summary>
      public const String chActivityType = "ActivityType";

      /// <summary>
      /// Имя индекса SportsMedicalEvents
      /// </summary>
      public const String cSportsMedicalEvents = "SportsMedicalEvents";

      #endregion

      /// <summary>
      /// Значение поля ОбъектОписание объекта
      /// </summary>
      public new const String ObjectDescription = "Спортивно-массовое мероприятие";

      /// <summary>
      /// The name of Entity.
      /// </summary>
      public new const String _Entity = "AKUZ.SPORTS_ACTIVITY";

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      public SPORTS_ACTIVITY()

         : base("AKUZ.SPORTS_ACTIVITY")
      {
      }

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      /// <param name="DataName">Идентификатор внутреннего объекта</param>
      protected SPORTS_ACTIVITY(String DataName)

         : base(DataName)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected SPORTS_ACTIVITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)

         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта при десериализации
      /// </summary>
      /// <param name="info">Данные сериализации</param>
      /// <param name="context">Контекст сериализации</param>
      protected SPORTS_ACTIVITY(SerializationInfo info, StreamingContext context)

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
         // Framework factory for this entity. It must return SPORTS_ACTIVITY so that the casts in
         // GetInstance hold.
         return new SPORTS_ACTIVITY(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         // Keeps this object's DataName for the new instance.
         return new SPORTS_ACTIVITY(this.DataName);
      }

      #region Деривированные Properties

      /// <summary>
      /// Первичный ключ.
      /// Поле SportsActivityID
      /// </summary>
      public GuidField SportsActivityID
      {
         get
         {
            return (PriteTra.Common.Fields.GuidField)this.Fields[aSportsActivityID];
         }
      }

      /// <summary>
      /// Количество человек.
      /// Поле PeopleCount
      /// </summary>
      public IntField PeopleCount
      {
         get
         {
            // PeopleCount is a plain IntField. Nothing in this class rejects zero or negative
            // counts.
            return (PriteTra.Common.Fields.IntField)this.Fields[aPeopleCount];
         }
      }

      /// <summary>
      /// Дата проведения.
      /// Поле ActivityDate
      /// </summary>
      public DateTimeField ActivityDate
      {
         get
         {
            return (PriteTra.Common.Fields.DateTimeField)this.Fields[aActivityDate];
         }
      }

      /// <summary>
      /// Тип проведения.
      /// Поле ActivityType
      /// </summary>
      public ChoiceField ActivityType
      {
         get
         {
            // ActivityType is a choice field whose integer values are listed in _ActivityType.
            return (PriteTra.Common.Fields.ChoiceField)this.Fields[chActivityType];
         }
      }

      /// <summary>
      /// Индекс Индекс по полю SportsMedicalEvents
      /// Индекс SportsMedicalEvents
      /// </summary>
      public PriteTra.Common.Collections.ChildList SportsMedicalEvents
      {
         get
         {
            // Child list under the SportsMedicalEvents index, read from Fields on each get.
            return ( PriteTra.Common.Collections.ChildList ) this.Fields[cSportsMedicalEvents];
         }
      }

      #endregion

      #region Статические методы

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_ACTIVITY GetInstance(
         bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // With no apartment the object comes from BaseObject, otherwise from the given apartment.
         // A call with no arguments asks for a new object.
         if (apartment == null)
            return (SPORTS_ACTIVITY)BaseObject.GetInstance(SPORTS_ACTIVITY._Entity, isNew);
         else
            return (SPORTS_ACTIVITY)apartment.GetInstance(SPORTS_ACTIVITY._Entity, isNew);
      }

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_ACTIVITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null)
            return (SPORTS_ACTIVITY)BaseObject.GetInstance(SPORTS_ACTIVITY._Entity, primaryKey);
         else
            return (SPORTS_ACTIVITY)apartment.GetInstance(SPORTS_ACTIVITY._Entity, primaryKey);
      }

      #endregion

      #region Статические свойства

      /// <summary>
      /// Первичный ключ.
      /// Поле SportsActivityID
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaSportsActivityID = new PriteTra.Expression.StepString("SportsActivityID");

      /// <summary>
      /// Количество человек.
      /// Поле PeopleCount
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaPeopleCount = new PriteTra.Expression.StepString("PeopleCount");

      /// <summary>
      /// Дата проведения.
      /// Поле ActivityDate
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaActivityDate = new PriteTra.Expression.StepString("ActivityDate");

      /// <summary>
      /// Тип проведения.
      /// Поле ActivityType
      /// </summary>
      public static readonly PriteTra.Expression.StepString sichActivityType = new PriteTra.Expression.StepString("ActivityType");

      /// <summary>
      /// Индекс Индекс по полю SportsMedicalEvents
      /// Поле SportsMedicalEvents
      /// </summary>
      public static readonly PriteTra.Expression.StepString sicSportsMedicalEvents = new PriteTra.Expression.StepString("SportsMedicalEvents");

      #endregion

      #region статическтй Types 

      /// <summary>
      /// Integer values of the ActivityType choice field. Compare ActivityType.Value with these
      /// constants rather than bare numbers. Only 0, 1 and 2 are declared.
      /// </summary>
      public static class _ActivityType
      {
         public const int _0 = 0;
         public const int _1 = 1;
         public const int _2 = 2;
      }

      #endregion

	}
}
