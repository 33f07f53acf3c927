/*
 * Defines the persisted record of a cancer patient's condition at the end of a year, stored as a
 * GUID key, a year string, a condition choice and a link to an oncology registry card. Attribute
 * names are kept as string constants, and each one is exposed twice: as a typed field accessor
 * over this.Fields and as a static StepString path. The framework builds instances through the
 * KernelGetObject overrides, and callers get them through the static GetInstance overloads, either
 * from the global object store or from a given apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLEntitiesExpressions = VCLib.Expressions;

namespace AKUZ.Entities
{				
    /// <summary>
    ///  Класс, представляющий состояние больного ЗНО на конец года
    /// </summary>
    [Serializable]
    public class ONK_PATIENT_YEAR_CONDITION : global::AKUZ.Entities.AKUZDataObject 
    {
        #region Константы

	  /// <summary>
	  /// Integer codes for the Condition choice field, from 0 (no information) to 8; compare
	  /// Condition.Value against these constants rather than bare numbers.
	  /// </summary>
	  public static class _Condition 
	  {
        public const int _0 = 0; // Нет сведений
        public const int _1 = 1; // Ремиссия, наблюдение, динамический контроль (гистологии нет)
        public const int _2 = 2; // Ремиссия, наблюдение, динамический контроль
        public const int _3 = 3; // Местный рецидив / рост, БОЛП
        public const int _4 = 4; // Метастазы
        public const int _5 = 5; // Повторный первично-множественный
        public const int _6 = 6; // Продолж. лечение без выявления местного рецидива и метастазов
        public const int _7 = 7; // Умер от ЗНО
        public const int _8 = 8; // Умер не от ЗНО
	  }
      public const string aOnkPatientYearConditionID = "OnkPatientYearConditionID";
      /// <summary>
      /// The year is held as a StringField, not a number, so callers compare and sort it as text.
      /// </summary>
      public const string aYear = "Year"; // Год окончания случаюйного учета больного
      /// <summary>
      /// The "ch" prefix marks a choice attribute whose values are the _Condition codes.
      /// </summary>
      public const string chCondition = "Condition";
 
      /// <summary>
      /// The "p" prefix marks a link to another entity; here the owning registry card, read and set
      /// through OnkRegistryCard.
      /// </summary>
      public const string pOnkRegistryCard = "OnkRegistryCard"; // Регистрационная карта онкологического больного

      public const string ObjectDescription = "Состояние больного ЗНО на конец года";
      public const string _Entity = "AKUZ.ONK_PATIENT_YEAR_CONDITION";
        #endregion

        #region Конструкторы

        /// <summary>
        /// The public constructor always binds the object to _Entity; the protected ones let a
        /// subclass pass its own data name, let the framework attach a description, apartment and
        /// key, and support deserialization.
        /// </summary>
        public ONK_PATIENT_YEAR_CONDITION()
			: base(_Entity)
		{}

        protected ONK_PATIENT_YEAR_CONDITION(string DataName)
			: base(DataName)
		{}

        protected ONK_PATIENT_YEAR_CONDITION(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

        protected ONK_PATIENT_YEAR_CONDITION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

        #region Методы

        /// <summary>
        /// Overridden so that framework-created copies are of this class and not the base type; the
        /// parameterless overload keeps the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_PATIENT_YEAR_CONDITION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_PATIENT_YEAR_CONDITION(this.DataName);
        }
        #endregion
        
        #region Поля

        public PriteTra.Common.Fields.GuidField OnkPatientYearConditionID
        {
            get { return (PriteTra.Common.Fields.GuidField) this.Fields[aOnkPatientYearConditionID]; }
        }
        public PriteTra.Common.Fields.StringField Year
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aYear]; }
        }
        public PriteTra.Common.Fields.ChoiceField Condition
        {
            get { return (PriteTra.Common.Fields.ChoiceField) this.Fields[chCondition]; }
        }
        #endregion
        
        #region Объекты
 
        public AKUZ.Entities.ONK_REGISTRY_CARD OnkRegistryCard
        {
            set { this.Fields[pOnkRegistryCard].Value = value; }
            get { return (AKUZ.Entities.ONK_REGISTRY_CARD) this.Fields[pOnkRegistryCard].Value; }
        }
        #endregion

		#region Static

        /// <summary>
        /// With no apartment the object comes from BaseObject's static store, otherwise from that
        /// apartment; the result is cast to this class, so the entity registered under _Entity must
        /// be of this type.
        /// </summary>
        public static new AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION)global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but looks up an existing object by primary key.
        /// </summary>
        public static new AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION)global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.ONK_PATIENT_YEAR_CONDITION)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion

		#region Описание StepString 
        /// <summary>
        /// Path steps built from the same attribute names, for use where the framework takes
        /// StepString keys, such as required-attribute lists and validation error entries.
        /// </summary>
        public readonly static StepString siaOnkPatientYearConditionID = new StepString(aOnkPatientYearConditionID);
        public readonly static StepString siaYear = new StepString(aYear); // Год окончания случаюйного учета больного
        public readonly static StepString sichCondition = new StepString(chCondition);
 
        public readonly static StepString sipOnkRegistryCard = new StepString(pOnkRegistryCard); // Регистрационная карта онкологического больного
        #endregion
    }
}    
