using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// A commercial (paid) recipe message: header, the recipe (Body) and the signatures of its XML.
	/// </summary>
	[Serializable]
	public class CommercialRecipe
	{
		public Header Header { get; set; }

		public CommercialRecipeBody Body { get; set; }

		public string RefId { get; set; }

		public string[] Signature { get; set; }

		/// <summary>
		/// The recipe: clinic, patient, doctor, diagnosis, validity and its elements.
		/// </summary>
		[Serializable]
		public class CommercialRecipeBody : Body
		{
			public RecipeElement[] Elements { get; set; }

			public RealiseElement[] RealiseElements { get; set; }

			public DateTime RecipeDate { get; set; }

			public DateTime? RecipeDateEnd { get; set; }

			public string LpuMain { get; set; }

			public string LpuName { get; set; }

			public string Okato { get; set; }

			public string Ogrn { get; set; }

			public string LastName { get; set; }

			public string FirstName { get; set; }

			public string FatherName { get; set; }

			public DateTime Birthday { get; set; }

			public Sex Sex { get; set; }

			public string AcNumber { get; set; }

			public string PolicySerial { get; set; }

			public string PolicyNumber { get; set; }

			public string Address { get; set; }

			public string Snils { get; set; }

			public string DocCode { get; set; }

			public string DocLastName { get; set; }

			public string DocFirstName { get; set; }

			public string DocFatherName { get; set; }

			public string MKBCode { get; set; }

			public Period Period { get; set; }

			public bool VK { get; set; }

			public DateTime? VKDate { get; set; }

			public string VKNumber { get; set; }
		}

		/// <summary>
		/// A delivery of the recipe at a pharmacy: date, amount, price, lot and supplier.
		/// </summary>
		[Serializable]
		public class RecipeElement
		{
			public DateTime IssueDate { get; set; }

			public decimal? Amount { get; set; }

			public decimal Price { get; set; }

			public int LotNumber { get; set; }

			public string Series { get; set; }

			public string Comment { get; set; }

			public string GoodsSupplier { get; set; }

			public int Pharmacy { get; set; }

			public int BillOfGoods { get; set; }
		}

		/// <summary>
		/// A prescribed medicine: international and trade name, form, dose, amount and signa.
		/// </summary>
		[Serializable]
		public class RealiseElement
		{
			public string Dose { get; set; }

			public decimal Amount { get; set; }

			public int? Mnn { get; set; }

			public string MnnName { get; set; }

			public int? Trn { get; set; }

			public string TrnName { get; set; }

			public int? MedicationForm { get; set; }

			public string MedicationFormName { get; set; }

			public string Signa { get; set; }
		}
	}
}
