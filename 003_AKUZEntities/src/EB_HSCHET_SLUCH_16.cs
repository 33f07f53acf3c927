/*
 * Declares a record type that extends EB_HSCHET_SLUCH with four string fields, FIN, GDE, CEL and
 * HARAK, under its own entity name. Each accessor reads its field from the inherited Fields
 * collection by a name constant and casts it to StringField, and the matching StepString statics
 * carry the same names for code that refers to fields by path. The constructors and the two
 * KernelGetObject overrides let the framework build this subtype rather than the parent. The
 * static GetInstance overloads send the request either to BaseObject or to a given Apartment and
 * cast whatever comes back.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class EB_HSCHET_SLUCH_16 : EB_HSCHET_SLUCH
	{
		#region Строковые константы имен полей

		/// <summary>
		/// These names serve both as keys into Fields and as the source of the sia paths below, so
		/// renaming one changes both.
		/// </summary>
		public const string aFIN = "FIN";
		public const string aGDE = "GDE";
		public const string aCEL = "CEL";
		public const string aHARAK = "HARAK";

		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Реестр сведений о мед.осмотре 16";
		public const string _Entity = "AKUZ.EB_HSCHET_SLUCH_16";

		#endregion

		#region Многообъектные свойства

		#endregion

		#region SIA-свойства

		public static readonly StepString siaFIN = new StepString(aFIN);
		public static readonly StepString siaGDE = new StepString(aGDE);
		public static readonly StepString siaCEL = new StepString(aCEL);
		public static readonly StepString siaHARAK = new StepString(aHARAK);

		#endregion

		#region Constructors

		/// <summary>
		/// The public constructor always binds the object to _Entity, while the protected ones
		/// accept whatever name or description the caller supplies.
		/// </summary>
		public EB_HSCHET_SLUCH_16() : base(_Entity)
		{ }
		protected EB_HSCHET_SLUCH_16(string DataName) : base(DataName)
		{ }

		protected EB_HSCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected EB_HSCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns this subtype, so objects the framework builds from a description keep the four
		/// extra fields.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_HSCHET_SLUCH_16(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EB_HSCHET_SLUCH_16(base.DataName);
		}

		#endregion

		#region Методы доступа к полям класса

		public StringField FIN
		{
			get
			{
				// A null entry comes back as null; an entry of any other field type throws
				// InvalidCastException.
				return (StringField)Fields[aFIN];
			}

		}

		public StringField GDE
		{
			get
			{
				return (StringField)Fields[aGDE];
			}

		}

		public StringField CEL
		{
			get
			{
				return (StringField)Fields[aCEL];
			}

		}

		public StringField HARAK
		{
			get
			{
				return (StringField)Fields[aHARAK];
			}

		}

		#endregion

		#region Логика заполнения значений по умолчанию при создании экземпляра

		#endregion



		#region Типизирующие методы

		/// <summary>
		/// With no apartment the request goes to BaseObject with the entity name, otherwise to that
		/// apartment; isNew is passed through unchanged, and the cast throws if the returned object
		/// is not this type.
		/// </summary>
		public static EB_HSCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (EB_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// A call with no arguments, or with a bool, binds to the overload above, so a key typed as
		/// bool at compile time never reaches this one.
		/// </summary>
		public static EB_HSCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (EB_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
