/*
 * Wrapper for entity EHR.EHR_RUS_876TV2P893. It holds a Guid key, an integer IdEHR, a string
 * NameEHR, a link to an EHR_RUS_REF_BOOKS object and an extra integer NameForm. Value attributes
 * are reached as typed field objects from the inherited Fields collection. The link is read and
 * written through its field's Value. NameForm sits in its own region after the step identifiers
 * but follows the same constant, accessor and step pattern as the other attributes.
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
	public class EHR_RUS_876TV2P893 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus876tv2p893ID = "EhrRus876tv2p893ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// The escaped quotes are part of the label; only _Entity is used for lookups.
		/// </summary>
		public const string ObjectDescription = "Связь с сущностью \"EHR_RUS_876TV2P893\"";
		public const string _Entity = "EHR.EHR_RUS_876TV2P893";
		#endregion

		#region Constructors
		public EHR_RUS_876TV2P893() : base(_Entity)
		{
		}

		protected EHR_RUS_876TV2P893(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Framework constructor binding the object to a description, an apartment and a primary
		/// key value.
		/// </summary>
		protected EHR_RUS_876TV2P893(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_876TV2P893(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_876TV2P893(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_876TV2P893(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus876tv2p893ID
		{
			get { return (GuidField)Fields[aEhrRus876tv2p893ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Reads the field's Value. A null Value yields null, while an object of another class
			// throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// The typed parameter limits assignments through this property to EHR_RUS_REF_BOOKS or
			// null.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_876TV2P893 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_876TV2P893)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_876TV2P893)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_876TV2P893 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument selects the isNew overload instead, because an exact bool match
			// beats conversion to object.
			return apartment == null ? (EHR_RUS_876TV2P893)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_876TV2P893)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus876tv2p893ID = new StepString(aEhrRus876tv2p893ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Step identifier for the reference attribute, named sip to match its p-prefixed constant.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The code of the document form the conclusion belongs to: the CDA forms offer only the rows of their form,
		/// comparing it with whole numbers (51, 68, 122, 352 ...) and with the IdEHR of the document type's EHR_RUS_SLM365.
		/// </summary>
		public const string aNameForm = "NameForm";
		/// <summary>
		/// Same pattern as the other value fields: the constant keys the lookup, and the cast
		/// throws if the stored field is not an IntField.
		/// </summary>
		public IntField NameForm
		{
			get { return (IntField)Fields[aNameForm]; }
		}
		/// <summary>
		/// aNameForm is a compile-time constant, so this initializer works even though it is
		/// declared after the other static fields.
		/// </summary>
		public static readonly StepString siaNameForm = new StepString(aNameForm);
		#endregion
	}
}
