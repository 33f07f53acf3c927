namespace AKUZ.Entities
{
	public partial class ENTRY_BASE
	{
		/// <summary>
		/// Entry places (ENTRY_BASE.EntryPlace) grouped by the channel the entry history reports
		/// (RegistrationEntryHolder.TryDefineChannel). Where a member means one of ENTRY_BASE.OperatorEntryPlace it has
		/// that code; the others: value ours, the tree gives none.
		/// </summary>
		public enum EntryPlaceCategories
		{
			/// <summary>Entered by the registry's user: OperatorEntryPlace.Registry.</summary>
			USER_INPUT = OperatorEntryPlace.Registry,
			/// <summary>The call center's registrar: OperatorEntryPlace.Callcenter.</summary>
			CC_REGISTRAR = OperatorEntryPlace.Callcenter,
			/// <summary>Through the internet (the portal of public services): OperatorEntryPlace.OnlineBooking.</summary>
			INTERNET = OperatorEntryPlace.OnlineBooking,
			/// <summary>An input terminal (infomat). Value ours: the tree gives none.</summary>
			INPUT_TERMINAL = 17,
			/// <summary>The call center's registrar by a bar code. Value ours: the tree gives none.</summary>
			CC_REGISTRAR_BAR_CODE = 18,
			/// <summary>The call center's registrar through the internet. Value ours: the tree gives none.</summary>
			CC_REGISTRAR_INTERNET = 19,
			/// <summary>The call center's registrar through the MIS. Value ours: the tree gives none.</summary>
			CC_REGISTRAR_MIS = 20,
			/// <summary>The call center's operator. Value ours: the tree gives none.</summary>
			CC_OPERATOR = 21,
			/// <summary>The ministry's booking service (order 35-1576). Value ours: the tree gives none.</summary>
			MINZDRAV_35_1576 = 22,
			/// <summary>Through SMEV. Value ours: the tree gives none.</summary>
			SMEV = 23
		}
	}
}
