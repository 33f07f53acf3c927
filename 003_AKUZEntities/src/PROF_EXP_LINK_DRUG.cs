/*
 * Declares the serializable data object "AKUZ.PROF_EXP_LINK_DRUG", which links an ID, a dose and a
 * year count to five referenced objects. These are two REK_EXPERTISE_PROF records, two C_TRN
 * records and one MEDICATION_FORMS record, the last three from PHARM.Entities. Attribute keys
 * start with a and pointer keys with p. Each typed property reads or writes its value through the
 * inherited Fields collection under its key. Instances are created or loaded by primary key
 * through the static GetInstance overloads, with or without an Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	[Serializable]
	public class PROF_EXP_LINK_DRUG : AKUZDataObject
	{
		public const string aProfExpLinkDrugID = "ProfExpLinkDrugID";
		/// <summary>
		/// Dose and YearCount are StringFields, so they hold text, and any arithmetic on them needs
		/// parsing first.
		/// </summary>
		public const string aDose = "Dose";
		public const string aYearCount = "YearCount";

		/// <summary>
		/// RekExpertiseProf and RekExpertiseProfMI point to the same entity type, as do CTrn and
		/// CTrnAnalog. Each key names a separate field, so swapping a pair stores the reference in
		/// the wrong place.
		/// </summary>
		public const string pRekExpertiseProf = "RekExpertiseProf";
		public const string pCTrn = "CTrn";
		public const string pCTrnAnalog = "CTrnAnalog";
		public const string pMedicationForms = "MedicationForms";
		public const string pRekExpertiseProfMI = "RekExpertiseProfMI";

		/// <summary>
		/// StepString copies of the keys above, built once when the type is initialised; they
		/// repeat the literals rather than referencing them.
		/// </summary>
		public readonly static StepString siaProfExpLinkDrugID = new StepString("ProfExpLinkDrugID");
		public readonly static StepString siaDose = new StepString("Dose");
		public readonly static StepString siaYearCount = new StepString("YearCount");

		public readonly static StepString sipRekExpertiseProf = new StepString("RekExpertiseProf");
		public readonly static StepString sipCTrn = new StepString("CTrn");
		public readonly static StepString sipCTrnAnalog = new StepString("CTrnAnalog");
		public readonly static StepString sipMedicationForms = new StepString("MedicationForms");
		public readonly static StepString sipRekExpertiseProfMI = new StepString("RekExpertiseProfMI");

		public const string ObjectDescription = "Назначения по ММР";

		#region Constructors
		public PROF_EXP_LINK_DRUG() : base("AKUZ.PROF_EXP_LINK_DRUG")
		{

		}

		protected PROF_EXP_LINK_DRUG(string DataName) : base(DataName)
		{

		}

		protected PROF_EXP_LINK_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PROF_EXP_LINK_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PROF_EXP_LINK_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROF_EXP_LINK_DRUG(DataName);
		}
		#endregion

		#region Fields
		public GuidField ProfExpLinkDrugID
		{
			get { return ((GuidField)Fields[aProfExpLinkDrugID]); }
		}
		public StringField Dose
		{
			get { return ((StringField)Fields[aDose]); }
		}
		public StringField YearCount
		{
			get { return ((StringField)Fields[aYearCount]); }
		}
		#endregion

		#region Pointers
		/// <summary>
		/// The getter casts the field's Value, so a null Value yields null and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public REK_EXPERTISE_PROF RekExpertiseProf
		{
			get { return ((REK_EXPERTISE_PROF)Fields[pRekExpertiseProf].Value); }
			set { Fields[pRekExpertiseProf].Value = value; }
		}
		/// <summary>
		/// Fully qualified because C_TRN lives in PHARM.Entities, which the using directives above
		/// do not import.
		/// </summary>
		public PHARM.Entities.C_TRN CTrn
		{
			get { return ((PHARM.Entities.C_TRN)Fields[pCTrn].Value); }
			set { Fields[pCTrn].Value = value; }
		}
		public PHARM.Entities.C_TRN CTrnAnalog
		{
			get { return ((PHARM.Entities.C_TRN)Fields[pCTrnAnalog].Value); }
			set { Fields[pCTrnAnalog].Value = value; }
		}
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return ((PHARM.Entities.MEDICATION_FORMS)Fields[pMedicationForms].Value); }
			set { Fields[pMedicationForms].Value = value; }
		}
		/// <summary>
		/// Stored under its own key, independent of RekExpertiseProf above even though both have
		/// the same type.
		/// </summary>
		public REK_EXPERTISE_PROF RekExpertiseProfMI
		{
			get { return ((REK_EXPERTISE_PROF)Fields[pRekExpertiseProfMI].Value); }
			set { Fields[pRekExpertiseProfMI].Value = value; }
		}
		#endregion

		public new const string _Entity = "AKUZ.PROF_EXP_LINK_DRUG";

		/// <summary>
		/// With a null apartment, the inherited static GetInstance is asked for _Entity; otherwise
		/// the apartment is. Either result is cast to this type.
		/// </summary>
		public new static PROF_EXP_LINK_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PROF_EXP_LINK_DRUG)GetInstance(_Entity, isNew);
			else
				return (PROF_EXP_LINK_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but it loads the existing object for the given primary key
		/// instead of creating one.
		/// </summary>
		public new static PROF_EXP_LINK_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PROF_EXP_LINK_DRUG)GetInstance(_Entity, primaryKey);
			else
				return (PROF_EXP_LINK_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
