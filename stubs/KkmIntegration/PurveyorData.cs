// Stand-in for the cash-register client's supplier data (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>The supplier of an agent sale: name, phone and INN.</summary>
	public class PurveyorData
	{
		public string PurveyorName { get; set; }

		public string PurveyorPhone { get; set; }

		public string PurveyorVATIN { get; set; }
	}
}
