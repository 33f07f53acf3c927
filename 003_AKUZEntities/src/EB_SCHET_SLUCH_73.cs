/*
 * Declares EB_SCHET_SLUCH_73, a subtype of EB_SCHET_SLUCH with no fields of its own beyond the
 * inherited ExaminationBase, set apart only by its entity name and runtime type. The constructors
 * forward to the parent, and the KernelGetObject overrides keep framework-built instances of this
 * exact type. The static GetInstance overloads create or fetch through BaseObject or a given
 * Apartment and cast the result.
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
	public class EB_SCHET_SLUCH_73 : EB_SCHET_SLUCH
	{
		#region Строковые константы имен полей


		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Реестр сведений о мед.осмотре 73";
		/// <summary>
		/// The public constructor forwards this name to EB_SCHET_SLUCH's protected string
		/// constructor, and both GetInstance overloads use it.
		/// </summary>
		public const string _Entity = "AKUZ.EB_SCHET_SLUCH_73";

		#endregion

		#region Многообъектные свойства

		#endregion

		#region SIA-свойства

		#endregion

		#region Constructors

		public EB_SCHET_SLUCH_73() : base(_Entity)
		{ }
		protected EB_SCHET_SLUCH_73(string DataName) : base(DataName)
		{ }

		protected EB_SCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected EB_SCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_SCHET_SLUCH_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the 73 type when the framework builds from DataName; the parent's version would
		/// return an EB_SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EB_SCHET_SLUCH_73(base.DataName);
		}

		#endregion

		#region Методы доступа к полям класса


		#endregion

		#region Логика заполнения значений по умолчанию при создании экземпляра

		#endregion



		#region Типизирующие методы

		/// <summary>
		/// Routes to BaseObject when apartment is null and to the apartment otherwise, then casts
		/// to EB_SCHET_SLUCH_73.
		/// </summary>
		public static EB_SCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (EB_SCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Key lookup with the same routing; a result of another type throws InvalidCastException
		/// at the cast.
		/// </summary>
		public static EB_SCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (EB_SCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
