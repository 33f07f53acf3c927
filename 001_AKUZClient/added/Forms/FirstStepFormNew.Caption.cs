// Added (no half declares it): the caption of FirstStepFormNew's messages about the number of the in-patient history,
// the one FirstStepForm and FastFirstStepForm give the same messages.
namespace AKUZ.Client
{
	/// <summary>FirstStepFormNew, the caption of its IB-number messages.</summary>
	public partial class FirstStepFormNew
	{
		private const string caption = "Генерация номера ИБ";
	}
}
