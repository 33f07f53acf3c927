/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_5R7I6KHNQS", giving
 * typed access to a Guid ID field and to a linked EHR_RUS_REF_BOOKS object. Instances come from
 * the static GetInstance overloads, and the KernelGetObject overrides let the base class create
 * this concrete type. Each accessor finds its field in the inherited Fields collection by one of
 * the name constants.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_5R7I6KHNQS : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant's value is the key looked up in Fields, so it must match the entity's
		/// attribute name.
		/// </summary>
		public const string aEhrRus5r7i6khnqsID = "EhrRus5r7i6khnqsID";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Описание атрибута \"Направления на проведение вспомогательных репродуктивных технологий\" (EHR_RUS_5R7I6KHNQS)";
		public const string _Entity = "EHR.EHR_RUS_5R7I6KHNQS";
		#endregion

		#region Constructors
		public EHR_RUS_5R7I6KHNQS() : base(_Entity)
		{
		}

		protected EHR_RUS_5R7I6KHNQS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5R7I6KHNQS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5R7I6KHNQS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5R7I6KHNQS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5R7I6KHNQS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5r7i6khnqsID
		{
			get { return (GuidField)Fields[aEhrRus5r7i6khnqsID]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Returns the field's Value cast to EHR_RUS_REF_BOOKS, not the field itself; the
			// setter replaces that Value.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5R7I6KHNQS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject.GetInstance is used, otherwise the
			// apartment's; the cast throws InvalidCastException if the object returned is of
			// another type.
			return apartment == null ? (EHR_RUS_5R7I6KHNQS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5R7I6KHNQS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5R7I6KHNQS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5R7I6KHNQS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5R7I6KHNQS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5r7i6khnqsID = new StepString(aEhrRus5r7i6khnqsID);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
