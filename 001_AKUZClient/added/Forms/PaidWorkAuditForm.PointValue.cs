using ZedGraph;

namespace AKUZ.Client
{
	/// <summary>The tooltip of a point of the audit graph (GraphControl.PointValueEvent, wired in the form's designer part).</summary>
	public partial class PaidWorkAuditForm
	{
		/// <summary>The curve's name, the point's date and its value.</summary>
		private string MyPointValueHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
		{
			PointPair point = curve[iPt];
			return string.Format("{0}\n{1:dd.MM.yyyy}: {2}", curve.Label.Text, XDate.XLDateToDateTime(point.X), point.Y);
		}
	}
}
