/*
 * Defines a stored entity holding several values in the inherited Fields collection. They are a
 * GUID identifier, references to a CDA_PASSING_NARCOLOGICAL_DISPENSARY and a CDA_WEAPON, text
 * fields for a comment and for a series and number pair, and a reference to an EHR entity. Each
 * value has a key constant, a property that reads the field by that key, and a static StepString
 * built from the same key. Instances come from GetInstance, through an Apartment when given or
 * BaseObject otherwise.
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
	public class CDA_SECTION_DOCINFO_WEAPON : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The ID key is read as a GuidField object, while the two reference keys are read and
		/// written through the field's Value.
		/// </summary>
		public const string aCdaSectionDocinfoWeaponID = "CdaSectionDocinfoWeaponID";
		public const string pCdaPassingNarcologicalDispensary = "CdaPassingNarcologicalDispensary";
		public const string pCdaWeapon = "CdaWeapon";
		#endregion

		#region Object description
		public const string ObjectDescription = "Секция \"Сведения о документе\"";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_WEAPON";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_WEAPON() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_WEAPON(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_WEAPON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor of the ISerializable pattern. It only forwards info and
		/// context to the base, which holds all of this object's state.
		/// </summary>
		protected CDA_SECTION_DOCINFO_WEAPON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_WEAPON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_WEAPON(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoWeaponID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoWeaponID]; }
		}

		/// <summary>
		/// Each reference has its own key, so setting one leaves the other untouched. Assigning
		/// null stores null, and reading it back returns null.
		/// </summary>
		public CDA_PASSING_NARCOLOGICAL_DISPENSARY CdaPassingNarcologicalDispensary
		{
			get { return (CDA_PASSING_NARCOLOGICAL_DISPENSARY)Fields[pCdaPassingNarcologicalDispensary].Value; }
			set { Fields[pCdaPassingNarcologicalDispensary].Value = value; }
		}

		public CDA_WEAPON CdaWeapon
		{
			get { return (CDA_WEAPON)Fields[pCdaWeapon].Value; }
			set { Fields[pCdaWeapon].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Passing a bool always lands here. A key of another type, such as a Guid, resolves to the
		/// keyed overload below.
		/// </summary>
		public static CDA_SECTION_DOCINFO_WEAPON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_WEAPON)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_WEAPON)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_WEAPON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_WEAPON)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_WEAPON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoWeaponID = new StepString(aCdaSectionDocinfoWeaponID);
		public static readonly StepString sipCdaPassingNarcologicalDispensary = new StepString(pCdaPassingNarcologicalDispensary);
		public static readonly StepString sipCdaWeapon = new StepString(pCdaWeapon);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The attributes in this region follow the same pattern as the ones above: a key, a getter
		/// that returns the field object, and a StepString built from the key.
		/// </summary>
		public const string aComment = "Comment";
		public global::PriteTra.Common.Fields.StringField Comment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComment = new global::PriteTra.Expression.StepString(aComment);

		// The series and number of the medical conclusion (text; the number is padded to seven digits by the form).
		public const string aMedConclusionSeries = "MedConclusionSeries";
		public global::PriteTra.Common.Fields.StringField MedConclusionSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMedConclusionSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedConclusionSeries = new global::PriteTra.Expression.StepString(aMedConclusionSeries);

		/// <summary>
		/// Held in a StringField, not an IntField, so its value is text.
		/// </summary>
		public const string aMedConclusionNumber = "MedConclusionNumber";
		public global::PriteTra.Common.Fields.StringField MedConclusionNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMedConclusionNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedConclusionNumber = new global::PriteTra.Expression.StepString(aMedConclusionNumber);

		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// Same key string and referenced type as the property of the same name in
		/// CDA_SECTION_DOCUMENT_INFORMATION, but each entity keeps its own field for it.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (global::EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus876TV2P893 = new global::PriteTra.Expression.StepString(pEhrRus876TV2P893);
		#endregion
	}
}
