// Added: ToothPart, the part of a tooth that the dental chart controls (PartsOfToothControl, ToothControl)
// draw and take states for; no file declares it. Written from its callers: PartsOfToothControl casts the index of
// its five surface paths (top, left, right, bot, mid) to it, so those five are 0 to 4.
namespace AKUZ.Client.CustomControls
{
	/// <summary>A part of a tooth on the dental chart.</summary>
	public enum ToothPart
	{
		Top = 0,
		Left = 1,
		Right = 2,
		Bot = 3,
		Mid = 4,
		/// <summary>The gum by the tooth.</summary>
		Gingiva = 5,
		/// <summary>Dental calculus.</summary>
		Odontolith = 6,
		Root1 = 7,
		Root2 = 8,
		Root3 = 9,
		/// <summary>The tooth as a whole (its general state).</summary>
		Tooth = 10,
		/// <summary>The type of the tooth (milk, permanent ...).</summary>
		ToothType = 11,
		/// <summary>No part (outside the tooth).</summary>
		None = -1,
	}
}
