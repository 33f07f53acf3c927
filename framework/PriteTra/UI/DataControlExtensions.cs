using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// Binding a data control by its steps: box.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaQuantity).
	/// </summary>
	public static class DataControlExtensions
	{
		/// <summary>
		/// Binds the control to the path of the steps (or paths) given, in order.
		/// </summary>
		public static void SetDataPath(this IDataControl control, params ILexem[] steps)
		{
			control.SetDataPath(new Path(steps));
		}
	}
}
