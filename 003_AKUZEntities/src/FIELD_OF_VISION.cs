/*
 * Defines the field of vision entity: each measured value is a typed field looked up in the
 * inherited Fields collection by a string key, and every key has a matching StepString used for
 * paths and error keys. Instances come from the static GetInstance overloads, either through the
 * base class or through a given Apartment, while the protected constructors and the
 * KernelGetObject overrides let the base class create new copies of this type. Validation works in
 * two steps: GetRequiredAttributes marks twenty measurements as required when the context is a
 * ValidationContext, and InternalValidate rejects any non-null value above 100.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// объект-сущность "Поле зрения"
	/// </summary>
	[Serializable]
	public class FIELD_OF_VISION : AKUZDataObject
	{
		#region Constants

		#region Attribures

		/// <summary>
		/// These strings are the keys the property getters pass to Fields. Each one has a twin
		/// StepString with the same text further down. Rename both together: a key that no longer
		/// matches breaks property access, and a StepString that no longer matches makes required
		/// paths and error entries point at a different attribute.
		/// </summary>
		public const string
			aFieldOfVisionID = "FieldOfVisionID", // Первичный ключ
			aFieldVision_0_R = "FieldVision_0_R", // Изотерма 0 градусов
			aFieldVision_0_L = "FieldVision_0_L", // Изотерма 0 градусов
			aFieldVision_45_R = "FieldVision_45_R", // Изотерма 45 градусов
			aFieldVision_45_L = "FieldVision_45_L", // Изотерма 45 градусов
			aFieldVision_90_R = "FieldVision_90_R", // Изотерма 90 градусов
			aFieldVision_90_L = "FieldVision_90_L", // Изотерма 90 градусов
			aFieldVision_135_R = "FieldVision_135_R", // Изотерма 135 градусов
			aFieldVision_135_L = "FieldVision_135_L", // Изотерма 135 градусов
			aFieldVision_180_R = "FieldVision_180_R", // Изотерма 180 градусов
			aFieldVision_180_L = "FieldVision_180_L", // Изотерма 180 градусов
			aFieldVision_225_R = "FieldVision_225_R", // Изотерма 225 градусов
			aFieldVision_225_L = "FieldVision_225_L", // Изотерма 225 градусов
			aFieldVision_270_R = "FieldVision_270_R", // Изотерма 270 градусов
			aFieldVision_270_L = "FieldVision_270_L", // Изотерма 270 градусов
			aFieldVision_315_R = "FieldVision_315_R", // Изотерма 315 градусов
			aFieldVision_315_L = "FieldVision_315_L", // Изотерма 315 градусов
			aMD_R = "MD_R", // Ср.откл.от нормы, дБ
			aMD_L = "MD_L", // Ср.откл.от нормы, дБ
			aPSD_R = "PSD_R", // Ср.откл., дБ
			aPSD_L = "PSD_L"; // Ср.откл., дБ

		#endregion
		#region ValueGroups

		#region Белые внешние границы

		/// <summary>
		/// Integer codes for the WhiteExternalBorders choice attribute. The listed codes start at
		/// 3, so 0 to 2 are not among them, and nothing in this class checks that a stored value is
		/// one of these codes.
		/// </summary>
		public static class _WhiteExternalBorders
		{
			public const int
				_3 = 3, // В норме
				_4 = 4, // Сужены
				_5 = 5; // Сузить быстрее
		}

		#endregion

		#endregion

		#region ChoiceAttributes

		/// <summary>
		/// Key for the ChoiceField getter; its StepString twin is sichWhiteExternalBorders.
		/// </summary>
		public const string
			chWhiteExternalBorders = "WhiteExternalBorders"; // Белые внешние границы

		#endregion

		#region Ссылки

		/// <summary>
		/// Key for the reference to the parent diagnostics entity, read and written through the
		/// Value of its field.
		/// </summary>
		public const string
			pVisionDiagnostics = "VisionDiagnostics"; // Диагностика зрения

		#endregion

		#region Композиции

		/// <summary>
		/// Key for the child collection, returned as a ChildList rather than a scalar field.
		/// </summary>
		public const string
			cScotomas = "Scotomas"; // Скотомы

		#endregion

		#region PresentationAttributes

		public const string
			ObjectDescription = "Поле зрения"; // Объект сущность

		#endregion

		/// <summary>
		/// Entity name passed to the GetInstance calls; the public constructor repeats the same
		/// literal, so the two must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.FIELD_OF_VISION";

		/// <summary>
		/// Path steps used with new Path(...) for required attributes and as keys in the error
		/// collection; the text of each must equal the matching string constant above.
		/// </summary>
		public static readonly StepString
			siaFieldOfVisionID = new StepString("FieldOfVisionID"),
			siaFieldVision_0_R = new StepString("FieldVision_0_R"),
			siaFieldVision_0_L = new StepString("FieldVision_0_L"),
			siaFieldVision_45_R = new StepString("FieldVision_45_R"),
			siaFieldVision_45_L = new StepString("FieldVision_45_L"),
			siaFieldVision_90_R = new StepString("FieldVision_90_R"),
			siaFieldVision_90_L = new StepString("FieldVision_90_L"),
			siaFieldVision_135_R = new StepString("FieldVision_135_R"),
			siaFieldVision_135_L = new StepString("FieldVision_135_L"),
			siaFieldVision_180_R = new StepString("FieldVision_180_R"),
			siaFieldVision_180_L = new StepString("FieldVision_180_L"),
			siaFieldVision_225_R = new StepString("FieldVision_225_R"),
			siaFieldVision_225_L = new StepString("FieldVision_225_L"),
			siaFieldVision_270_R = new StepString("FieldVision_270_R"),
			siaFieldVision_270_L = new StepString("FieldVision_270_L"),
			siaFieldVision_315_R = new StepString("FieldVision_315_R"),
			siaFieldVision_315_L = new StepString("FieldVision_315_L"),
			siaMD_R = new StepString("MD_R"),
			siaMD_L = new StepString("MD_L"),
			siaPSD_R = new StepString("PSD_R"),
			siaPSD_L = new StepString("PSD_L"),
			sichWhiteExternalBorders = new StepString("WhiteExternalBorders"),
			sipVisionDiagnostics = new StepString("VisionDiagnostics"),
			sicScotomas = new StepString("Scotomas");

		#endregion

		/// <summary>
		/// Builds an instance bound to the fixed entity name, the same text as _Entity.
		/// </summary>
		public FIELD_OF_VISION() : base("AKUZ.FIELD_OF_VISION") { }

		/// <summary>
		/// Keeps whatever data name it is given; KernelGetObject() uses it to create a copy under
		/// the current DataName.
		/// </summary>
		protected FIELD_OF_VISION(string DataName) : base(DataName) { }

		// You need it if you want to return objects from the DataAccessLayer
		protected FIELD_OF_VISION(IObjectDescription od,
			Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		// This is necessary for Serialization operations
		protected FIELD_OF_VISION(SerializationInfo info,
			StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Override that lets the base class create a fresh instance of this concrete type from a
		/// description, an apartment and a primary key value, so loaded objects come back as
		/// FIELD_OF_VISION rather than a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FIELD_OF_VISION(od, apartment, pkValue);
		}

		/// <summary>
		/// Counterpart with no arguments that reuses this object's DataName for the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FIELD_OF_VISION(DataName);
		}

		#region Свойства

		#region Attribures

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField FieldOfVisionID
		{
			// Each getter casts the field found under its key; if the described field under that
			// key has another type, the cast throws InvalidCastException.
			get { return (GuidField)Fields[aFieldOfVisionID]; }
		}

		/// <summary>
		/// Изотерма 0 градусов
		/// </summary>
		public IntField FieldVision_0_R
		{
			// Integer isotherm readings exist in pairs, _R and _L, for eight directions spaced 45
			// degrees apart. All sixteen are required during validation and capped at 100.
			get { return (IntField)Fields[aFieldVision_0_R]; }
		}

		/// <summary>
		/// Изотерма 0 градусов
		/// </summary>
		public IntField FieldVision_0_L
		{
			get { return (IntField)Fields[aFieldVision_0_L]; }
		}

		/// <summary>
		/// Изотерма 45 градусов
		/// </summary>
		public IntField FieldVision_45_R
		{
			get { return (IntField)Fields[aFieldVision_45_R]; }
		}

		/// <summary>
		/// Изотерма 45 градусов
		/// </summary>
		public IntField FieldVision_45_L
		{
			get { return (IntField)Fields[aFieldVision_45_L]; }
		}

		/// <summary>
		/// Изотерма 90 градусов
		/// </summary>
		public IntField FieldVision_90_R
		{
			get { return (IntField)Fields[aFieldVision_90_R]; }
		}

		/// <summary>
		/// Изотерма 90 градусов
		/// </summary>
		public IntField FieldVision_90_L
		{
			get { return (IntField)Fields[aFieldVision_90_L]; }
		}

		/// <summary>
		/// Изотерма 135 градусов
		/// </summary>
		public IntField FieldVision_135_R
		{
			get { return (IntField)Fields[aFieldVision_135_R]; }
		}

		/// <summary>
		/// Изотерма 135 градусов
		/// </summary>
		public IntField FieldVision_135_L
		{
			get { return (IntField)Fields[aFieldVision_135_L]; }
		}

		/// <summary>
		/// Изотерма 180 градусов
		/// </summary>
		public IntField FieldVision_180_R
		{
			get { return (IntField)Fields[aFieldVision_180_R]; }
		}

		/// <summary>
		/// Изотерма 180 градусов
		/// </summary>
		public IntField FieldVision_180_L
		{
			get { return (IntField)Fields[aFieldVision_180_L]; }
		}

		/// <summary>
		/// Изотерма 225 градусов
		/// </summary>
		public IntField FieldVision_225_R
		{
			get { return (IntField)Fields[aFieldVision_225_R]; }
		}

		/// <summary>
		/// Изотерма 225 градусов
		/// </summary>
		public IntField FieldVision_225_L
		{
			get { return (IntField)Fields[aFieldVision_225_L]; }
		}

		/// <summary>
		/// Изотерма 270 градусов
		/// </summary>
		public IntField FieldVision_270_R
		{
			get { return (IntField)Fields[aFieldVision_270_R]; }
		}

		/// <summary>
		/// Изотерма 270 градусов
		/// </summary>
		public IntField FieldVision_270_L
		{
			get { return (IntField)Fields[aFieldVision_270_L]; }
		}

		/// <summary>
		/// Изотерма 315 градусов
		/// </summary>
		public IntField FieldVision_315_R
		{
			get { return (IntField)Fields[aFieldVision_315_R]; }
		}

		/// <summary>
		/// Изотерма 315 градусов
		/// </summary>
		public IntField FieldVision_315_L
		{
			get { return (IntField)Fields[aFieldVision_315_L]; }
		}

		/// <summary>
		/// Ср.откл.от нормы, дБ
		/// </summary>
		public DecimalField MD_R
		{
			// Decimal deviation values are checked against the same integer limit of 100; the int
			// is converted to decimal for the comparison, so 100.5 fails and 100.0 passes.
			get { return (DecimalField)Fields[aMD_R]; }
		}

		/// <summary>
		/// Ср.откл.от нормы, дБ
		/// </summary>
		public DecimalField MD_L
		{
			get { return (DecimalField)Fields[aMD_L]; }
		}

		/// <summary>
		/// Ср.откл., дБ
		/// </summary>
		public DecimalField PSD_R
		{
			get { return (DecimalField)Fields[aPSD_R]; }
		}

		/// <summary>
		/// Ср.откл., дБ
		/// </summary>
		public DecimalField PSD_L
		{
			get { return (DecimalField)Fields[aPSD_L]; }
		}

		#endregion
		#region ChoiceAttributes

		/// <summary>
		/// Белые внешние границы
		/// </summary>
		public ChoiceField WhiteExternalBorders
		{
			// Holds one of the _WhiteExternalBorders codes; this class neither requires it nor
			// validates it.
			get { return (ChoiceField)Fields[chWhiteExternalBorders]; }
		}

		#endregion
		#region Ссылки

		/// <summary>
		/// Диагностика зрения
		/// </summary>
		public VISION_DIAGNOSTICS VisionDiagnostics
		{
			// The getter casts the field's Value to VISION_DIAGNOSTICS, so an unset reference
			// gives whatever Value holds, and the setter stores the object straight into that
			// field.
			get { return (VISION_DIAGNOSTICS)Fields[pVisionDiagnostics].Value; }
			set { Fields[pVisionDiagnostics].Value = value; }
		}

		#endregion
		#region Композиции

		/// <summary>
		/// Скотомы
		/// </summary>
		public ChildList Scotomas
		{
			// Composition of child records; no required or range checks here cover its items.
			get { return (ChildList)Fields[cScotomas]; }
		}

		#endregion

		#endregion

		/// <summary>
		/// Конструктор сущности "FIELD_OF_VISION"
		/// </summary>
		public static FIELD_OF_VISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the base GetInstance creates the object, otherwise the apartment
			// does; isNew is passed on unchanged and defaults to true, and the result is cast to
			// this type.
			if (apartment == null)
				return (FIELD_OF_VISION)GetInstance(_Entity, isNew);
			else
				return (FIELD_OF_VISION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Конструктор сущности "FIELD_OF_VISION"
		/// </summary>
		public static FIELD_OF_VISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same branching as the overload above, but it looks up an existing object by primary
			// key instead of taking a new/existing flag.
			if (apartment == null)
				return (FIELD_OF_VISION)GetInstance(_Entity, primaryKey);
			else
				return (FIELD_OF_VISION)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);

			// Only a ValidationContext adds the measurements; for any other context the base list
			// is returned without changes.
			if (context is ValidationContext)
			{
				// Twenty paths are added: the sixteen isotherms, then MD and PSD for both eyes. A
				// null value in any of them is left to the required-attribute mechanism, because
				// InternalValidate skips nulls.
				list.Add(new Path(siaFieldVision_0_L));
				list.Add(new Path(siaFieldVision_0_R));

				list.Add(new Path(siaFieldVision_45_L));
				list.Add(new Path(siaFieldVision_45_R));

				list.Add(new Path(siaFieldVision_90_L));
				list.Add(new Path(siaFieldVision_90_R));

				list.Add(new Path(siaFieldVision_135_L));
				list.Add(new Path(siaFieldVision_135_R));

				list.Add(new Path(siaFieldVision_180_L));
				list.Add(new Path(siaFieldVision_180_R));

				list.Add(new Path(siaFieldVision_225_L));
				list.Add(new Path(siaFieldVision_225_R));

				list.Add(new Path(siaFieldVision_270_L));
				list.Add(new Path(siaFieldVision_270_R));

				list.Add(new Path(siaFieldVision_315_L));
				list.Add(new Path(siaFieldVision_315_R));

				list.Add(new Path(siaMD_R));
				list.Add(new Path(siaMD_L));

				list.Add(new Path(siaPSD_R));
				list.Add(new Path(siaPSD_L));
			}
			// The list returned is the one obtained from the base class, now holding the extra
			// paths.
			return list;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base class come first; the checks below add to the same collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// One limit and one message are shared by all twenty checks, integers and decimals
			// alike.
			int maxValue = 100;
			string errorMassage = "Значение не может быть больше 100!";

			// Example: FieldVision_0_L = 101 records the message under siaFieldVision_0_L, 100
			// passes because the test is strictly greater, and null is skipped. Only an upper
			// bound is checked, so negative values pass.
			if (!FieldVision_0_L.IsNull && FieldVision_0_L.Value > maxValue)
			{
				errors[this, siaFieldVision_0_L] = errorMassage;
			}

			if (!FieldVision_0_R.IsNull && FieldVision_0_R.Value > maxValue)
			{
				errors[this, siaFieldVision_0_R] = errorMassage;
			}

			if (!FieldVision_45_L.IsNull && FieldVision_45_L.Value > maxValue)
			{
				errors[this, siaFieldVision_45_L] = errorMassage;
			}

			if (!FieldVision_45_R.IsNull && FieldVision_45_R.Value > maxValue)
			{
				errors[this, siaFieldVision_45_R] = errorMassage;
			}

			if (!FieldVision_90_L.IsNull && FieldVision_90_L.Value > maxValue)
			{
				errors[this, siaFieldVision_90_L] = errorMassage;
			}

			if (!FieldVision_90_R.IsNull && FieldVision_90_R.Value > maxValue)
			{
				errors[this, siaFieldVision_90_R] = errorMassage;
			}

			if (!FieldVision_135_L.IsNull && FieldVision_135_L.Value > maxValue)
			{
				errors[this, siaFieldVision_135_L] = errorMassage;
			}

			if (!FieldVision_135_R.IsNull && FieldVision_135_R.Value > maxValue)
			{
				errors[this, siaFieldVision_135_R] = errorMassage;
			}

			if (!FieldVision_180_L.IsNull && FieldVision_180_L.Value > maxValue)
			{
				errors[this, siaFieldVision_180_L] = errorMassage;
			}

			if (!FieldVision_180_R.IsNull && FieldVision_180_R.Value > maxValue)
			{
				errors[this, siaFieldVision_180_R] = errorMassage;
			}

			if (!FieldVision_225_L.IsNull && FieldVision_225_L.Value > maxValue)
			{
				errors[this, siaFieldVision_225_L] = errorMassage;
			}

			if (!FieldVision_225_R.IsNull && FieldVision_225_R.Value > maxValue)
			{
				errors[this, siaFieldVision_225_R] = errorMassage;
			}

			if (!FieldVision_270_L.IsNull && FieldVision_270_L.Value > maxValue)
			{
				errors[this, siaFieldVision_270_L] = errorMassage;
			}

			if (!FieldVision_270_R.IsNull && FieldVision_270_R.Value > maxValue)
			{
				errors[this, siaFieldVision_270_R] = errorMassage;
			}

			if (!FieldVision_315_L.IsNull && FieldVision_315_L.Value > maxValue)
			{
				errors[this, siaFieldVision_315_L] = errorMassage;
			}

			if (!FieldVision_315_R.IsNull && FieldVision_315_R.Value > maxValue)
			{
				errors[this, siaFieldVision_315_R] = errorMassage;
			}

			// Same check on a decimal field: MD_R = 100.01 is rejected.
			if (!MD_R.IsNull && MD_R.Value > maxValue)
			{
				errors[this, siaMD_R] = errorMassage;
			}

			if (!MD_L.IsNull && MD_L.Value > maxValue)
			{
				errors[this, siaMD_L] = errorMassage;
			}

			if (!PSD_R.IsNull && PSD_R.Value > maxValue)
			{
				errors[this, siaPSD_R] = errorMassage;
			}

			if (!PSD_L.IsNull && PSD_L.Value > maxValue)
			{
				errors[this, siaPSD_L] = errorMassage;
			}

			// Returns the collection it started with; it stays empty when neither the base class
			// nor these checks found a problem.
			return errors;
		}
	}
}
