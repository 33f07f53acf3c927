/*
 * Describes an abdomen-description record that refers to a
 * CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS section and to an EHR_RUS_6UP84PBIOQ object. Both
 * references are read and written through the inherited Fields collection by the names in the
 * string constants, and the ID is exposed as a GuidField. The class declares no validation,
 * required paths or commands of its own, so those come entirely from AKUZDataObject.
 */
namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	
	
	[Serializable]
	public class CDA_ABDOMEN_DESCRIPTION : AKUZDataObject
	{
		public const string aCdaAbdomenDescriptionID = "CdaAbdomenDescriptionID";
		public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
		public const string pEhrRus6up84pbioq = "EhrRus6up84pbioq";
	
		public const string ObjectDescription = "Описание живота";
		
		public const string _Entity = "AKUZ.CDA_ABDOMEN_DESCRIPTION";
		
        /// <summary>
        /// These path steps reuse the string names, so each must match its constant exactly.
        /// </summary>
        public static readonly StepString siaCdaAbdomenDescriptionID = new StepString("CdaAbdomenDescriptionID");
		public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors");
		public static readonly StepString sipEhrRus6up84pbioq = new StepString("EhrRus6up84pbioq");

	
		/// <summary>
		/// The public constructor fixes the entity name; the protected overloads forward other
		/// construction data to the base.
		/// </summary>
		public CDA_ABDOMEN_DESCRIPTION()
			: base("AKUZ.CDA_ABDOMEN_DESCRIPTION")
		{
		}
		
		protected CDA_ABDOMEN_DESCRIPTION(String DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_ABDOMEN_DESCRIPTION(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_ABDOMEN_DESCRIPTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// This factory hook returns a new instance of this concrete type from the same
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_ABDOMEN_DESCRIPTION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ABDOMEN_DESCRIPTION(this.DataName);
		}
		
		public GuidField CdaAbdomenDescriptionID
		{
			get
			{
				return ((GuidField)(this.Fields[aCdaAbdomenDescriptionID]));
			}
		}
		
		/// <summary>
		/// The setter stores the section object as the field's Value, and the getter casts it back
		/// to the section type.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
		{
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)(this.Fields[pCdaSectionExaminationSpecialistDoctors].Value));
			}
			set
			{
				this.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_6UP84PBIOQ EhrRus6up84pbioq
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_6UP84PBIOQ)(this.Fields[pEhrRus6up84pbioq].Value));
			}
			set
			{
				this.Fields[pEhrRus6up84pbioq].Value = value;
			}
		}

		/// <summary>
		/// With no apartment, the lookup goes through BaseObject.GetInstance; otherwise it goes
		/// through the given apartment. Both are keyed by _Entity.
		/// </summary>
		public static AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			else
				return ((AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Uses the same routing as the overload above, but looks up by primary key.
		/// </summary>
		public static AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			else
				return ((AKUZ.Entities.CDA_ABDOMEN_DESCRIPTION)(apartment.GetInstance(_Entity, primaryKey)));
		}
	}
}
