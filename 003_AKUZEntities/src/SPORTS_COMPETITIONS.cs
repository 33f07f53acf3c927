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
	/// Виды спорта объект.
	/// </summary>
	[Serializable]
	public class SPORTS_COMPETITIONS: AKUZDataObject
	{
      #region констант

      /// <summary>
      /// Имя поля SportsCompetitionsID
      /// </summary>
      public const String aSportsCompetitionsID = "SportsCompetitionsID";

      /// <summary>
      /// Имя поля Name
      /// </summary>
      public const String aName = "Name";

      /// <summary>
      /// Имя поля LeftIndex
      /// </summary>
      public const String aLeftIndex = "LeftIndex";

      /// <summary>
      /// Имя поля RightIndex
      /// </summary>
      public const String aRightIndex = "RightIndex";

      /// <summary>
      /// Имя поля TreeLevel
      /// </summary>
      public const String aTreeLevel = "TreeLevel";

      /// <summary>
      /// Имя поля ParentID
      /// </summary>
      public const String pParentID = "ParentID";

      /// <summary>
      /// Имя индекса Children
      /// </summary>
      public const String cChildren = "Children";

      #endregion

      /// <summary>
      /// Значение поля ОбъектОписание объекта
      /// </summary>
      public new const String ObjectDescription = "Виды спорта";

      /// <summary>
      /// The name of Entity.
      /// </summary>
      public new const String _Entity = "AKUZ.SPORTS_COMPETITIONS";

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      public SPORTS_COMPETITIONS()

         : base("AKUZ.SPORTS_COMPETITIONS")
      {
      }

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      /// <param name="DataName">Идентификатор внутреннего объекта</param>
      protected SPORTS_COMPETITIONS(String DataName)

         : base(DataName)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected SPORTS_COMPETITIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)

         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта при десериализации
      /// </summary>
      /// <param name="info">Данные сериализации</param>
      /// <param name="context">Контекст сериализации</param>
      protected SPORTS_COMPETITIONS(SerializationInfo info, StreamingContext context)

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
         // Framework factory for this entity. It must return SPORTS_COMPETITIONS so that the casts
         // in GetInstance and ParentID hold.
         return new SPORTS_COMPETITIONS(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         // Keeps this object's DataName for the new instance.
         return new SPORTS_COMPETITIONS(this.DataName);
      }

      #region Деривированные Properties

      /// <summary>
      /// Поле SportsCompetitionsID
      /// </summary>
      public GuidField SportsCompetitionsID
      {
         get
         {
            return (PriteTra.Common.Fields.GuidField)this.Fields[aSportsCompetitionsID];
         }
      }

      /// <summary>
      /// Вид спорта.
      /// Поле Name
      /// </summary>
      public StringField Name
      {
         get
         {
            return (PriteTra.Common.Fields.StringField)this.Fields[aName];
         }
      }

      /// <summary>
      /// Поле LeftIndex
      /// </summary>
      public IntField LeftIndex
      {
         get
         {
            // LeftIndex, RightIndex and TreeLevel are plain IntFields. This class computes none of
            // them and does nothing to keep them consistent with ParentID.
            return (PriteTra.Common.Fields.IntField)this.Fields[aLeftIndex];
         }
      }

      /// <summary>
      /// Поле RightIndex
      /// </summary>
      public IntField RightIndex
      {
         get
         {
            return (PriteTra.Common.Fields.IntField)this.Fields[aRightIndex];
         }
      }

      /// <summary>
      /// Поле TreeLevel
      /// </summary>
      public IntField TreeLevel
      {
         get
         {
            return (PriteTra.Common.Fields.IntField)this.Fields[aTreeLevel];
         }
      }

      /// <summary>
      /// Вышестоящий КФС.
      /// Поле ParentID
      /// </summary>
      public AKUZ.Entities.SPORTS_COMPETITIONS ParentID
      {
         get
         {
            // ParentID holds the parent SPORTS_COMPETITIONS object itself, not a key value. A
            // record with no parent reads back as null.
            return ( AKUZ.Entities.SPORTS_COMPETITIONS ) this.Fields[pParentID].Value;
         }
         set
         {
            // This setter writes only the ParentID field. It does not touch LeftIndex, RightIndex,
            // TreeLevel or Children.
            this.Fields[pParentID].Value = value;
         }
      }

      /// <summary>
      /// Индекс Нижестоящий КФС
      /// Индекс Children
      /// </summary>
      public PriteTra.Common.Collections.ChildList Children
      {
         get
         {
            // Child list under the Children index, holding the records placed beneath this one.
            return ( PriteTra.Common.Collections.ChildList ) this.Fields[cChildren];
         }
      }

      #endregion

      #region Статические методы

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_COMPETITIONS GetInstance(
         bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // With no apartment the object comes from BaseObject, otherwise from the given apartment.
         if (apartment == null)
            return (SPORTS_COMPETITIONS)BaseObject.GetInstance(SPORTS_COMPETITIONS._Entity, isNew);
         else
            return (SPORTS_COMPETITIONS)apartment.GetInstance(SPORTS_COMPETITIONS._Entity, isNew);
      }

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SPORTS_COMPETITIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null)
            return (SPORTS_COMPETITIONS)BaseObject.GetInstance(SPORTS_COMPETITIONS._Entity, primaryKey);
         else
            return (SPORTS_COMPETITIONS)apartment.GetInstance(SPORTS_COMPETITIONS._Entity, primaryKey);
      }

      #endregion

      #region Статические свойства

      /// <summary>
      /// Поле SportsCompetitionsID
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaSportsCompetitionsID = new PriteTra.Expression.StepString("SportsCompetitionsID");

      /// <summary>
      /// Вид спорта.
      /// Поле Name
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");

      /// <summary>
      /// Поле LeftIndex
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaLeftIndex = new PriteTra.Expression.StepString("LeftIndex");

      /// <summary>
      /// Поле RightIndex
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaRightIndex = new PriteTra.Expression.StepString("RightIndex");

      /// <summary>
      /// Поле TreeLevel
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString("TreeLevel");

      /// <summary>
      /// Вышестоящий КФС.
      /// Поле ParentID
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString("ParentID");

      /// <summary>
      /// Индекс Нижестоящий КФС
      /// Поле Children
      /// </summary>
      public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString("Children");

      #endregion
   }
}
