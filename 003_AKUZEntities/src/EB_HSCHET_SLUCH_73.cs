/*
 * Declares EB_HSCHET_SLUCH_73, a subtype of EB_HSCHET_SLUCH that adds no fields of its own and
 * differs from its parent only by entity name and runtime type. The constructors forward to the
 * base, and the KernelGetObject overrides let the framework create instances of this exact type.
 * The static GetInstance overloads route creation or lookup through BaseObject or through a
 * supplied Apartment and cast the result.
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
	public class EB_HSCHET_SLUCH_73 : EB_HSCHET_SLUCH
	{
		#region Строковые константы имен полей


		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Реестр сведений о мед.осмотре 73";
		/// <summary>
		/// This name is sent to the parent constructor and to every GetInstance call in this class.
		/// </summary>
		public const string _Entity = "AKUZ.EB_HSCHET_SLUCH_73";

		#endregion

		#region Многообъектные свойства

		#endregion

		#region SIA-свойства

		#endregion

		#region Constructors

		public EB_HSCHET_SLUCH_73() : base(_Entity)
		{ }
		protected EB_HSCHET_SLUCH_73(string DataName) : base(DataName)
		{ }

		protected EB_HSCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected EB_HSCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns this subtype, so records built from a description or from a DataName keep the 73
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_HSCHET_SLUCH_73(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EB_HSCHET_SLUCH_73(base.DataName);
		}

		#endregion

		#region Методы доступа к полям класса


		#endregion

		#region Логика заполнения значений по умолчанию при создании экземпляра

		#endregion



		#region Типизирующие методы

		/// <summary>
		/// A null apartment sends the request to BaseObject, otherwise to the given apartment.
		/// </summary>
		public static EB_HSCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (EB_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// The key lookup follows the same routing; the cast throws InvalidCastException if the
		/// returned object is another type.
		/// </summary>
		public static EB_HSCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_HSCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (EB_HSCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
