/*
 * Defines ONCOCYTOLOGY_SMEAR_TEST, a PREGNANT_RECORD subtype that adds one text Result field and
 * the checks for it. Validation runs in two parts. GetRequiredAttributes tells forms which paths
 * must be filled, and InternalValidate reports an error, keyed by object and path, for each
 * required value found empty. Both start from the base class result and add to it, so the parent's
 * rules still apply.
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
    /// Онкоцитологическое исследование мазка
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class ONCOCYTOLOGY_SMEAR_TEST : PREGNANT_RECORD
    {

		#region Атрибуты

        /// <summary>
        /// Key of the Result text field; siaResult below carries the same name for validation
        /// paths.
        /// </summary>
        public const string aResult = "Result";

		#endregion //Атрибуты

        #region Описание объекта

        public const string ObjectDescription = "Онкоцитологическое исследование мазка";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.ONCOCYTOLOGY_SMEAR_TEST";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor uses _Entity; the protected ones back the factory hooks and
        /// deserialization.
        /// </summary>
        public ONCOCYTOLOGY_SMEAR_TEST() : base(_Entity) { }
        protected ONCOCYTOLOGY_SMEAR_TEST(string DataName) : base(DataName) { }
        protected ONCOCYTOLOGY_SMEAR_TEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONCOCYTOLOGY_SMEAR_TEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONCOCYTOLOGY_SMEAR_TEST(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new ONCOCYTOLOGY_SMEAR_TEST(DataName);
        }

        #endregion //Конструкторы

		#region Атрибуты

		public StringField Result
		{
			get { return ((StringField)Fields[aResult]); }
		}

		#endregion //Атрибуты

		#region Получение экземпляра класса

        /// <summary>
        /// Builds a new object through the apartment when one is given, else through the base
        /// static GetInstance.
        /// </summary>
        public static ONCOCYTOLOGY_SMEAR_TEST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((ONCOCYTOLOGY_SMEAR_TEST)GetInstance(_Entity, isNew));
            else
                return ((ONCOCYTOLOGY_SMEAR_TEST)apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads by primary key; with no apartment the base lookup is used. A bool argument would
        /// bind to the overload above instead.
        /// </summary>
        public static ONCOCYTOLOGY_SMEAR_TEST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((ONCOCYTOLOGY_SMEAR_TEST)GetInstance(_Entity, primaryKey));
            else
                return ((ONCOCYTOLOGY_SMEAR_TEST)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса

        #region Шаг

        /// <summary>
        /// Шаг для атрибута Result
        /// </summary>
        public static readonly StepString siaResult = new StepString("Result");

		#endregion //Шаг

        #region Валидация

        /// <summary>
        /// Получить коллекцию описаний полей, для которых необходимо обеспечить наличие значений в формах.
        /// </summary>
        /// <param name="context">Контекст определения обязательности</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
          // Starts from the parent's required paths, so adding here extends rather than replaces
          // them.
          PathsCollection result = base.GetRequiredAttributes(context);

          // The extra paths are required only under a ValidationContext; any other context kind
          // gets the base list unchanged.
          if ((context is ValidationContext))
          {
             // MotherhoodEvent and Result go in as one nested PathsCollection, added as a single
             // entry of the result rather than as two separate entries.
             PathsCollection paths = new PathsCollection();
             paths.Add(sipMotherhoodEvent);
             paths.Add(siaResult);
             result.Add(paths);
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
          // Base errors come first; the checks below add to that same collection.
          ValidateErrorsCollection result = base.InternalValidate(context);

          // MotherhoodEvent and sipMotherhoodEvent are not declared in this class and come from
          // its class hierarchy. A null link records the required-field message under that step.
          if (MotherhoodEvent == null)
          {
            result[this, sipMotherhoodEvent] = "Обязательное поле";
          }
          
          // An empty Result, as reported by IsEmpty, adds the same message under siaResult. Both
          // checks always run, so one call can report two errors.
          if (Result.IsEmpty)
          {
            result[this, siaResult] = "Обязательное поле";
          }
          
          return result;
        }
        #endregion //Валидация

    }

}
