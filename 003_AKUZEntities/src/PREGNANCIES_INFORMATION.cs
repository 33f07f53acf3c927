/*
 * Defines PREGNANCIES_INFORMATION, a record of one earlier pregnancy linked to a MOTHERHOOD_EVENT.
 * It has twelve attributes, five choice fields and a ChildInfos child list. Each property looks up
 * its field in the inherited Fields collection by the name in a matching constant, and each name
 * also has a StepString for path-based code. Initialize gives Stillborn a default of false once
 * the base set-up is done. Instances come from GetInstance, resolved through an Apartment or the
 * base class.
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
    /// Информация предыдущих о беременностях
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class PREGNANCIES_INFORMATION : AKUZDataObject
    {

		#region Атрибуты

        /// <summary>
        /// Keys of the twelve attribute fields; each property below passes its own constant to
        /// Fields.
        /// </summary>
        public const string aPregnanciesInformationID = "PregnanciesInformationID";
        public const string aNumber = "Number";
        public const string aYear = "Year";
        public const string aStillborn = "Stillborn";
        public const string aWeight = "Weight";
        public const string aChildsAge = "ChildsAge";
        public const string aCourseOfPregnancy = "CourseOfPregnancy";
        public const string aProgrammName = "ProgrammName";
        public const string aDate = "Date";
        public const string aGestationalAge = "GestationalAge";
        public const string aLiveNumber = "LiveNumber";
        public const string aDeadNumber = "DeadNumber";

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Keys of the five choice fields, whose allowed values are listed in the nested classes
        /// named after each.
        /// </summary>
        public const string chPregnancyOutcome = "PregnancyOutcome";
        public const string chAbortType = "AbortType";
        public const string chDeliveryType = "DeliveryType";
        public const string chPregnancyType = "PregnancyType";
        public const string chOperationType = "OperationType";

		#endregion //Характеристические свойства

		#region Парные свойства

        /// <summary>
        /// Key of the reference field for the linked MOTHERHOOD_EVENT.
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";

		#endregion //Парные свойства

		#region Коллекции дочерних объектов

        /// <summary>
        /// Key of the ChildInfos collection of child objects.
        /// </summary>
        public const string cChildInfos = "ChildInfos";

		#endregion

        #region Описание объекта

        public const string ObjectDescription = "Информация предыдущих о беременностях";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.PREGNANCIES_INFORMATION";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected ones serve the factory hooks and
        /// deserialization.
        /// </summary>
        public PREGNANCIES_INFORMATION() : base(_Entity) { }
        protected PREGNANCIES_INFORMATION(string DataName) : base(DataName) { }
        protected PREGNANCIES_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PREGNANCIES_INFORMATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this class for the framework build, which the casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PREGNANCIES_INFORMATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds a fresh instance under this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PREGNANCIES_INFORMATION(DataName);
        }

        #endregion //Конструкторы

		#region Атрибуты

		/// <summary>
		/// A GuidField under aPregnanciesInformationID; the cast throws InvalidCastException if
		/// that field has another type.
		/// </summary>
		public GuidField PregnanciesInformationID
		{
			get { return ((GuidField)Fields[aPregnanciesInformationID]); }
		}
		/// <summary>
		/// Number, Year, Weight, ChildsAge, GestationalAge and LiveNumber are held as IntField, so
		/// each stores only whole numbers.
		/// </summary>
		public IntField Number
		{
			get { return ((IntField)Fields[aNumber]); }
		}
		public IntField Year
		{
			get { return ((IntField)Fields[aYear]); }
		}
		/// <summary>
		/// A BoolField that Initialize sets to false on each new object.
		/// </summary>
		public BoolField Stillborn
		{
			get { return ((BoolField)Fields[aStillborn]); }
		}
		public IntField Weight
		{
			get { return ((IntField)Fields[aWeight]); }
		}
		public IntField ChildsAge
		{
			get { return ((IntField)Fields[aChildsAge]); }
		}
		/// <summary>
		/// CourseOfPregnancy, ProgrammName and DeadNumber are held as text fields.
		/// </summary>
		public StringField CourseOfPregnancy
		{
			get { return ((StringField)Fields[aCourseOfPregnancy]); }
		}
		public StringField ProgrammName
		{
			get { return ((StringField)Fields[aProgrammName]); }
		}
		/// <summary>
		/// Date is a DateTimeField, separate from the whole-number Year above, and nothing in this
		/// class keeps the two in step.
		/// </summary>
		public DateTimeField Date
		{
			get { return ((DateTimeField)Fields[aDate]); }
		}
		public IntField GestationalAge
		{
			get { return ((IntField)Fields[aGestationalAge]); }
		}
		public IntField LiveNumber
		{
			get { return ((IntField)Fields[aLiveNumber]); }
		}
		public StringField DeadNumber
		{
			get { return ((StringField)Fields[aDeadNumber]); }
		}

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Each choice property returns the ChoiceField itself, not its value; the values it may
        /// hold are listed in the matching nested class, such as _PregnancyOutcome.
        /// </summary>
        public ChoiceField PregnancyOutcome
        {
          get { return ((ChoiceField)Fields[chPregnancyOutcome]); }
        }

        public ChoiceField AbortType
        {
          get { return ((ChoiceField)Fields[chAbortType]); }
        }

        public ChoiceField DeliveryType
        {
          get { return ((ChoiceField)Fields[chDeliveryType]); }
        }

        public ChoiceField PregnancyType
        {
          get { return ((ChoiceField)Fields[chPregnancyType]); }
        }

        public ChoiceField OperationType
        {
          get { return ((ChoiceField)Fields[chOperationType]); }
        }

		#endregion //Характеристические свойства

		#region Парные свойства

		/// <summary>
		/// Gets and sets the linked event through the field's Value; a null Value comes back as
		/// null through the cast.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get { return ((MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value); }
			set { Fields[pMotherhoodEvent].Value = value; }
		}

		#endregion //Парные свойства

		#region Коллекции дочерних объектов

		/// <summary>
		/// There is no setter, so the ChildList held in Fields is the only handle to its items.
		/// </summary>
		public ChildList ChildInfos
		{
			get { return ((ChildList)Fields[cChildInfos]); }
		}

		#endregion

		#region Получение экземпляра класса

        /// <summary>
        /// Creates through the apartment when one is given, else through the base static
        /// GetInstance. GetInstance() with no arguments binds to this overload.
        /// </summary>
        public static PREGNANCIES_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PREGNANCIES_INFORMATION)GetInstance(_Entity, isNew));
            else
                return ((PREGNANCIES_INFORMATION)apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads by primary key under the same apartment rule; a bool argument would bind to the
        /// overload above instead.
        /// </summary>
        public static PREGNANCIES_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PREGNANCIES_INFORMATION)GetInstance(_Entity, primaryKey));
            else
                return ((PREGNANCIES_INFORMATION)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса
        
        
        #region Обработка события после создания объекта 
        /// <summary>
        /// base.Initialize runs first, so the parent's set-up is complete before Stillborn is given
        /// its default.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Stillborn starts as false rather than empty, so a new record reads as not stillborn
            // until it is changed.
            Stillborn.Value = false;
        }
        #endregion

        #region Шаг

        /// <summary>
        /// Шаг для атрибута PregnanciesInformationID
        /// </summary>
        public static readonly StepString siaPregnanciesInformationID = new StepString("PregnanciesInformationID");

        /// <summary>
        /// Шаг для атрибута Number
        /// </summary>
        public static readonly StepString siaNumber = new StepString("Number");

        /// <summary>
        /// Шаг для атрибута Year
        /// </summary>
        public static readonly StepString siaYear = new StepString("Year");

        /// <summary>
        /// Шаг для атрибута Stillborn
        /// </summary>
        public static readonly StepString siaStillborn = new StepString("Stillborn");

        /// <summary>
        /// Шаг для атрибута Weight
        /// </summary>
        public static readonly StepString siaWeight = new StepString("Weight");

        /// <summary>
        /// Шаг для атрибута ChildsAge
        /// </summary>
        public static readonly StepString siaChildsAge = new StepString("ChildsAge");

        /// <summary>
        /// Шаг для атрибута CourseOfPregnancy
        /// </summary>
        public static readonly StepString siaCourseOfPregnancy = new StepString("CourseOfPregnancy");

        /// <summary>
        /// Шаг для атрибута ProgrammName
        /// </summary>
        public static readonly StepString siaProgrammName = new StepString("ProgrammName");

        /// <summary>
        /// Шаг для атрибута Date
        /// </summary>
        public static readonly StepString siaDate = new StepString("Date");

        /// <summary>
        /// Шаг для атрибута GestationalAge
        /// </summary>
        public static readonly StepString siaGestationalAge = new StepString("GestationalAge");

        /// <summary>
        /// Шаг для атрибута LiveNumber
        /// </summary>
        public static readonly StepString siaLiveNumber = new StepString("LiveNumber");

        /// <summary>
        /// Шаг для атрибута DeadNumber
        /// </summary>
        public static readonly StepString siaDeadNumber = new StepString("DeadNumber");

        /// <summary>
        /// Шаг для характеристического свойства PregnancyOutcome
        /// </summary>
        public static readonly StepString sichPregnancyOutcome = new StepString("PregnancyOutcome");

        /// <summary>
        /// Allowed values of PregnancyOutcome run from 0 to 4.
        /// </summary>
        public static class _PregnancyOutcome
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
        }


        /// <summary>
        /// Шаг для характеристического свойства AbortType
        /// </summary>
        public static readonly StepString sichAbortType = new StepString("AbortType");

        /// <summary>
        /// AbortType, like DeliveryType below, takes only 0 or 1.
        /// </summary>
        public static class _AbortType
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для характеристического свойства DeliveryType
        /// </summary>
        public static readonly StepString sichDeliveryType = new StepString("DeliveryType");

        public static class _DeliveryType
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для характеристического свойства PregnancyType
        /// </summary>
        public static readonly StepString sichPregnancyType = new StepString("PregnancyType");

        /// <summary>
        /// PregnancyType values run from 1 to 3, with no 0 member, unlike the other choice sets in
        /// this class.
        /// </summary>
        public static class _PregnancyType
        {
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
        }


        /// <summary>
        /// Шаг для характеристического свойства OperationType
        /// </summary>
        public static readonly StepString sichOperationType = new StepString("OperationType");

        /// <summary>
        /// OperationType values run from 0 to 2.
        /// </summary>
        public static class _OperationType
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
        }


        /// <summary>
        /// Шаг для парного свойства MotherhoodEvent
        /// </summary>
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

        /// <summary>
        /// Шаг для коллекции дочерних объектов ChildInfos
        /// </summary>
        public static readonly StepString sicChildInfos = new StepString("ChildInfos");

		#endregion //Шаг

    }

}
