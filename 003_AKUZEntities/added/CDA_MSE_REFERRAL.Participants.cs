using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The participants of a referral to medico-social expertise that its CDA document names: the patient's gender code
	/// (the EHR dictionary C51007 the form and MSEDirectionClientModule pick it from), the organisation that provides
	/// the document (the client sets its own LPU) and the legal authenticator (the post whose sign roles the form
	/// checks).
	/// </summary>
	public partial class CDA_MSE_REFERRAL
	{
		public const string pAdministrativeGenderCode = "AdministrativeGenderCode";
		public const string pProviderOrganization = "ProviderOrganization";
		public const string pDocumentLegalAuthor = "DocumentLegalAuthor";

		public EHR.Entities.EHR_RUS_C51007 AdministrativeGenderCode
		{
			get { return (EHR.Entities.EHR_RUS_C51007)Fields[pAdministrativeGenderCode].Value; }
			set { Fields[pAdministrativeGenderCode].Value = value; }
		}

		public LPU_MAIN ProviderOrganization
		{
			get { return (LPU_MAIN)Fields[pProviderOrganization].Value; }
			set { Fields[pProviderOrganization].Value = value; }
		}

		public POST DocumentLegalAuthor
		{
			get { return (POST)Fields[pDocumentLegalAuthor].Value; }
			set { Fields[pDocumentLegalAuthor].Value = value; }
		}

		public static readonly StepString sipAdministrativeGenderCode = new StepString(pAdministrativeGenderCode);
		public static readonly StepString sipProviderOrganization = new StepString(pProviderOrganization);
		public static readonly StepString sipDocumentLegalAuthor = new StepString(pDocumentLegalAuthor);
	}
}
