/*
 * Entity class over EHRDataObject with a Guid key, an integer, a string name and a link to an
 * EHR_RUS_REF_BOOKS object, all held in the base Fields collection under the name constants below.
 * GetInstance creates or finds objects through the given Apartment, or through BaseObject when it
 * is null. The KernelGetObject overrides let the base return this class.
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
	public class EHR_RUS_405T9N174I : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus405t9n174iID = "EhrRus405t9n174iID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_405T9N174I";
		/// <summary>
		/// Passed to the base by the public constructor and used as the lookup key by both
		/// GetInstance overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_405T9N174I";
		#endregion

		#region Constructors
		public EHR_RUS_405T9N174I() : base(_Entity)
		{
		}

		protected EHR_RUS_405T9N174I(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_405T9N174I(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_405T9N174I(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_405T9N174I(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, not _Entity, so the new object carries this object's data
			// name.
			return new EHR_RUS_405T9N174I(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus405t9n174iID
		{
			get { return (GuidField)Fields[aEhrRus405t9n174iID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if another field type is stored under this key.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value gives null; a Value of another type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Writes the object into the same Value the getter casts back.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_405T9N174I GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used, for example GetInstance()
			// means isNew true.
			return apartment == null ? (EHR_RUS_405T9N174I)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_405T9N174I)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_405T9N174I GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_405T9N174I)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_405T9N174I)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus405t9n174iID = new StepString(aEhrRus405t9n174iID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Made from the reference key, once, when the type initializes.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
