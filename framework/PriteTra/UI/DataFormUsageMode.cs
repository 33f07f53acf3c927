namespace PriteTra.UI
{
	/// <summary>
	/// How a data form is used (BaseForm.UsageMode): to edit its object, or to view it.
	/// </summary>
	public enum DataFormUsageMode
	{
		Edit,
		View
	}
}
