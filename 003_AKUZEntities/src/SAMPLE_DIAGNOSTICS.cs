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
	/// Образец для исследования объект.
	/// </summary>
	[Serializable]
	public class SAMPLE_DIAGNOSTICS: AKUZDataObject
	{
      #region констант

      /// <summary>
      /// Имя поля SampleDiagnosticsID
      /// </summary>
      public const String aSampleDiagnosticsID = "SampleDiagnosticsID";

      /// <summary>
      /// Имя поля Name
      /// </summary>
      public const String aName = "Name";

      /// <summary>
      /// Имя поля Code
      /// </summary>
      public const String aCode = "Code";

      /// <summary>
      /// Имя поля MedicalServiceSampleLinkMedicament
      /// </summary>
      public const String pMedicalServiceSampleLinkMedicament = "MedicalServiceSampleLinkMedicament";

      /// <summary>
      /// Имя индекса ResearchSampless
      /// </summary>
      public const String cResearchSampless = "ResearchSampless";

      /// <summary>
      /// Имя индекса MedicalServiceSampleLinkMedicaments
      /// </summary>
      public const String cMedicalServiceSampleLinkMedicaments = "MedicalServiceSampleLinkMedicaments";

      #endregion

      /// <summary>
      /// Значение поля ОбъектОписание объекта
      /// </summary>
      public new const String ObjectDescription = "Образец для исследования";

      /// <summary>
      /// The name of Entity.
      /// </summary>
      public new const String _Entity = "AKUZ.SAMPLE_DIAGNOSTICS";

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      public SAMPLE_DIAGNOSTICS()

         : base("AKUZ.SAMPLE_DIAGNOSTICS")
      {
      }

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      /// <param name="DataName">Идентификатор внутреннего объекта</param>
      protected SAMPLE_DIAGNOSTICS(String DataName)

         : base(DataName)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected SAMPLE_DIAGNOSTICS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)

         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта при десериализации
      /// </summary>
      /// <param name="info">Данные сериализации</param>
      /// <param name="context">Контекст сериализации</param>
      protected SAMPLE_DIAGNOSTICS(SerializationInfo info, StreamingContext context)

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
         // Framework factory for this entity. It must return SAMPLE_DIAGNOSTICS so that the casts
         // in GetInstance hold for loaded samples.
         return new SAMPLE_DIAGNOSTICS(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         // Keeps this object's DataName, so a derived entity name survives the copy.
         return new SAMPLE_DIAGNOSTICS(this.DataName);
      }

      #region Деривированные Properties

      /// <summary>
      /// Поле SampleDiagnosticsID
      /// </summary>
      public GuidField SampleDiagnosticsID
      {
         get
         {
            // Field getters return the field object, not its value. Callers read and write through
            // Value and test IsNull on it.
            return (PriteTra.Common.Fields.GuidField)this.Fields[aSampleDiagnosticsID];
         }
      }

      /// <summary>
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
      /// Поле Code
      /// </summary>
      public StringField Code
      {
         get
         {
            return (PriteTra.Common.Fields.StringField)this.Fields[aCode];
         }
      }

      /// <summary>
      /// Индекс Исследования
      /// Индекс ResearchSampless
      /// </summary>
      public PriteTra.Common.Collections.ChildList ResearchSampless
      {
         get
         {
            // Child list under the ResearchSampless index. It is fetched from Fields on every get,
            // and nothing here caches it.
            return ( PriteTra.Common.Collections.ChildList ) this.Fields[cResearchSampless];
         }
      }

      /// <summary>
      /// Индекс Скорректированные эл-ты модели услуг
      /// Индекс MedicalServiceSampleLinkMedicaments
      /// </summary>
      public PriteTra.Common.Collections.ChildList MedicalServiceSampleLinkMedicaments
      {
         get
         {
            // Child list under the MedicalServiceSampleLinkMedicaments index, fetched from Fields
            // the same way as ResearchSampless.
            return ( PriteTra.Common.Collections.ChildList ) this.Fields[cMedicalServiceSampleLinkMedicaments];
         }
      }

      #endregion

      #region Статические методы

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SAMPLE_DIAGNOSTICS GetInstance(
         bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // isNew is passed through unchanged. A null apartment falls back to
         // BaseObject.GetInstance.
         if (apartment == null)
            return (SAMPLE_DIAGNOSTICS)BaseObject.GetInstance(SAMPLE_DIAGNOSTICS._Entity, isNew);
         else
            return (SAMPLE_DIAGNOSTICS)apartment.GetInstance(SAMPLE_DIAGNOSTICS._Entity, isNew);
      }

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static SAMPLE_DIAGNOSTICS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         // Lookup by primary key. A null result casts to null; an object of another type makes the
         // cast throw InvalidCastException.
         if (apartment == null)
            return (SAMPLE_DIAGNOSTICS)BaseObject.GetInstance(SAMPLE_DIAGNOSTICS._Entity, primaryKey);
         else
            return (SAMPLE_DIAGNOSTICS)apartment.GetInstance(SAMPLE_DIAGNOSTICS._Entity, primaryKey);
      }

      #endregion

      #region Статические свойства

      /// <summary>
      /// Поле SampleDiagnosticsID
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaSampleDiagnosticsID = new PriteTra.Expression.StepString("SampleDiagnosticsID");

      /// <summary>
      /// Поле Name
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");

      /// <summary>
      /// Поле Code
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");

      /// <summary>
      /// Поле MedicalServiceSampleLinkMedicament
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipMedicalServiceSampleLinkMedicament = new PriteTra.Expression.StepString("MedicalServiceSampleLinkMedicament");

      /// <summary>
      /// Индекс Исследования
      /// Поле ResearchSampless
      /// </summary>
      public static readonly PriteTra.Expression.StepString sicResearchSampless = new PriteTra.Expression.StepString("ResearchSampless");

      /// <summary>
      /// Индекс Скорректированные эл-ты модели услуг
      /// Поле MedicalServiceSampleLinkMedicaments
      /// </summary>
      public static readonly PriteTra.Expression.StepString sicMedicalServiceSampleLinkMedicaments = new PriteTra.Expression.StepString("MedicalServiceSampleLinkMedicaments");

      #endregion
   }
}
