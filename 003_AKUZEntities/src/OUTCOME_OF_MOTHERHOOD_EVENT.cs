/*
 * Defines OUTCOME_OF_MOTHERHOOD_EVENT, an OUTCOME_OF_INSPECTION subtype that adds a whole-number
 * PregnantTime, an outcome date and two choice fields. Its validation uses MKBCode and
 * SicknessMode from the class hierarchy. Under a ValidationContext, GetRequiredAttributes lists
 * both as required for forms. InternalValidate flags a missing SicknessMode only when a code is
 * present and does not begin with Z. Instances come from the two GetInstance overloads, resolved
 * through an Apartment or the base class.
 */
#region Using Directives

using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

#endregion

namespace AKUZ.Entities
{
    /// <summary>
    /// Исход случая материнства
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class OUTCOME_OF_MOTHERHOOD_EVENT : OUTCOME_OF_INSPECTION
    {

		#region Атрибуты

        /// <summary>
        /// Keys of the two attribute fields read by PregnantTime and PregnantOutcomeDate.
        /// </summary>
        public const string aPregnantTime = "PregnantTime";
        public const string aPregnantOutcomeDate = "PregnantOutcomeDate";

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Keys of the two choice fields; the first is spelled Outcom in its constant, property,
        /// step and value class alike.
        /// </summary>
        public const string chOutcom = "Outcom";
        public const string chPregnantOutcome = "PregnantOutcome";

		#endregion //Характеристические свойства

        #region Описание объекта

        public const string ObjectDescription = "Исход случая материнства";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected ones serve the factory hooks and
        /// deserialization.
        /// </summary>
        public OUTCOME_OF_MOTHERHOOD_EVENT() : base(_Entity) { }
        protected OUTCOME_OF_MOTHERHOOD_EVENT(string DataName) : base(DataName) { }
        protected OUTCOME_OF_MOTHERHOOD_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected OUTCOME_OF_MOTHERHOOD_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this class for the framework build with description, apartment and key, which
        /// the casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OUTCOME_OF_MOTHERHOOD_EVENT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new OUTCOME_OF_MOTHERHOOD_EVENT(DataName);
        }

        #endregion //Конструкторы

		#region Атрибуты

		/// <summary>
		/// Held as an IntField, so PregnantTime stores a whole number.
		/// </summary>
		public IntField PregnantTime
		{
			get { return ((IntField)Fields[aPregnantTime]); }
		}
		public DateTimeField PregnantOutcomeDate
		{
			get { return ((DateTimeField)Fields[aPregnantOutcomeDate]); }
		}

		#endregion //Атрибуты

		#region Характеристические свойства

        public ChoiceField Outcom
        {
          get { return ((ChoiceField)Fields[chOutcom]); }
        }

        public ChoiceField PregnantOutcome
        {
          get { return ((ChoiceField)Fields[chPregnantOutcome]); }
        }

		#endregion //Характеристические свойства

		#region Получение экземпляра класса

        /// <summary>
        /// With no apartment the base static GetInstance creates the object; a given apartment
        /// creates it instead. Calling it with no arguments binds to this overload.
        /// </summary>
        public static OUTCOME_OF_MOTHERHOOD_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OUTCOME_OF_MOTHERHOOD_EVENT)GetInstance(_Entity, isNew));
            else
                return ((OUTCOME_OF_MOTHERHOOD_EVENT)apartment.GetInstance(_Entity, isNew));
        }
        public static OUTCOME_OF_MOTHERHOOD_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OUTCOME_OF_MOTHERHOOD_EVENT)GetInstance(_Entity, primaryKey));
            else
                return ((OUTCOME_OF_MOTHERHOOD_EVENT)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса

        #region Шаг

        /// <summary>
        /// Шаг для атрибута PregnantTime
        /// </summary>
        public static readonly StepString siaPregnantTime = new StepString("PregnantTime");

        /// <summary>
        /// Шаг для атрибута PregnantOutcomeDate
        /// </summary>
        public static readonly StepString siaPregnantOutcomeDate = new StepString("PregnantOutcomeDate");

        /// <summary>
        /// Шаг для характеристического свойства Outcom
        /// </summary>
        public static readonly StepString sichOutcom = new StepString("Outcom");

        /// <summary>
        /// Allowed values of Outcom run from 0 to 5.
        /// </summary>
        public static class _Outcom
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
        }


        /// <summary>
        /// Шаг для характеристического свойства PregnantOutcome
        /// </summary>
        public static readonly StepString sichPregnantOutcome = new StepString("PregnantOutcome");

        /// <summary>
        /// Allowed values of PregnantOutcome run from 0 to 2.
        /// </summary>
        public static class _PregnantOutcome
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
        }

		#endregion //Шаг

        #region Валидация

        /// <summary>
        /// Получить коллекцию описаний полей, для которых необходимо обеспечить наличие значений в формах.
        /// </summary>
        /// <param name="context">Контекст определения обязательности</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
          // Keeps the parent's required paths and appends to them.
          PathsCollection result = base.GetRequiredAttributes(context);

          // Only a ValidationContext adds the code and sickness-mode paths, as two separate
          // entries; other contexts get the parent list as is.
          if ((context is ValidationContext))
          {
            result.Add(siaMKBCode);
            result.Add(sipSicknessMode);
          }

          return result;
        }

        /// <summary>
        /// Внутренний метод валидации
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
          // Parent errors come first; the check below may add one more.
          ValidateErrorsCollection result = base.InternalValidate(context);
          // An empty MKBCode becomes the empty string, which makes the Length test below false and
          // skips the check entirely.
          string temp = !MKBCode.IsEmpty ? MKBCode.Value : string.Empty;         
          // The check applies only when no SicknessMode is set and a code exists.
          if (SicknessMode == null && temp.Length > 0) 
          { 
              // Compares only the first character to Z, ignoring case. A code of "O80" differs, so
              // with no SicknessMode it records the required-field message. "z34" or "Z34" matches
              // and adds no error.
              if (string.Compare(temp[0].ToString(), "Z", true) != 0) 
              { 
                  result[this, sipSicknessMode] = "Обязательное поле"; 
              } 
          }
          return result;
        }
        #endregion //Валидация

    }

}
