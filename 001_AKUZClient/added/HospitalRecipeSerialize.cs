// Added: HospitalRecipeSerialize, the XML form of a hospital destination recipe (HospitalRecipe) that a
// hospital standard keeps and ApplyHospitalStandartForm reads back with XmlSerializer; no file declares it. Written
// from its callers: HospitalRecipe.GetSerializeObject writes it and SetValuesFromSerializeObject reads it (the
// member names are the ones they use, after the form's controls).
using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>
	/// A recipe of a hospital destination as identifiers and codes: the dictionary entries are stored by id or code
	/// and looked up again when the recipe is read back.
	/// </summary>
	[Serializable]
	public class HospitalRecipeSerialize
	{
		/// <summary>One component (drug, device or procedure) of the recipe.</summary>
		[Serializable]
		public class Component
		{
			/// <summary>C_MNN.CMnnID.</summary>
			public Guid? C_MNN { get; set; }

			/// <summary>C_TRN.CTrnID.</summary>
			public Guid? C_TRN { get; set; }

			/// <summary>MEDICATION_FORMS.MedicationFormsID.</summary>
			public Guid? MedForm { get; set; }

			/// <summary>PRG_DEVICE.PrgDeviceID.</summary>
			public Guid? Device { get; set; }

			/// <summary>The CodeEHR of the standard name (EHR_RUS_9A9G09E8KL).</summary>
			public string Smnn { get; set; }

			/// <summary>The IdEHR of the area of influence (EHR_RUS_DGU0H3GBK1).</summary>
			public int? InfluenceArea { get; set; }

			/// <summary>MEDICAL_SERVICE.MedicalServiceID of the procedure.</summary>
			public Guid? Procedure { get; set; }

			public decimal DoseCount { get; set; }

			public string DoseView { get; set; }

			/// <summary>The free-text amount of a recipe stored in the older form, where DoseView then holds the code of the dose
			/// view (PHARM.DOSE_VIEW); SetValuesFromSerializeObject merges the two into one text. Not written any more.</summary>
			public decimal? DosetextBox { get; set; }

			public string Methodology { get; set; }

			public string ComponentName { get; set; }

			public bool BaseComponent { get; set; }
		}

		/// <summary>The CodeEHR of the way of giving (EHR_RUS_VLS373).</summary>
		public string EhrRusVls373linkBox { get; set; }

		/// <summary>SUBMISSION_CONDITION_DESTINATION.SubmissionConditionDestinationID.</summary>
		public Guid? SubmissionConditionDestinationlinkBox { get; set; }

		/// <summary>APPOINTMENTS_FREQUENCY_DICTIONARY.AppointmentsFrequencyDictionaryID of the periodicity.</summary>
		public Guid? PerioditycomboBox { get; set; }

		public int NumeroControl { get; set; }

		public int ProcedureDuration { get; set; }

		public string Signa { get; set; }

		public string Note { get; set; }

		public bool ReservedcheckBox { get; set; }

		public bool IsUntilCancellation { get; set; }

		public DateTime DateBegin { get; set; }

		public List<Component> Components { get; set; } = new List<Component>();
	}
}
