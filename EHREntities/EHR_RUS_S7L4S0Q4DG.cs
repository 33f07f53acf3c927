/*
 * Maps the entity "EHR.EHR_RUS_S7L4S0Q4DG" onto a typed object with a Guid key, a string NameEHR
 * and a link to an EHR_RUS_REF_BOOKS object. Plain attributes are exposed as field objects from
 * the inherited Fields collection. The link is read and written through that field's Value
 * instead. Instances come from the GetInstance overloads, which route through BaseObject or an
 * Apartment.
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
	public class EHR_RUS_S7L4S0Q4DG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS7l4s0q4dgID = "EhrRusS7l4s0q4dgID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The p prefix marks the link attribute. Its property works on Fields[...].Value, while
		/// the a-prefixed ones return the field itself.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label only. Instance lookups use _Entity.
		/// </summary>
		public const string ObjectDescription = "Ссылка на объект \"Элемент 9.7. Пульс (частота пульса)\"";
		public const string _Entity = "EHR.EHR_RUS_S7L4S0Q4DG";
		#endregion

		#region Constructors
		public EHR_RUS_S7L4S0Q4DG() : base(_Entity)
		{
		}

		protected EHR_RUS_S7L4S0Q4DG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S7L4S0Q4DG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S7L4S0Q4DG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S7L4S0Q4DG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S7L4S0Q4DG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS7l4s0q4dgID
		{
			get { return (GuidField)Fields[aEhrRusS7l4s0q4dgID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The stored Value is cast, so an unset link (null) comes back as null. A Value of
			// another type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Stores the given object as the field's value without any check here.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S7L4S0Q4DG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S7L4S0Q4DG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S7L4S0Q4DG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S7L4S0Q4DG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is forwarded as object. A bool argument binds to the isNew overload instead,
			// so GetInstance(false) never means a lookup by key.
			return apartment == null ? (EHR_RUS_S7L4S0Q4DG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S7L4S0Q4DG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS7l4s0q4dgID = new StepString(aEhrRusS7l4s0q4dgID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built from the same constant as the property, so expressions that name the link use the
		/// same key.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
