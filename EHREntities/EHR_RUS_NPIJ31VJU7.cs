/*
 * Typed wrapper for the entity EHR.EHR_RUS_NPIJ31VJU7. It holds a GUID key, a code, a name, a
 * second GUID EhrRusID, an ICD-10 category list and a link to an EHR_RUS_REF_BOOKS object, plus
 * two integer attributes for client forms. All accessors look up the inherited Fields collection
 * by the name constants, and each attribute-name constant has a StepString twin. Callers get
 * instances from the two GetInstance factories, which ask the given Apartment or BaseObject and
 * cast to this class.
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
	public class EHR_RUS_NPIJ31VJU7 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNpij31vju7ID = "EhrRusNpij31vju7ID";
		public const string aCodeEHR = "CodeEHR";
		public const string aEhrRusID = "EhrRusID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// This name is upper case with an underscore, unlike the others, and the property, the
		/// constant and the StepString all reuse that exact spelling.
		/// </summary>
		public const string aCATEGORY_ICD10 = "CATEGORY_ICD10";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Классификатор типов контактов, NPI31VJU Вид мед вмешательства";
		public const string _Entity = "EHR.EHR_RUS_NPIJ31VJU7";
		#endregion

		#region Constructors
		public EHR_RUS_NPIJ31VJU7() : base(_Entity)
		{
		}

		protected EHR_RUS_NPIJ31VJU7(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NPIJ31VJU7(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NPIJ31VJU7(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NPIJ31VJU7(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NPIJ31VJU7(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNpij31vju7ID
		{
			get { return (GuidField)Fields[aEhrRusNpij31vju7ID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		/// <summary>
		/// A second GUID, separate from the primary key EhrRusNpij31vju7ID; the factories take only
		/// the primary key.
		/// </summary>
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>The MKB-10 codes and ranges the intervention is for, separated by ';' ("E10; E11-E14").</summary>
		public StringField CATEGORY_ICD10
		{
			// Returns the field rather than its text; nothing here splits the list, so callers do
			// that themselves.
			get { return (StringField)Fields[aCATEGORY_ICD10]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Reads through the field's Value: an empty link comes back as null, while a value of
			// another class makes the cast throw.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NPIJ31VJU7 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the object comes from BaseObject; otherwise the Apartment
			// supplies it. Either result is cast to this class.
			return apartment == null ? (EHR_RUS_NPIJ31VJU7)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NPIJ31VJU7)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NPIJ31VJU7 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NPIJ31VJU7)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NPIJ31VJU7)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNpij31vju7ID = new StepString(aEhrRusNpij31vju7ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaCATEGORY_ICD10 = new StepString(aCATEGORY_ICD10);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with 1 and 2.</summary>
		public const string aSECTION = "SECTION";
		/// <summary>
		/// Returned as the IntField itself, so callers read or set the number through the field
		/// object.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField SECTION
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aSECTION]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSECTION = new global::PriteTra.Expression.StepString(aSECTION);
		/// <summary>The client forms read it as its type says: copied to and from the choice CDA_MSE_REFERRAL_PROC_RESINSTR.SignOfObligation.</summary>
		public const string aBASIC_ADDITIONAL = "BASIC_ADDITIONAL";
		public global::PriteTra.Common.Fields.IntField BASIC_ADDITIONAL
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aBASIC_ADDITIONAL]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBASIC_ADDITIONAL = new global::PriteTra.Expression.StepString(aBASIC_ADDITIONAL);
		#endregion
	}
}
