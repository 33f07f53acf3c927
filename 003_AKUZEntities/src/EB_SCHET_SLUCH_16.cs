/*
 * Declares EB_SCHET_SLUCH_16, which extends EB_SCHET_SLUCH, inheriting its ExaminationBase field,
 * and adds four string fields, FIN, GDE, CEL and HARAK, under its own entity name. The accessors
 * look these up in Fields by name constant and cast them to StringField, and the sia statics
 * expose the same names as paths. The field names and caption match EB_HSCHET_SLUCH_16, but the
 * entity name and base class differ, so the two types are not interchangeable. The constructors,
 * KernelGetObject overrides and GetInstance overloads follow the parent's pattern.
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
	public class EB_SCHET_SLUCH_16 : EB_SCHET_SLUCH
	{
		#region Строковые константы имен полей

		public const string aFIN = "FIN";
		public const string aGDE = "GDE";
		public const string aCEL = "CEL";
		public const string aHARAK = "HARAK";

		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Реестр сведений о мед.осмотре 16";
		public const string _Entity = "AKUZ.EB_SCHET_SLUCH_16";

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
		/// Passes _Entity up through EB_SCHET_SLUCH's protected string constructor, so the base
		/// receives this subtype's name instead of its own.
		/// </summary>
		public EB_SCHET_SLUCH_16() : base(_Entity)
		{ }
		protected EB_SCHET_SLUCH_16(string DataName) : base(DataName)
		{ }

		protected EB_SCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected EB_SCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_SCHET_SLUCH_16(od, apartment, pkValue);
		}

		/// <summary>
		/// Overrides the parent's version, which would otherwise return an EB_SCHET_SLUCH for this
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EB_SCHET_SLUCH_16(base.DataName);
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
		/// Calls with no arguments or with a bool bind here; the request goes to BaseObject unless
		/// an apartment is given.
		/// </summary>
		public static EB_SCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (EB_SCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// The key lookup uses the same routing; the cast throws InvalidCastException if the
		/// returned object is another type.
		/// </summary>
		public static EB_SCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (EB_SCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
