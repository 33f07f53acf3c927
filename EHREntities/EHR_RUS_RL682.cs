/*
 * Typed wrapper for the entity EHR.EHR_RUS_RL682, described as a type of radiation therapy: an
 * entry with a Guid key, text code, integer id, name, and a link to the EHR_RUS_REF_BOOKS book it
 * comes from. Scalar attributes are field objects read by name; the book link is read and written
 * as an object through its field's Value. GetInstance creates or loads entries, and the
 * KernelGetObject overrides let the base class build them as this type.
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
	public class EHR_RUS_RL682 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRl682ID = "EhrRusRl682ID";
		public const string aCodeEHR = "CodeEHR";
		/// <summary>
		/// Reference attribute name; its property returns the linked book rather than a field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вид лучевой терапии";
		public const string _Entity = "EHR.EHR_RUS_RL682";
		#endregion

		#region Constructors
		public EHR_RUS_RL682() : base(_Entity)
		{
		}

		protected EHR_RUS_RL682(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_RL682(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_RL682(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type, so objects built through the override pass the casts in
			// GetInstance.
			return new EHR_RUS_RL682(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_RL682(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRl682ID
		{
			get { return (GuidField)Fields[aEhrRusRl682ID]; }
		}

		public StringField CodeEHR
		{
			// Text code; IdEHR below keeps a separate integer id.
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Null when no book is linked; a Value of another type makes the cast throw.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Sets the link by writing the field's Value; the class adds no check on the assigned
			// book.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}

		public IntField IdEHR
		{
			// Cast to IntField; the stored attribute must be of that field type.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment uses the static BaseObject lookup, otherwise the apartment's; the
		/// result is cast to EHR_RUS_RL682.
		/// </summary>
		public static EHR_RUS_RL682 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RL682)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RL682)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_RL682 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RL682)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RL682)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusRl682ID = new StepString(aEhrRusRl682ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		/// <summary>
		/// sip step for the book link; the other four are sia steps for plain attributes.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
