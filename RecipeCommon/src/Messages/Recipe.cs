/*
 * Carries one recipe between the sides as a plain serializable object. The shared Header names the
 * operation and the sender. RecipeBody extends the inherited Body (series, number and status text)
 * with every detail of the recipe. Nullable members mark data that may be absent, while the others
 * always hold a value even when never set.
 */
using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// A recipe message (creation or modification on the server): header, the recipe (Body) and the id of the element
	/// that the doctor's signature covers.
	/// </summary>
	[Serializable]
	public class Recipe
	{
		/// <summary>
		/// This is the same Header type as in the other recipe messages, so Type, Side and Id are
		/// read the same way here.
		/// </summary>
		public Header Header { get; set; }

		public RecipeBody Body { get; set; }

		public string RefId { get; set; }

		/// <summary>
		/// The recipe: clinic, patient and identity document, doctor, benefit and funding, the medicine and its dose,
		/// validity and the medical commission (VK).
		/// </summary>
		[Serializable]
		public class RecipeBody : Body
		{
			public string RecipeVersion { get; set; }

			/// <summary>
			/// RecipeDate is not nullable and reads as DateTime.MinValue if never set. Birthday
			/// below behaves the same way.
			/// </summary>
			public DateTime RecipeDate { get; set; }

			public string LpuMain { get; set; }

			public string Branch { get; set; }

			public string Okato { get; set; }

			public string Ogrn { get; set; }

			public string ProductOwner { get; set; }

			public string DocCode { get; set; }

			public string DocLastName { get; set; }

			public string DocFirstName { get; set; }

			public string DocFatherName { get; set; }

			public string DoctorSnils { get; set; }

			public string DoctorPostType { get; set; }

			public string LastName { get; set; }

			public string FirstName { get; set; }

			public string FatherName { get; set; }

			public DateTime Birthday { get; set; }

			public Sex Sex { get; set; }

			/// <summary>The age in months, for a patient under one year only.</summary>
			public int? Months { get; set; }

			public string Snils { get; set; }

			public string Enp { get; set; }

			public string AcNumber { get; set; }

			public string Address { get; set; }

			public string Kladr { get; set; }

			public string FiasAddress { get; set; }

			public string FiasHome { get; set; }

			public string Phone { get; set; }

			public string PolicySerial { get; set; }

			public string PolicyNumber { get; set; }

			/// <summary>
			/// DocType is a plain int that is 0 when unset, unlike the nullable DocIssueDate, which
			/// may be missing.
			/// </summary>
			public int DocType { get; set; }

			public string DocSeries { get; set; }

			public string DocNumber { get; set; }

			public DateTime? DocIssueDate { get; set; }

			public string DocIssueOrg { get; set; }

			public string DocOrgNumber { get; set; }

			public string MKBCode { get; set; }

			public BenefitView? BenefitViews { get; set; }

			public string BenefitCode { get; set; }

			public bool Reference { get; set; }

			/// <summary>
			/// The property Finance shares its name with the enum Finance. Inside RecipeBody, C#
			/// resolves the name to the type or to the property by context, and the same holds for
			/// AdditionalParam and Discount.
			/// </summary>
			public Finance? Finance { get; set; }

			public AdditionalParam? AdditionalParam { get; set; }

			public Discount? Discount { get; set; }

			/// <summary>
			/// Mnn, Trn and MedicationForm are nullable codes, each paired with a name string, as
			/// in CommercialRecipe.RealiseElement.
			/// </summary>
			public int? Mnn { get; set; }

			public string MnnName { get; set; }

			public string MnnNodes { get; set; }

			public int? Trn { get; set; }

			public string TrnName { get; set; }

			public int? MedicationForm { get; set; }

			public string MedicationFormName { get; set; }

			public string MedicalDevice { get; set; }

			public string SpecializedNutrition { get; set; }

			public string ConsumerUnits { get; set; }

			public string InputMethod { get; set; }

			public string RequestCatalogId { get; set; }

			public string Dose { get; set; }

			public decimal? UnitsCount { get; set; }

			public string Signa { get; set; }

			public int? Pharmacy { get; set; }

			/// <summary>
			/// Period is not nullable. When unset, it reads as ONE_DAY, the first member, whose
			/// value is 0.
			/// </summary>
			public Period Period { get; set; }

			public bool Cito { get; set; }

			public bool Statim { get; set; }

			public bool Spec { get; set; }

			public bool VK { get; set; }

			public DateTime? VKDate { get; set; }

			public string VKNumber { get; set; }
		}
	}
}
