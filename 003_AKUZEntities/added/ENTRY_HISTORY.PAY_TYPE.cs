namespace AKUZ.Entities
{
	public partial class ENTRY_HISTORY
	{
		/// <summary>
		/// How the service of an entry is paid, as the entry history reports it (RegistrationEntryHolder.DefinePayType,
		/// from the contract of the entry's event service). Values ours: the tree gives none.
		/// </summary>
		public enum PAY_TYPE
		{
			/// <summary>Compulsory medical insurance (OMS_CONTRACT, and any other or no contract).</summary>
			OMS = 1,
			/// <summary>Paid by the patient (PHYSICAL_CONTRACT).</summary>
			Commercial = 2
		}
	}
}
