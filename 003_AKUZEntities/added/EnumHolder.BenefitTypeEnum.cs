namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The codes of the "BenefitType" enum (the kind of a recipe's benefit: holder["BenefitType", code]). 1..7, 10 and
		/// 11 are read off the tree (RecipeHeaderForm's rights by code 5, 6, 7, 10, 11 and its list of names in this
		/// order; 1 the federal benefit, 2 the regional, 4 the high-cost one of the drug price lists).
		/// </summary>
		public enum BenefitTypeEnum
		{
			/// <summary>Федеральная.</summary>
			Federal_recipe = 1,
			/// <summary>Региональная.</summary>
			Regional_recipe = 2,
			/// <summary>Родовой сертификат.</summary>
			Birth_сertificate = 3,
			/// <summary>Высокозатратные нозологии.</summary>
			VSMP = 4,
			/// <summary>Специальная.</summary>
			Special = 5,
			/// <summary>Паллиативная.</summary>
			Palliat = 6,
			/// <summary>Сердечно-сосудистые заболевания.</summary>
			Skk = 7,
			/// <summary>По решению суда. Value ours: the tree gives none.</summary>
			BySudRecipe = 8,
			/// <summary>Орфанные заболевания.</summary>
			Orphan = 10,
			/// <summary>COVID-19.</summary>
			COVID19 = 11,
			/// <summary>The benefit of an RL patient reference, written on a regional recipe (RecipeProcessHandler). Value ours:
			/// the tree gives none.</summary>
			PozvocVred = 12,
			/// <summary>A benefit written on a federal recipe of its own (RecipeProcessHandler). Value ours: the tree gives none.</summary>
			SopvocVred = 13,
			/// <summary>The oncology benefit of the ЕВВ/ЕВИК registers, on a federal recipe. Value ours: the tree gives none.</summary>
			ZabInternStacOsn = 14,
			/// <summary>A benefit of the ЕВВ/ЕВИК registers on a federal recipe. Value ours: the tree gives none.</summary>
			Epilep = 15,
			/// <summary>The federal benefit of an RDO patient reference (ЕВВ/ЕВИК registers). Value ours: the tree gives none.</summary>
			ReabPosleZabRDO = 16
		}
	}
}
