/*
 * Defines an entity whose fields (texts, a flag, a stage choice and references to DIVISION and
 * LPU_MAIN) live in the base class's Fields collection under the string keys declared below. Plain
 * attributes are exposed as field objects, and references are read and written as entities through
 * each field's Value. The static GetInstance overloads fetch or create instances, either in the
 * default scope or in a given Apartment. The StepString members wrap the same keys for building
 * expression paths. Initialize gives each initialized instance its ExcludedEvent and LpuMain
 * values once the base setup has run.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
	#region Entity OSE_DICTIONARY

	/// <summary>
	/// Справочник мероприятий на стадии оперативного вмешательства
	/// </summary>
	[Serializable]
	public partial class OSE_DICTIONARY : AKUZDataObject
	{
		#region Аттрибуты
		/// <summary>
		/// Keys into Fields. Prefix a backs a field-object property, ch backs the choice field and
		/// p backs an entity reference.
		/// </summary>
		public const string aEventName = "EventName";
		public const string aDescription = "Description";
		public const string aOseDictionaryID = "OseDictionaryID";
		public const string aBarCode = "BarCode";
		public const string aShortEventName = "ShortEventName";
		public const string aExcludedEvent = "ExcludedEvent";
		public const string aLexem = "Lexem";
		public const string chStageType = "StageType";
		public const string pDivision = "Division";
		public const string pLpuMain = "LpuMain";
		#endregion


		#region Описание объекта

		public const string ObjectDescription = "Справочник мероприятий на стадии оперативного вмешательства";

		#endregion

		/// <summary>
		/// This entity name is passed to every GetInstance call. The parameterless constructor
		/// repeats it as a literal, so changing one without the other would split them.
		/// </summary>
		public const string _Entity = "AKUZ.OSE_DICTIONARY";

		public OSE_DICTIONARY(): base("AKUZ.OSE_DICTIONARY")
		{}

		protected OSE_DICTIONARY(string DataName): base(DataName)
		{}

		protected OSE_DICTIONARY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}

		///<exclude/>
		protected OSE_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, 
					System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
		{}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override that builds this concrete type from a description, an apartment and
			// a primary-key value. Any base-class code that creates objects through it therefore
			// gets an OSE_DICTIONARY back.
			return new OSE_DICTIONARY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OSE_DICTIONARY(this.DataName);
		}
		#region Типизированный доступ к аттрибутам

		public StringField EventName
		{ 
			get 
			{
				// Returns the field object itself, not its text, so callers go through its Value.
				// A field of another type stored under this key would make the cast throw
				// InvalidCastException.
				return (StringField)Fields[aEventName];
			}
		}

		public StringField Description
		{ 
			get 
			{
				return (StringField)Fields[aDescription];
			}
		}

		public GuidField OseDictionaryID
		{ 
			get 
			{
				return (GuidField)Fields[aOseDictionaryID];
			}
		}

		public StringField BarCode
		{ 
			get 
			{
				return (StringField)Fields[aBarCode];
			}
		}

		public StringField ShortEventName
		{ 
			get 
			{
				return (StringField)Fields[aShortEventName];
			}
		}

		public BoolField ExcludedEvent
		{ 
			get 
			{
				return (BoolField)Fields[aExcludedEvent];
			}
		}

		public StringField Lexem
		{ 
			get 
			{
				return (StringField)Fields[aLexem];
			}
		}

		/// <summary>
		/// NULL-  для всех стадий,
		/// 0, 1, 2, 3, 4 - для выбранных
		/// </summary>
		public ChoiceField StageType
		{ 
			get 
			{
				return (ChoiceField)Fields[chStageType];
			}
		}

		/// <summary>
		/// Named codes 0 to 4 for comparing StageType.Value without literal numbers.
		/// </summary>
		public static class _StageType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}







		/// <summary>
		/// Подразделение
		/// </summary>
		public new DIVISION Division
		{
			// The new modifier hides an inherited member named Division, so code holding this
			// object as the base type reaches that member instead of this reference.
			get
			{
				return (DIVISION)Fields[pDivision].Value;
			}
			set
			{
				this.Fields[pDivision].Value = value;
			}
		}

		/// <summary>
		/// Основное ЛПУ
		/// </summary>
		public new LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)Fields[pLpuMain].Value;
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}
		#endregion

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">создавать новый объект, если не найден</param>
        /// <param name="apartment">область объектов, в которой необходимо вести поиск объекта, по умолчанию - текущая</param>
        /// <returns></returns>
        public static OSE_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Passing no apartment sends the lookup to the static BaseObject.GetInstance. Calling
            // GetInstance() with no arguments picks this overload, because primaryKey in the other
            // overload has no default.
            if (apartment == null)
            {
                return (OSE_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OSE_DICTIONARY)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получить объект по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">область объектов, в которой необходимо вести поиск объекта, по умолчанию - текущая</param>
        /// <returns></returns>
        public static OSE_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool held in an object-typed variable resolves to this overload, where it is
            // treated as a key rather than as isNew.
            if (apartment == null)
            {
                return (OSE_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OSE_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
            }
        }

		#region Шаги выражения

		public static readonly StepString siaEventName = new StepString(aEventName);
		public static readonly StepString siaDescription = new StepString(aDescription);
		public static readonly StepString siaOseDictionaryID = new StepString(aOseDictionaryID);
		public static readonly StepString siaBarCode = new StepString(aBarCode);
		public static readonly StepString siaShortEventName = new StepString(aShortEventName);
		public static readonly StepString siaExcludedEvent = new StepString(aExcludedEvent);
		public static readonly StepString siaLexem = new StepString(aLexem);
		public static readonly StepString sichStageType = new StepString(chStageType);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion

		#region Инициализация полей

		///<summary>
		///Метод инициализации полей объекта
		///</summary>
		protected override void Initialize()
		{
			// The base setup runs first, so the two assignments below override whatever it put in
			// these fields.
			base.Initialize();

			// class initializing
			this.ExcludedEvent.Value = false;
			// Copies the locally configured LpuMain through the property setter, i.e. into
			// Fields[pLpuMain].Value.
			this.LpuMain = LocalConfiguration.LpuMain;
		}


		#endregion
	}

	#endregion
}
