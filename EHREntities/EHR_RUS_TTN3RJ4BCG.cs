/*
 * Declares a serializable data object on EHRDataObject with a Guid key, an int attribute, several
 * string attributes and a reference to an EHR_RUS_REF_BOOKS object, all reached by name through
 * the inherited Fields collection. Plain attributes return the field object itself. The reference
 * property reads and writes the field's Value. Every name constant feeds one member and one static
 * StepString. _Entity links the base constructor and the GetInstance lookups, and the
 * KernelGetObject overrides let the base create this concrete class.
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
	public class EHR_RUS_TTN3RJ4BCG : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Attribute names prefixed with a return field objects; the p name below is read through
		/// Value instead.
		/// </summary>
		public const string aEhrRusTtn3rj4bcgID = "EhrRusTtn3rj4bcgID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Name of the field holding the linked EHR_RUS_REF_BOOKS object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label only; creation and lookup go through _Entity.
		/// </summary>
		public const string ObjectDescription = "Связка: Лабораторный показатель - EHR_RUS_TTN3RJ4BCG (LaboratoryIndicatorReslab_EhrRusTtn3rj4bcg)";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TTN3RJ4BCG";
		#endregion

		#region Constructors
		public EHR_RUS_TTN3RJ4BCG() : base(_Entity)
		{
		}

		protected EHR_RUS_TTN3RJ4BCG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TTN3RJ4BCG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TTN3RJ4BCG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class built from the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TTN3RJ4BCG(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object takes this object's DataName, not _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TTN3RJ4BCG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTtn3rj4bcgID
		{
			// The cast throws InvalidCastException if the key field has another type.
			get { return (GuidField)Fields[aEhrRusTtn3rj4bcgID]; }
		}

		public IntField IdEHR
		{
			// The field under IdEHR must be an IntField or the cast throws.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// The field under NameEHR must be a StringField or the cast throws.
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Unlike the getters above, this works on the field's Value. A null Value comes back as
		/// null, and any other type throws InvalidCastException. The setter stores the given
		/// object, null included, straight into that Value.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TTN3RJ4BCG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses BaseObject.GetInstance when apartment is null and the apartment's lookup
			// otherwise; isNew defaults to true.
			return apartment == null ? (EHR_RUS_TTN3RJ4BCG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TTN3RJ4BCG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TTN3RJ4BCG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key lookup, bound for non-bool arguments such as a Guid.
			return apartment == null ? (EHR_RUS_TTN3RJ4BCG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TTN3RJ4BCG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once from the name constants, one per member above.
		/// </summary>
		public static readonly StepString siaEhrRusTtn3rj4bcgID = new StepString(aEhrRusTtn3rj4bcgID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Wraps the reference name, so it carries the p constant rather than an a constant.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: shown as a label's text.</summary>
		public const string aUNIT = "UNIT";
		/// <summary>
		/// Fully qualified, but it is the same StringField type used above; the field under UNIT
		/// must be a StringField or the cast throws.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField UNIT
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aUNIT]; }
		}
		/// <summary>
		/// Built once from aUNIT, like the other StepString values.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaUNIT = new global::PriteTra.Expression.StepString(aUNIT);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Follows the same pattern as UNIT: a name constant, a StringField getter that casts, and
		/// a static StepString.
		/// </summary>
		public const string aANALYTE = "ANALYTE";
		public global::PriteTra.Common.Fields.StringField ANALYTE
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aANALYTE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaANALYTE = new global::PriteTra.Expression.StepString(aANALYTE);

		/// <summary>
		/// Same pattern again; each of these getters throws InvalidCastException if its field is
		/// not a StringField.
		/// </summary>
		public const string aSPECIMEN = "SPECIMEN";
		public global::PriteTra.Common.Fields.StringField SPECIMEN
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSPECIMEN]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSPECIMEN = new global::PriteTra.Expression.StepString(aSPECIMEN);
		#endregion
	}
}
