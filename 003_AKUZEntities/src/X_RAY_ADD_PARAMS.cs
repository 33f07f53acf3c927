/*
 * Defines the entity that holds extra parameters of a radiological examination, as a typed wrapper
 * over the field collection of AKUZDataObject. Each property looks up its field by one of the name
 * constants. The record ID and the examination area come back as field objects, while the
 * dictionary, info, side, position, projection, research type and research object are read and
 * written as referenced entities through the field's Value. Instances come from GetInstance, which
 * uses the given Apartment or else BaseObject. The KernelGetObject overrides let the framework
 * build this concrete type.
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
	///	Дополнительные параметры лучевого обследования
	/// </summary>
	[Serializable]
	public class X_RAY_ADD_PARAMS: AKUZDataObject
	{
		/// <summary>
		/// Наименование атрибута 'Исследование'
		/// </summary>
		public const string
			aXRayAddParamsID = @"XRayAddParamsID";

		/// <summary>
		/// Наименование параметра 'Область исследования'
		/// </summary>
		public const string
			chExaminationArea = "ExaminationArea";

		/// <summary>
		/// Наименование параметра 'Справочник'
		/// </summary>
		public const string
			pDiagnosticsDictionary = @"DiagnosticsDictionary";

		/// <summary>
		/// Наименование параметра 'Дополнительная информация'
		/// </summary>
		public const string
			pXRayAddInfo = @"XRayAddInfo";

		/// <summary>
		/// Наименование параметра 'Сторона'
		/// </summary>
		public const string
			pXRaySide = @"XRaySide";

		/// <summary>
		/// Наименование параметра 'Положение'
		/// </summary>
		public const string
			pXRayPosition = @"XRayPosition";

		/// <summary>
		/// Наименование параметра 'Проекция'
		/// </summary>
		public const string
			pXRayProjection = @"XRayProjection";

		/// <summary>
		/// Наименование параметра 'Вид исследования'
		/// </summary>
		public const string
			pXRayResearchType = @"XRayResearchType";

		/// <summary>
		/// Наименование параметра 'Объект исследования'
		/// </summary>
		public const string
			pXRayResearchObject = @"XRayResearchObject";

		/// <summary>
		/// Описание объекта 
		/// </summary>
		public const string
			ObjectDescription = @"Дополнительные параметры лучевого обследования";
			
		/// <summary>
		/// Entity name that the public constructor passes to the base and that both GetInstance
		/// overloads pass on. The protected string constructor lets a subclass supply its own name
		/// instead.
		/// </summary>
		public const string
			_Entity = "AKUZ.X_RAY_ADD_PARAMS";
			
		/// <summary>
		/// Конструктор объекта  системы
		/// </summary>
		public X_RAY_ADD_PARAMS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор наследников объекта 
		/// </summary>
		protected X_RAY_ADD_PARAMS(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта  системы при доступе к БД
		/// </summary>
		protected X_RAY_ADD_PARAMS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it adds no state of its own, so everything is restored by
		/// the base from info.
		/// </summary>
		protected X_RAY_ADD_PARAMS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook used when an object is created for a description, apartment and key; it
		/// returns this concrete type rather than a base instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new X_RAY_ADD_PARAMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than _Entity, so an instance of a subclass yields
			// a new object under that subclass's entity name.
			return new X_RAY_ADD_PARAMS(DataName);
		}
		
		#region Fields
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public GuidField XRayAddParamsID
		{
			get
			{
				// Returns the field object itself, not its value; callers read or set the GUID
				// through it, which is why there is no setter.
				return (GuidField)Fields[aXRayAddParamsID];
			}
		}
		
		/// <summary>
		/// Область исследования
		/// </summary>
		public ChoiceField ExaminationArea
		{
			get
			{
				// Also returned as the field object; integer codes for it are grouped in
				// _ExaminationArea below.
				return (ChoiceField)Fields[chExaminationArea];
			}
		}
		
		/// <summary>
		/// Справочник выполненного лучевого обследования
		/// </summary>
		public DIAGNOSTICS_DICTIONARY DiagnosticsDictionary
		{
			get
			{
				// Reference properties cast the field's Value: a null Value gives null, and a
				// value of another type throws InvalidCastException.
				return (DIAGNOSTICS_DICTIONARY)Fields[pDiagnosticsDictionary].Value;
			}
			set
			{
				// Writes straight to the field's Value; this setter makes no check of its own.
				Fields[pDiagnosticsDictionary].Value = value;
			}
		}
		
		/// <summary>
		/// Дополнительная информация
		/// </summary>
		public X_RAY_ADD_INFO XRayAddInfo
		{
			get
			{
				return (X_RAY_ADD_INFO)Fields[pXRayAddInfo].Value;
			}
			set
			{
				Fields[pXRayAddInfo].Value = value;
			}
		}
		
		/// <summary>
		/// Сторона исследования
		/// </summary>
		public X_RAY_SIDE XRaySide
		{
			get
			{
				// Same read pattern as DiagnosticsDictionary, keyed by pXRaySide; the prefix p
				// marks names whose properties go through Value.
				return (X_RAY_SIDE)Fields[pXRaySide].Value;
			}
			set
			{
				Fields[pXRaySide].Value = value;
			}
		}
		
		/// <summary>
		/// Положение исследования
		/// </summary>
		public X_RAY_POSITION XRayPosition
		{
			get
			{
				return (X_RAY_POSITION)Fields[pXRayPosition].Value;
			}
			set
			{
				Fields[pXRayPosition].Value = value;
			}
		}
		
		/// <summary>
		/// Проекция исследования
		/// </summary>
		public X_RAY_PROJECTION XRayProjection
		{
			get
			{
				// The getter and setter use the same constant, so changing pXRayProjection moves
				// both to the new field name at once.
				return (X_RAY_PROJECTION)Fields[pXRayProjection].Value;
			}
			set
			{
				Fields[pXRayProjection].Value = value;
			}
		}
		
		/// <summary>
		/// Вид исследования
		/// </summary>
		public X_RAY_RESEARCH_TYPE XRayResearchType
		{
			get
			{
				return (X_RAY_RESEARCH_TYPE)Fields[pXRayResearchType].Value;
			}
			set
			{
				Fields[pXRayResearchType].Value = value;
			}
		}
		
		/// <summary>
		/// Объект исследования
		/// </summary>
		public X_RAY_RESEARCH_OBJECT XRayResearchObject
		{
			get
			{
				return (X_RAY_RESEARCH_OBJECT)Fields[pXRayResearchObject].Value;
			}
			set
			{
				Fields[pXRayResearchObject].Value = value;
			}
		}
		#endregion Fields

		#region Steps
		/// <summary>
		/// Static StepString wrappers, one per name constant, created once when the type is
		/// initialized; each carries the same string that the matching property passes to Fields.
		/// </summary>
		public static readonly StepString siaXRayAddParamsID = new StepString(aXRayAddParamsID);
		public static readonly StepString sichExaminationArea = new StepString(chExaminationArea);
		public static readonly StepString sipDiagnosticsDictionary = new StepString(pDiagnosticsDictionary);
		public static readonly StepString sipXRayAddInfo = new StepString(pXRayAddInfo);
		public static readonly StepString sipXRaySide = new StepString(pXRaySide);
		public static readonly StepString sipXRayPosition = new StepString(pXRayPosition);
		public static readonly StepString sipXRayProjection = new StepString(pXRayProjection);
		public static readonly StepString sipXRayResearchType = new StepString(pXRayResearchType);
		public static readonly StepString sipXRayResearchObject = new StepString(pXRayResearchObject);
		#endregion Steps
		
		#region Получение экземпляра
		/// <summary>
		/// Получение экземпляра объекта по умолчанию
		/// </summary>
		public static X_RAY_ADD_PARAMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used; otherwise the given
			// apartment supplies the object. GetInstance() with no arguments binds here and asks
			// for a new object.
			if (apartment == null)
			{
				// The cast throws InvalidCastException if the factory returns another type for
				// this entity name.
				return (X_RAY_ADD_PARAMS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (X_RAY_ADD_PARAMS)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key. A bool argument binds to the overload above instead, because the
		/// exact bool match beats object, so it is taken as isNew.
		/// </summary>
		public static X_RAY_ADD_PARAMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (X_RAY_ADD_PARAMS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (X_RAY_ADD_PARAMS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Получение экземпляра

		/// <summary>
		/// Integer constants 0 through 8 grouped under the examination area; each equals the number
		/// in its name.
		/// </summary>
		public static class _ExaminationArea
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}
	}
}
