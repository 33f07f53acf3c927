/*
 * Declares the psychiatric-profile subtype of MENTAL_DISPANSERISATION_INIT, bound to the entity
 * description path held in _Entity, and adds typed access to four choice fields and one child
 * list. Callers get instances through the static GetInstance overloads, which ask either the
 * global BaseObject factory or a given Apartment for that path and cast the result to this class.
 * The KernelGetObject overrides are the hooks that let base code create this concrete class rather
 * than the base type. Every accessor looks its field up by name in the inherited Fields
 * collection, so each name constant has to be the field's name exactly as the description knows
 * it.
 */
using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Marked for binary serialization. Deserialization goes through the protected
	/// SerializationInfo constructor, which adds no state of its own and hands everything to the
	/// base.
	/// </summary>
	[Serializable()]
	public class PSYCHO_DISPANSERISATION_INIT : MENTAL_DISPANSERISATION_INIT
	{
		#region Свойства объекта

		/// <summary>
		/// One StepString per field name, each wrapping exactly the text of its matching string
		/// constant below, so the two lists have to be edited together.
		/// </summary>
		public static readonly StepString 
			siaCurrentSurveillance = new StepString("CurrentSurveillance"),
			siaCurrentDnGroup = new StepString("CurrentDnGroup"),
			siaCurrentDnSubGroup = new StepString("CurrentDnSubGroup"),
			siaCurrentDispanserisationType = new StepString("CurrentDispanserisationType"),
			sichPsychoDispanserisationType = new StepString("PsychoDispanserisationType"),
			sichSurveillanceType = new StepString("SurveillanceType"),
			sichDnGroup = new StepString("DnGroup"),
			sichDnSubGroup = new StepString("DnSubGroup"),
			sicMentalDiseaseRecords = new StepString("MentalDiseaseRecords"),
			siaNextVisitDate = new StepString("NextVisitDate");

		#region Names

		/// <summary>
		/// Текущий вариант наблюдения
		/// </summary>
		public const string
			aCurrentSurveillance = "CurrentSurveillance",
			aCurrentDnGroup = "CurrentDnGroup",
			aCurrentDnSubGroup = "CurrentDnSubGroup",
			aCurrentDispanserisationType = "CurrentDispanserisationType",
			chPsychoDispanserisationType = "PsychoDispanserisationType",
			chSurveillanceType = "SurveillanceType",
			chDnGroup = "DnGroup",
			chDnSubGroup = "DnSubGroup",
			cMentalDiseaseRecords = "MentalDiseaseRecords",
			aNextVisitDate = "NextVisitDate";
		#endregion

		#region Constants
		/// <summary>
		/// Константы для поля "PsychoDispanserisationType".
		/// </summary>
		public static class _PsychoDispanserisationType
		{
			/// <summary>
			/// Integer codes 0 and 1 for PsychoDispanserisationType. These are the values compared
			/// against, or assigned through, the ChoiceField's Value.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		/// <summary>
		/// Константы для поля "SurveillanceType".
		/// </summary>
		public static class _SurveillanceType
		{
			/// <summary>
			/// Three SurveillanceType codes, 0 to 2.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2;
		}
		/// <summary>
		/// Константы для поля "DnGroup".
		/// </summary>
		public static class _DnGroup
		{
			/// <summary>
			/// Five DnGroup codes, 0 to 4. The movement entity declares its own DnGroup table,
			/// which runs to 5.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4;
		}
		/// <summary>
		/// Константы для поля "DnSubGroup".
		/// </summary>
		public static class _DnSubGroup
		{
			/// <summary>
			/// Five DnSubGroup codes, 0 to 4.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4;
		}
		#endregion
		#endregion

		#region Описание

		/// <summary>
		/// Human-readable title of the entity. _Entity below is the path passed to the base
		/// constructor and to both GetInstance overloads.
		/// </summary>
		public const string ObjectDescription = "Наблюдение за пациентом психиатрического профиля";

		/// <summary>
		/// Путь к описанию сущности 
		/// </summary>
		public const string _Entity = "AKUZ.PSYCHO_DISPANSERISATION_INIT";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает новый объект PSYCHO_DISPANSERISATION_INIT.
		/// </summary>
		public PSYCHO_DISPANSERISATION_INIT() : base(_Entity)
		{
		}

		/// <summary>
		/// Создает новый объект PSYCHO_DISPANSERISATION_INIT по описанию
		/// </summary>
		protected PSYCHO_DISPANSERISATION_INIT(string DataName) : 
				base(DataName)
		{
		}

		
		/// <summary>
		/// Создает  объект PSYCHO_DISPANSERISATION_INIT при обращении к существующему в базе данных объекту.
		/// </summary>
		protected PSYCHO_DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, 
							  object pkValue) : 
			base(od,apartment,pkValue)
		{
		}
		


		/// <summary>
		/// Инициализация нового объекта из сериализованной копии (only for binary serialization!)
		/// </summary>
		protected PSYCHO_DISPANSERISATION_INIT(System.Runtime.Serialization.SerializationInfo info,
		   System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
							               Apartment apartment, 
							               object pkValue)
		{
			// Used when an existing stored object is reached by key. It wraps the description,
			// apartment and key in a new instance of this class.
			return new PSYCHO_DISPANSERISATION_INIT(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName instead of _Entity, so a blank instance made this way keeps the
			// description name this object was built with.
			return new PSYCHO_DISPANSERISATION_INIT(DataName);
		}


		#endregion

		#region Методы объекта
		#region Accessors
		/// <summary>
		/// Returns the field object itself, not its value; read or set the value through its Value
		/// member. The cast throws InvalidCastException if the field stored under this name is of
		/// another field type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField PsychoDispanserisationType 
		{
			get { 
				return (ChoiceField) Fields[chPsychoDispanserisationType]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SurveillanceType 
		{
			get { 
				return (ChoiceField) Fields[chSurveillanceType]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField DnGroup 
		{
			get { 
				return (ChoiceField) Fields[chDnGroup]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField DnSubGroup 
		{
			get { 
				return (ChoiceField) Fields[chDnSubGroup]; 
			}
		}

		/// <summary>
		/// Child records exposed as the ChildList stored in Fields under the cMentalDiseaseRecords
		/// name. Unlike the choice fields, it has no code table here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChildList MentalDiseaseRecords 
		{
			get { 
				return (ChildList) Fields[cMentalDiseaseRecords]; 
			}
		}

		#endregion /Accessors

		/// <summary>
		/// Получить экземляр объекта PSYCHO_DISPANSERISATION_INIT
		/// </summary>
		new public static PSYCHO_DISPANSERISATION_INIT GetInstance(bool isNew = true, 
			Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used; with one, the object is
			// obtained within that apartment. Calling GetInstance() with no arguments binds to
			// this overload with isNew = true, because the key overload requires a primaryKey. The
			// explicit cast throws if the factory returns some other type.
			if (apartment == null)
				return (PSYCHO_DISPANSERISATION_INIT) BaseObject.GetInstance(_Entity, isNew);
			else
				return (PSYCHO_DISPANSERISATION_INIT) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземляр объекта PSYCHO_DISPANSERISATION_INIT
		/// </summary>
		new public static PSYCHO_DISPANSERISATION_INIT GetInstance(object primaryKey, 
			Apartment apartment = null)
		{
			// Fetches the object with the given primary key, from the apartment if one is given
			// and otherwise from the global factory. A bool literal as the first argument selects
			// the isNew overload instead of this one.
			if (apartment == null)
				return (PSYCHO_DISPANSERISATION_INIT) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PSYCHO_DISPANSERISATION_INIT) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
