/*
 * Defines a persistent entity that links a RekExpertiseProf to a MedicalService, with two string
 * attributes, Multiplicity and YearCount. Every accessor reads or writes an entry of the inherited
 * Fields collection, keyed by a name constant. The two static GetInstance methods obtain instances
 * by the _Entity name, either through BaseObject or through a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
	public class PROF_LINK_MEDICAL_SERVICE: AKUZDataObject
	{
		/// <summary>
		/// Each name has a const string, used as the Fields key, and a StepString with the same
		/// text for building paths.
		/// </summary>
		public const string aProfLinkMedicalServiceID = "ProfLinkMedicalServiceID";
		public static readonly StepString siaProfLinkMedicalServiceID = new StepString("ProfLinkMedicalServiceID");
		public const string aMultiplicity = "Multiplicity";
		public static readonly StepString siaMultiplicity = new StepString("Multiplicity");
		public const string aYearCount = "YearCount";
		public static readonly StepString siaYearCount = new StepString("YearCount");
		public const string pRekExpertiseProf = "RekExpertiseProf";
		public static readonly StepString sipRekExpertiseProf = new StepString("RekExpertiseProf");
		public const string pMedicalService = "MedicalService";
		public static readonly StepString sipMedicalService = new StepString("MedicalService");

		public const string ObjectDescription = "Назначения медицинских процедур для реабилитации";

		public const string _Entity = "AKUZ.PROF_LINK_MEDICAL_SERVICE";

		public PROF_LINK_MEDICAL_SERVICE()
			: base("AKUZ.PROF_LINK_MEDICAL_SERVICE")
		{
		}

		protected PROF_LINK_MEDICAL_SERVICE(string DataName)
			: base(DataName)
		{
		}

		protected PROF_LINK_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue)
			:
			base(od, apartment, pkValue)
		{
		}

		protected PROF_LINK_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Construct this concrete class, so objects produced through the base type have this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PROF_LINK_MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROF_LINK_MEDICAL_SERVICE(DataName);
		}

		/// <summary>
		/// A null apartment uses the static BaseObject lookup; otherwise the apartment resolves the
		/// entity. A bool argument selects this overload, and any other argument selects the
		/// primary-key overload.
		/// </summary>
		public static PROF_LINK_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (PROF_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (PROF_LINK_MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static PROF_LINK_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (PROF_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (PROF_LINK_MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public GuidField ProfLinkMedicalServiceID
		{
			get
			{
				return (GuidField)this.Fields[aProfLinkMedicalServiceID];
			}
		}

		/// <summary>
		/// Multiplicity and YearCount are stored as strings, not numbers.
		/// </summary>
		public StringField Multiplicity
		{
			get
			{
				return (StringField)this.Fields[aMultiplicity];
			}
		}

		public StringField YearCount
		{
			get
			{
				return (StringField)this.Fields[aYearCount];
			}
		}

		/// <summary>
		/// Returns the field Value cast to the entity, or null when it is unset; the setter stores
		/// the object into the field.
		/// </summary>
		public REK_EXPERTISE_PROF RekExpertiseProf
		{
			get
			{
				return (REK_EXPERTISE_PROF)this.Fields[pRekExpertiseProf].Value;
			}
			set
			{
				this.Fields[pRekExpertiseProf].Value = value;
			}
		}
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value;
			}
			set
			{
				this.Fields[pMedicalService].Value = value;
			}
		}
	}
}
