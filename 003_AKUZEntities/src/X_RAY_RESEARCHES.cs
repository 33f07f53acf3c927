/*
 * Defines one research service within a radiological diagnostics record: a GUID key, a quantity,
 * the research type and a reference to an X_RAY_DIAGNOSTICS. Properties read fields by name from
 * the AKUZDataObject collection, scalar fields as field objects and references through Value.
 * Initialize sets the quantity to 1 after the base has run, and GetInstance or the KernelGetObject
 * overrides produce typed instances.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	///	Результаты исследования
	/// </summary>
	[Serializable]
	public class X_RAY_RESEARCHES: AKUZDataObject
	{
		/// <summary>
		/// Наименование атрибута 'Исследование'
		/// </summary>
		public const string
			aXRayResearchesID = @"XRayResearchesID";

		/// <summary>
		/// Наименование атрибута 'Количество'
		/// </summary>
		public const string
			aQuantity = @"Quantity";

		/// <summary>
		/// Наименование параметра 'Вид исследования'
		/// </summary>
		public const string
			pResearch = @"Research";

		/// <summary>
		/// Наименование параметра 'Исследование'
		/// </summary>
		public const string
			pXRayDiagnostics = @"XRayDiagnostics";

		/// <summary>
		/// Описание объекта 
		/// </summary>
		public const string
			ObjectDescription = @"Услуги исследования";
			
		/// <summary>
		/// Entity name that the public constructor and both GetInstance overloads use.
		/// </summary>
		public const string
			_Entity = "AKUZ.X_RAY_RESEARCHES";
			
		/// <summary>
		/// Конструктор объекта  системы
		/// </summary>
		public X_RAY_RESEARCHES()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта 
		/// </summary>
		protected X_RAY_RESEARCHES(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта  системы при доступе к БД
		/// </summary>
		protected X_RAY_RESEARCHES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it relies on the base to restore the fields.
		/// </summary>
		protected X_RAY_RESEARCHES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so framework loads yield X_RAY_RESEARCHES objects.
			return new X_RAY_RESEARCHES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a subclass keeps its own entity name.
			return new X_RAY_RESEARCHES(DataName);
		}
		
		#region Fields
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public GuidField XRayResearchesID
		{
			get
			{
				// Field object returned for direct access to the GUID value; it has no setter.
				return (GuidField)Fields[aXRayResearchesID];
			}
		}
		
		/// <summary>
		/// Количество
		/// </summary>
		public IntField Quantity
		{
			get
			{
				// IntField is returned as the field object; Initialize writes 1 into its Value, so
				// a fresh service counts one unless changed.
				return (IntField)Fields[aQuantity];
			}
		}
		
		/// <summary>
		/// Вид исследования
		/// </summary>
		public RESEARCH Research
		{
			get
			{
				// A null Value gives null; a value that is not RESEARCH throws
				// InvalidCastException.
				return (RESEARCH)Fields[pResearch].Value;
			}
			set
			{
				Fields[pResearch].Value = value;
			}
		}
		
		/// <summary>
		/// Исследование
		/// </summary>
		public X_RAY_DIAGNOSTICS XRayDiagnostics
		{
			get
			{
				// Reads the linked diagnostics record through Value, cast to X_RAY_DIAGNOSTICS.
				return (X_RAY_DIAGNOSTICS)Fields[pXRayDiagnostics].Value;
			}
			set
			{
				// Assigns the link with no check here; X_RAY_DIAGNOSTICS separately exposes a
				// child list named XRayResearchess.
				Fields[pXRayDiagnostics].Value = value;
			}
		}
		#endregion Fields

		#region Steps
		/// <summary>
		/// Static step wrappers, one per name constant above.
		/// </summary>
		public static readonly StepString siaXRayResearchesID = new StepString(aXRayResearchesID);
		public static readonly StepString siaQuantity = new StepString(aQuantity);
		public static readonly StepString sipResearch = new StepString(pResearch);
		public static readonly StepString sipXRayDiagnostics = new StepString(pXRayDiagnostics);
		#endregion Steps

		/// <summary>
		/// Base initialization runs first, so the quantity written afterwards is the last write
		/// made during initialization.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Default of one service per record, for example a single study of the chosen research
			// type.
			Quantity.Value = 1;
		}
		
		#region Получение экземпляра
		/// <summary>
		/// Получение экземпляра объекта по умолчанию
		/// </summary>
		public static X_RAY_RESEARCHES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// Without an apartment the static BaseObject factory is used; otherwise the
				// apartment supplies the instance. A mismatched type throws on the cast.
				return (X_RAY_RESEARCHES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (X_RAY_RESEARCHES)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Load by primary key. Passing a bool selects the isNew overload instead.
		/// </summary>
		public static X_RAY_RESEARCHES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (X_RAY_RESEARCHES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (X_RAY_RESEARCHES)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Получение экземпляра

	}
}
