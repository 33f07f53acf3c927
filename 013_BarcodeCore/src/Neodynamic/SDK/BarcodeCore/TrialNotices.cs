/*
 * Static constants set once by the type initializer: two fixed byte arrays, a character limit of
 * 10, and a title and footer looked up from the resource string table.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class TrialNotices
	{
		public static readonly byte[] TrialTagBytes;

		public static readonly byte[] TrialLabelBytes;

		public static readonly int TrialCharacterLimit;

		public static readonly string TrialTitle;

		internal static readonly string TrialFooter;

		static TrialNotices()
		{
			TrialTagBytes = new byte[]
			{
				91,
				84,
				82,
				73,
				65,
				76,
				93
			};
			TrialLabelBytes = new byte[]
			{
				65,
				114,
				105,
				97,
				108
			};
			TrialCharacterLimit = 10;
			TrialTitle = ResourceStrings.LookupString(641662211);
			TrialFooter = ResourceStrings.LookupString(641662330);
		}
	}
}
