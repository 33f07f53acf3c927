/*
 * Maps the stored entity AKUZ.CDA_MEDEXAMINFO_DIRECTION onto a typed object: four EHR dictionary
 * links, a link to a CDA_MEDEXAMINFO_DSIPANDPMO, and further date and string attributes grouped
 * for the client forms. Every property reaches its value by name in the inherited Fields
 * collection. For that reason the constant, the property and the StepString of each attribute must
 * keep the same name. Objects are created or loaded by the GetInstance overloads, through an
 * Apartment when one is passed.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MEDEXAMINFO_DIRECTION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The ID attribute is returned as a GuidField; the p constants below are links whose
		/// properties cast and assign the field's Value.
		/// </summary>
		public const string aCdaMedexaminfoDirectionID = "CdaMedexaminfoDirectionID";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC44006 = "EhrRusC44006";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pCdaMedexaminfoDsipandpmo = "CdaMedexaminfoDsipandpmo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_MEDEXAMINFO_DIRECTION";
		public const string _Entity = "AKUZ.CDA_MEDEXAMINFO_DIRECTION";
		#endregion

		#region Constructors
		public CDA_MEDEXAMINFO_DIRECTION() : base(_Entity)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds an object of this class from the given description, apartment and key value,
			// using the matching protected constructor.
			return new CDA_MEDEXAMINFO_DIRECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDEXAMINFO_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaMedexaminfoDirectionID
		{
			get { return (GuidField)Fields[aCdaMedexaminfoDirectionID]; }
		}

		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			// Reading casts the stored value, so a link that is not set comes back null.
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C44006 EhrRusC44006
		{
			get { return (EHR.Entities.EHR_RUS_C44006)Fields[pEhrRusC44006].Value; }
			set { Fields[pEhrRusC44006].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_MEDEXAMINFO_DSIPANDPMO.CdaMedexaminfoDirections, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_MEDEXAMINFO_DSIPANDPMO CdaMedexaminfoDsipandpmo
		{
			// The cast throws InvalidCastException if the Value holds an object of another type;
			// null passes through.
			get { return (CDA_MEDEXAMINFO_DSIPANDPMO)Fields[pCdaMedexaminfoDsipandpmo].Value; }
			set { Fields[pCdaMedexaminfoDsipandpmo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_MEDEXAMINFO_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the object comes from BaseObject.GetInstance by entity name; with
			// one, it comes from that apartment's own GetInstance.
			return apartment == null ? (CDA_MEDEXAMINFO_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_MEDEXAMINFO_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MEDEXAMINFO_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_MEDEXAMINFO_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MEDEXAMINFO_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These steps are built from the constants above; sipCdaMedexaminfoDsipandpmo names the
		/// owner link for expressions that address it.
		/// </summary>
		public static readonly StepString siaCdaMedexaminfoDirectionID = new StepString(aCdaMedexaminfoDirectionID);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusC44006 = new StepString(pEhrRusC44006);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipCdaMedexaminfoDsipandpmo = new StepString(pCdaMedexaminfoDsipandpmo);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Each attribute in this region keeps its constant, its read-only field property and its
		/// step together, so a new one is added as all three.
		/// </summary>
		public const string aDirectionDate = "DirectionDate";
		/// <summary>
		/// The global:: prefix resolves PriteTra from the root namespace, so a type or namespace
		/// named PriteTra nearer to AKUZ.Entities cannot capture the name.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField DirectionDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDirectionDate]; }
		}
		/// <summary>
		/// Uses the same name as aDirectionDate, so the step and the property address one
		/// attribute.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaDirectionDate = new global::PriteTra.Expression.StepString(aDirectionDate);

		public const string aCompletionDate = "CompletionDate";
		public global::PriteTra.Common.Fields.DateTimeField CompletionDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aCompletionDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCompletionDate = new global::PriteTra.Expression.StepString(aCompletionDate);
		// Bound to form controls (the control kind gives the type).
		public const string aDocRefExtension = "DocRefExtension";
		public global::PriteTra.Common.Fields.StringField DocRefExtension
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocRefExtension]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocRefExtension = new global::PriteTra.Expression.StepString(aDocRefExtension);

		public const string aDocRefId = "DocRefId";
		/// <summary>
		/// A plain string separate from DocRefExtension; both are read and written through their
		/// field objects, as neither property has a setter.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField DocRefId
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocRefId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocRefId = new global::PriteTra.Expression.StepString(aDocRefId);
		#endregion
	}
}
