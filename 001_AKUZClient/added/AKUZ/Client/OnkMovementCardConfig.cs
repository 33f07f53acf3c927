namespace AKUZ.Client
{
	/// <summary>
	/// The layout of OnkMovementCardForm that the user's window settings keep (MainForm.GetGuiConfig / SetGuiConfig
	/// under the form's type): the collapse state of its panels and the expanded heights of the distrust, confirmation
	/// and treatment panels (without their headers).
	/// </summary>
	public class OnkMovementCardConfig
	{
		public int State { get; set; }

		public int DistrustHeignt { get; set; }

		public int ConfirmHeignt { get; set; }

		public int TreatmentHeignt { get; set; }
	}
}
