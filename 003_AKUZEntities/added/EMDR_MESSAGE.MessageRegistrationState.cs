namespace AKUZ.Entities
{
	public partial class EMDR_MESSAGE
	{
		/// <summary>
		/// The values of RegistrationState (_RegistrationState): 0 waits to be sent (again), 1 sent and waiting for
		/// the answer of the register, 2 refused with an error, 3 registered; 4 the state could not be asked for
		/// (no connection), 5 handed to the integration bus.
		/// </summary>
		public enum MessageRegistrationState
		{
			NotProcessed = _RegistrationState._0,
			Processing = _RegistrationState._1,
			Error = _RegistrationState._2,
			Registered = _RegistrationState._3,
			NoConnection = _RegistrationState._4,
			AddedToIntegrationBus = _RegistrationState._5,
			/// <summary>Registration is not needed (RecipeHeaderForm deletes the card note then). Value ours: no file gives the value.</summary>
			NotNeeded = 6
		}
	}
}
