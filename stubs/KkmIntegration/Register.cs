// Stand-in for the cash-register client's receipt line (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>A sold item of a receipt with its fiscal attributes.</summary>
	public class Register
	{
		public string Name { get; set; }

		public decimal Quantity { get; set; }

		public decimal Price { get; set; }

		/// <summary>Sum of the line after discounts.</summary>
		public decimal Amount { get; set; }

		/// <summary>Fiscal "method of calculation" code (4: full payment).</summary>
		public int SignMethodCalculation { get; set; }

		/// <summary>Fiscal "object of calculation" code (4: a service).</summary>
		public int SignCalculationObject { get; set; }

		/// <summary>Country of origin, numeric code (643: Russia).</summary>
		public int CountryOfOrigin { get; set; }

		/// <summary>Agent sign of the line (5: sold for a subagent); null for an own sale.</summary>
		public int? AgentSign { get; set; }

		/// <summary>The supplier the line is sold for, when it is an agent sale.</summary>
		public PurveyorData PurveyorData { get; set; }
	}
}
