/*
 * Defines the radiological diagnostics entity, a DIAGNOSTICS_RESULTS subclass that can nest:
 * Parent refers to another X_RAY_DIAGNOSTICS and Children is a child list. A second child list
 * holds its research services. Instances come from the GetInstance overloads, which use the given
 * Apartment or else BaseObject, and from the KernelGetObject overrides that build this exact type.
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
	///	Исследование
	/// </summary>
	[Serializable]
	public class X_RAY_DIAGNOSTICS: DIAGNOSTICS_RESULTS
	{
		/// <summary>
		/// Наименование параметра 'Родительское'
		/// </summary>
		public const string
			pParent = @"Parent";

		/// <summary>
		/// Наименование параметра 'Подчиненные'
		/// </summary>
		public const string
			cChildren = @"Children";

		/// <summary>
		/// Наименование параметра 'Услуги исследования'
		/// </summary>
		public const string
			cXRayResearchess = @"XRayResearchess";

		/// <summary>
		/// Описание объекта 
		/// </summary>
		public const string
			ObjectDescription = @"Лучевая диагностика";
			
		/// <summary>
		/// The public constructor passes this name to DIAGNOSTICS_RESULTS, so the base is set up
		/// under this entity rather than its own.
		/// </summary>
		public const string
			_Entity = "AKUZ.X_RAY_DIAGNOSTICS";
			
		/// <summary>
		/// Конструктор объекта  системы
		/// </summary>
		public X_RAY_DIAGNOSTICS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта 
		/// </summary>
		protected X_RAY_DIAGNOSTICS(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта  системы при доступе к БД
		/// </summary>
		protected X_RAY_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor with no extra state; the base restores everything from info.
		/// </summary>
		protected X_RAY_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this type for the framework, so loaded records come back as
			// X_RAY_DIAGNOSTICS.
			return new X_RAY_DIAGNOSTICS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps DataName, so a derived entity is recreated under its own name.
			return new X_RAY_DIAGNOSTICS(DataName);
		}
		
		#region Fields
		/// <summary>
		/// Родитель 
		/// </summary>
		public X_RAY_DIAGNOSTICS Parent
		{
			get
			{
				// Parent has the same type as this class, which lets records nest; it is null when
				// the field's Value is null.
				return (X_RAY_DIAGNOSTICS)Fields[pParent].Value;
			}
			set
			{
				Fields[pParent].Value = value;
			}
		}
		
		/// <summary>
		/// Подчиненные 
		/// </summary>
		public ChildList Children
		{
			get
			{
				// Collections are the field itself cast to ChildList, with no setter, so items are
				// changed through the list rather than by replacing it.
				return (ChildList)Fields[cChildren];
			}
		}
		
		/// <summary>
		/// Услуги исследования 
		/// </summary>
		public ChildList XRayResearchess
		{
			get
			{
				// Looked up under the literal name in cXRayResearchess, so renaming the property
				// does not change which field it reads.
				return (ChildList)Fields[cXRayResearchess];
			}
		}
		#endregion Fields

		#region Steps
		/// <summary>
		/// Step wrappers built once from the three name constants above.
		/// </summary>
		public static readonly StepString sipParent = new StepString(pParent);
		public static readonly StepString sicChildren = new StepString(cChildren);
		public static readonly StepString sicXRayResearchess = new StepString(cXRayResearchess);
		#endregion Steps
		
		#region Получение экземпляра
		/// <summary>
		/// Получение экземпляра объекта по умолчанию
		/// </summary>
		public static X_RAY_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject factory is used, otherwise the
			// apartment's own; the result is cast and throws InvalidCastException on another type.
			if (apartment == null)
			{
				return (X_RAY_DIAGNOSTICS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (X_RAY_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Load by key; a bool argument binds to the isNew overload instead.
		/// </summary>
		public static X_RAY_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (X_RAY_DIAGNOSTICS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (X_RAY_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Получение экземпляра

	}
}
