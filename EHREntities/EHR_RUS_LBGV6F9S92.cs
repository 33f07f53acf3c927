/*
 * Wraps entity EHR.EHR_RUS_LBGV6F9S92, a category record with a GUID identifier, a name, a
 * reference to an EHR_RUS_REF_BOOKS object, four string attributes, a boolean flag and a child
 * list. Scalar attributes return their field objects from Fields, and the reference goes through
 * the field's Value. Children casts its Fields entry to ChildList. Each attribute name constant is
 * also wrapped in a StepString static, and the GetInstance overloads obtain typed instances from
 * BaseObject or an Apartment.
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
	public class EHR_RUS_LBGV6F9S92 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusLbgv6f9s92ID = "EhrRusLbgv6f9s92ID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Reference attribute: unlike the a-prefixed names, its property exposes the related
		/// object through Value.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		public const string aICF = "ICF";
		public const string aCategoryDescription = "CategoryDescription";
		public const string aInclusions = "Inclusions";
		public const string aExclusions = "Exclusions";
		/// <summary>
		/// Unlike the other category attributes, this one is boolean and is read as a BoolField.
		/// </summary>
		public const string aIndependence = "Independence";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_LBGV6F9S92";
		public const string _Entity = "EHR.EHR_RUS_LBGV6F9S92";
		#endregion

		#region Constructors
		public EHR_RUS_LBGV6F9S92() : base(_Entity)
		{
		}

		protected EHR_RUS_LBGV6F9S92(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_LBGV6F9S92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_LBGV6F9S92(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_LBGV6F9S92(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_LBGV6F9S92(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusLbgv6f9s92ID
		{
			get { return (GuidField)Fields[aEhrRusLbgv6f9s92ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value gives a null result; a Value of any other type throws
			// InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}

		/// <summary>
		/// The code of the category.
		/// </summary>
		public StringField ICF
		{
			get { return (StringField)Fields[aICF]; }
		}

		/// <summary>
		/// The description of the category.
		/// </summary>
		public StringField CategoryDescription
		{
			get { return (StringField)Fields[aCategoryDescription]; }
		}

		/// <summary>
		/// What the category includes.
		/// </summary>
		public StringField Inclusions
		{
			get { return (StringField)Fields[aInclusions]; }
		}

		/// <summary>
		/// What the category excludes.
		/// </summary>
		public StringField Exclusions
		{
			get { return (StringField)Fields[aExclusions]; }
		}

		/// <summary>
		/// The category can be chosen on its own (not only as a part of a code).
		/// </summary>
		public BoolField Independence
		{
			// Returns the BoolField object rather than a bool, so a caller reads the flag through
			// the field.
			get { return (BoolField)Fields[aIndependence]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_LBGV6F9S92 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LBGV6F9S92)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_LBGV6F9S92)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_LBGV6F9S92 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key; a null lookup result passes through the cast as null.
			return apartment == null ? (EHR_RUS_LBGV6F9S92)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_LBGV6F9S92)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusLbgv6f9s92ID = new StepString(aEhrRusLbgv6f9s92ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		public static readonly StepString siaICF = new StepString(aICF);
		public static readonly StepString siaCategoryDescription = new StepString(aCategoryDescription);
		public static readonly StepString siaInclusions = new StepString(aInclusions);
		public static readonly StepString siaExclusions = new StepString(aExclusions);
		/// <summary>
		/// Wraps the same constant as the Independence property, so the two stay in step when the
		/// name changes.
		/// </summary>
		public static readonly StepString siaIndependence = new StepString(aIndependence);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The c prefix marks a collection: the Fields entry itself is cast to ChildList, not its
		/// Value as with pEhrRusRefBooks.
		/// </summary>
		public const string cChildren = "Children";
		public global::PriteTra.Common.Collections.ChildList Children
		{
			// The cast throws InvalidCastException if the Children entry is not a ChildList.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cChildren]; }
		}
		/// <summary>
		/// Uses the sic prefix for the collection, matching sia for scalar and sip for reference
		/// attributes.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sicChildren = new global::PriteTra.Expression.StepString(cChildren);
		#endregion
	}
}
