using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// объект-сущность "Подбор очков"
	/// </summary>
	[Serializable]
	public class EYEGLASSES_SELECTION : AKUZDataObject
	{
		#region Constants

		#region Attribures

		/// <summary>
		/// Each name is the key into Fields and is repeated in the matching StepString below. Both
		/// copies must change together, or the required paths and error keys will name a field the
		/// getters do not read.
		/// </summary>
		public const string
			aEyeglassesSelectionID = "EyeglassesSelectionID", // Первичный ключ
			aPD = "PD", // межзрачковое расстояние, мм
			aSphere_R = "Sphere_R", // сферичность, дптр
			aSphere_L = "Sphere_L", // сферичность, дптр
			aCylinder_R = "Cylinder_R", // цилиндричность, дптр
			aCylinder_L = "Cylinder_L", // цилиндричность, дптр
			aAxis_R = "Axis_R", // ось, градусов
			aAxis_L = "Axis_L", // ось, градусов
			aAddition_R = "Addition_R", // сложения, дптр
			aAddition_L = "Addition_L"; // сложения, дптр

		#endregion
		#region ValueGroups

		#region Назначение

		public static class _Assigning
		{
			/// <summary>
			/// These codes are const, so callers in other assemblies compile the numbers into their
			/// own code; renumbering them means rebuilding those callers.
			/// </summary>
			public const int
				_0 = 0,
				_1 = 1, // для вождения
				_2 = 2; // универсальные
		}

		#endregion		
		#region Очки

		public static class _Design
		{
			public const int
				_0 = 0, // пластиковые
				_1 = 1, // минеральные
				_2 = 2, // без оправы
				_3 = 3, // для чтения
				_4 = 4, // дполнительная коррекция
				_5 = 5, // карманные
				_6 = 6; // хамелеоны
		}

		#endregion
		#region Дополнительные параметры

		public static class _AdditionalOption
		{
			public const int
				_0 = 0, // с дополнительной оптикой, дптр
				_1 = 1, // с призмой на левый глаз, см/дптр
				_2 = 2, // с призмой на правый глаз, см/дптр
				_3 = 3, // со светофильтром
				_4 = 4; // с линзами для вдали
		}

		#endregion

		#endregion

		#region ChoiceAttributes

		public const string
			chAssigning = "Assigning", // Назначение
			chDesign = "Design", // Очки
			chAdditionalOption = "AdditionalOption"; // Дополнительные параметры

		#endregion

		#region Ссылки

		public const string
			pVisionDiagnostics = "VisionDiagnostics"; // Диагностика зрения

		#endregion

		#region PresentationAttributes

		public const string
			ObjectDescription = "Подбор очков"; // Объект сущность

		#endregion

		/// <summary>
		/// Must equal the name passed by the public constructor, since GetInstance looks the entity
		/// up by this string.
		/// </summary>
		public const string _Entity = "AKUZ.EYEGLASSES_SELECTION";

		public static readonly StepString
			siaEyeglassesSelectionID = new StepString("EyeglassesSelectionID"),
			siaPD = new StepString("PD"),
			siaSphere_R = new StepString("Sphere_R"),
			siaSphere_L = new StepString("Sphere_L"),
			siaCylinder_R = new StepString("Cylinder_R"),
			siaCylinder_L = new StepString("Cylinder_L"),
			siaAxis_R = new StepString("Axis_R"),
			siaAxis_L = new StepString("Axis_L"),
			siaAddition_R = new StepString("Addition_R"),
			siaAddition_L = new StepString("Addition_L"),
			sichAssigning = new StepString("Assigning"),
			sichDesign = new StepString("Design"),
			sichAdditionalOption = new StepString("AdditionalOption"),
			sipVisionDiagnostics = new StepString("VisionDiagnostics");

		#endregion

		public EYEGLASSES_SELECTION() : base("AKUZ.EYEGLASSES_SELECTION") { }

		protected EYEGLASSES_SELECTION(string DataName) : base(DataName) { }

		// You need it if you want to return objects from the DataAccessLayer
		protected EYEGLASSES_SELECTION(IObjectDescription od,
			Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		// This is necessary for Serialization operations
		protected EYEGLASSES_SELECTION(SerializationInfo info,
			StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Both overrides must return EYEGLASSES_SELECTION so the casts in GetInstance succeed; any
		/// other type here would make those casts throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EYEGLASSES_SELECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EYEGLASSES_SELECTION(DataName);
		}

		#region Свойства

		#region Attribures

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField EyeglassesSelectionID
		{
			get { return (GuidField)Fields[aEyeglassesSelectionID]; }
		}

		/// <summary>
		/// межзрачковое расстояние, мм
		/// </summary>
		public IntField PD
		{
			get { return (IntField)Fields[aPD]; }
		}

		/// <summary>
		/// сферичность, дптр
		/// </summary>
		public DecimalField Sphere_R
		{
			get { return (DecimalField)Fields[aSphere_R]; }
		}

		/// <summary>
		/// сферичность, дптр
		/// </summary>
		public DecimalField Sphere_L
		{
			get { return (DecimalField)Fields[aSphere_L]; }
		}

		/// <summary>
		/// цилиндричность, дптр
		/// </summary>
		public DecimalField Cylinder_R
		{
			get { return (DecimalField)Fields[aCylinder_R]; }
		}

		/// <summary>
		/// цилиндричность, дптр
		/// </summary>
		public DecimalField Cylinder_L
		{
			get { return (DecimalField)Fields[aCylinder_L]; }
		}

		/// <summary>
		/// ось, градусов
		/// </summary>
		public IntField Axis_R
		{
			get { return (IntField)Fields[aAxis_R]; }
		}

		/// <summary>
		/// ось, градусов
		/// </summary>
		public IntField Axis_L
		{
			get { return (IntField)Fields[aAxis_L]; }
		}

		/// <summary>
		/// сложения, дптр
		/// </summary>
		public DecimalField Addition_R
		{
			get { return (DecimalField)Fields[aAddition_R]; }
		}

		/// <summary>
		/// сложения, дптр
		/// </summary>
		public DecimalField Addition_L
		{
			get { return (DecimalField)Fields[aAddition_L]; }
		}

		#endregion
		#region ChoiceAttributes

		/// <summary>
		/// Назначение
		/// </summary>
		public ChoiceField Assigning
		{
			get { return (ChoiceField)Fields[chAssigning]; }
		}

		/// <summary>
		/// Очки
		/// </summary>
		public ChoiceField Design
		{
			get { return (ChoiceField)Fields[chDesign]; }
		}

		/// <summary>
		/// Дополнительные параметры
		/// </summary>
		public ChoiceField AdditionalOption
		{
			get { return (ChoiceField)Fields[chAdditionalOption]; }
		}

		#endregion
		#region Ссылки

		/// <summary>
		/// Диагностика зрения
		/// </summary>
		public VISION_DIAGNOSTICS VisionDiagnostics
		{
			get { return (VISION_DIAGNOSTICS)Fields[pVisionDiagnostics].Value; }
			set { Fields[pVisionDiagnostics].Value = value; }
		}

		#endregion

		#endregion

		/// <summary>
		/// Конструктор сущности "EYEGLASSES_SELECTION"
		/// </summary>
		public static EYEGLASSES_SELECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base's static lookup is used; with one, the instance comes
			// from that apartment. Either way the cast throws if the result is not an
			// EYEGLASSES_SELECTION.
			if (apartment == null)
				return (EYEGLASSES_SELECTION)GetInstance(_Entity, isNew);
			else
				return (EYEGLASSES_SELECTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Конструктор сущности "EYEGLASSES_SELECTION"
		/// </summary>
		public static EYEGLASSES_SELECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (EYEGLASSES_SELECTION)GetInstance(_Entity, primaryKey);
			else
				return (EYEGLASSES_SELECTION)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Addition on both eyes starts at zero rather than null whenever Initialize runs. The
		/// assignments come after base.Initialize, so they are the last values written.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			Addition_L.Value = 0;
			Addition_R.Value = 0;
		}

		/// <summary>
		/// PD and both axes become required only when the context is a ValidationContext; any other
		/// context gets just the base list. Sphere, cylinder and addition are not added here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				list.Add(new Path(siaPD));
				list.Add(new Path(siaAxis_R));
				list.Add(new Path(siaAxis_L));
			}
			return list;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Limits are upper only and inclusive: a PD of 100 and an axis of 200 pass, while 101
			// and 201 fail. Zero and negative values are not rejected here. A null field skips its
			// check, so a missing value is reported through the required list rather than as a
			// range error.
			if (!PD.IsNull && PD.Value > 100)
			{
				errors[this, siaPD] = "Значение не может быть больше 100!";
			}

			if (!Axis_R.IsNull && Axis_R.Value > 200)
			{
				errors[this, siaAxis_R] = "Значение не может быть больше 200!";
			}

			if (!Axis_L.IsNull && Axis_L.Value > 200)
			{
				errors[this, siaAxis_L] = "Значение не может быть больше 200!";
			}

			return errors;
		}
	}
}
