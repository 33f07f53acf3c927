/*
 * Adds to the partial OnkMovementCardForm a private nested static class holding three integer
 * constants.
 */
namespace AKUZ.Client
{
	using System.Windows.Forms;
	using AKUZ.Common;
	using VCLib.Common;
	using VCLib.Crypto;
	using VCLib.SDProcessing;
	using VCLib.WinForms.Client;
	using VCLib.WinForms.Controls;

	/// <inheritdoc />
	public partial class OnkMovementCardForm : AKUZDataForm
	{
		/// <summary>
		/// Each value sets a different single bit, so any combination ORed together stays
		/// distinguishable.
		/// </summary>
		private static class _StateCase
		{
			#region Public constants
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			#endregion
		}
	}
}
