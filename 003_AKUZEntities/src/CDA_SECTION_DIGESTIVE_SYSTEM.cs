/*
 * Holds the digestive-system entry of a medical examination section: one text value, a Guid
 * identifier and a reference to the parent CDA_SECTION_EXAMINATION_MEDICAL. All values sit in the
 * inherited Fields store under the string keys declared at the top. The field properties return
 * the field objects themselves, while the reference property unwraps the stored BaseObject value.
 * The GetInstance overloads create or load instances either through an Apartment or through the
 * base static lookup. No validation rules are added to the inherited ones.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Система пищеварения
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DIGESTIVE_SYSTEM : AKUZDataObject
	{

//begin UserStatements

//end UserStatements

		public const string aDigestiveSystem = @"DigestiveSystem";
		/// <summary>
		/// Key of the Guid identifier field.
		/// </summary>
		public const string aCdaSectionDigestiveSystemID = @"CdaSectionDigestiveSystemID";

		/// <summary>
		/// Key of the reference to the parent examination section.
		/// </summary>
		public const string pCdaSectionExaminationMedical = @"CdaSectionExaminationMedical";

	  	public const string ObjectDescription = @"Система пищеварения";

		/// <summary>
		/// Entity key for GetInstance; it must match the name passed to the base in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DIGESTIVE_SYSTEM";
		public CDA_SECTION_DIGESTIVE_SYSTEM():
			base("AKUZ.CDA_SECTION_DIGESTIVE_SYSTEM")
		{
		}

		protected CDA_SECTION_DIGESTIVE_SYSTEM(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DIGESTIVE_SYSTEM(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DIGESTIVE_SYSTEM(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DIGESTIVE_SYSTEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DIGESTIVE_SYSTEM(DataName);
		}

//#region Accessor

		public  StringField  DigestiveSystem
		{
			get
			{
				// Returns the field object rather than its text, so callers read or change the
				// value through the StringField itself.
				return (StringField)Fields[aDigestiveSystem];
			}
		}

		public  GuidField  CdaSectionDigestiveSystemID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionDigestiveSystemID];
			}
		}

		public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical
		{
			get
			{
				// A stored value of another BaseObject type throws InvalidCastException here.
				return (CDA_SECTION_EXAMINATION_MEDICAL)Fields[pCdaSectionExaminationMedical].Value;
			}

			set
			{
				// Assigning null passes a null BaseObject to the field.
				Fields[pCdaSectionExaminationMedical].Value = (BaseObject)value;
			}
		}
		/// <summary>
		/// Path steps mirroring the keys above; the sia prefix marks plain attributes and sip marks
		/// object references.
		/// </summary>
		public static readonly StepString siaDigestiveSystem = new StepString("DigestiveSystem");
		public static readonly StepString siaCdaSectionDigestiveSystemID = new StepString("CdaSectionDigestiveSystemID");
		public static readonly StepString sipCdaSectionExaminationMedical = new StepString("CdaSectionExaminationMedical");
//#endregion Accessor

		public static CDA_SECTION_DIGESTIVE_SYSTEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the base static lookup; otherwise the apartment owns the
			// created instance.
			if (apartment == null)
				return (CDA_SECTION_DIGESTIVE_SYSTEM) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DIGESTIVE_SYSTEM) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DIGESTIVE_SYSTEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key load with the same apartment routing as the creation overload.
			if (apartment == null)
				return (CDA_SECTION_DIGESTIVE_SYSTEM) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DIGESTIVE_SYSTEM) apartment.GetInstance(_Entity, primaryKey);
		}
//#region Utils

//#endregion Utils

	}
}
