/*
 * Defines a consumables entity that inherits every field of MEDICAL_SERVICE and adds none of its
 * own. It differs only in its entity name, description text and factory methods. Together these
 * make the framework create and return this subtype instead of the parent.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using Expr = PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class MEDICAL_CONSUMABLES : MEDICAL_SERVICE
	{
		#region Атрибуты

		#region Автоматические атрибуты

		#endregion

		#region Типы записи + группа состояния

		#endregion

		#region Атрибуты, связанные с классами (Pointers)

		#endregion

		#region Группы, в которые входит объект

		#endregion

		#region Дочерние атрибуты (Children)

		#endregion

		#endregion

		#region Типы, константные объекты

		#endregion


		/// <summary>
		/// Описание сущности для схемы БД, текстовое 
		/// </summary>
		public new const string ObjectDescription = "Расходные материалы";

		/// <summary>
		/// Hides the parent's constant, so the GetInstance methods below look up this entity name
		/// rather than the MEDICAL_SERVICE one.
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_CONSUMABLES";

		public MEDICAL_CONSUMABLES()
			: base("AKUZ.MEDICAL_CONSUMABLES")
		{
 
		}

		protected MEDICAL_CONSUMABLES(string DataName) : base(DataName)
		{

		}

		protected MEDICAL_CONSUMABLES(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected MEDICAL_CONSUMABLES(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		/// <summary>
		/// Framework creation hook; building this type keeps the casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			return new MEDICAL_CONSUMABLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CONSUMABLES(this.DataName);
		}

		/// <summary>
		/// With a null apartment it calls the inherited static lookup, otherwise the given
		/// apartment's; the explicit cast throws InvalidCastException if another type comes back.
		/// </summary>
		public new static MEDICAL_CONSUMABLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_CONSUMABLES)GetInstance(_Entity, isNew);
			}
			return (MEDICAL_CONSUMABLES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing object by primary key, choosing the source the same way as the
		/// overload above.
		/// </summary>
		public new static MEDICAL_CONSUMABLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_CONSUMABLES)GetInstance(_Entity, primaryKey);
			}
			return (MEDICAL_CONSUMABLES)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
