using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The doctor's diary (АРМ врача отделения › a patient › ArmDataForm): its «Дневник» tab, DoctorDiaryPattern.
	/// </summary>
	public class ActionsDiaryTests
	{
		// The diary tab is built with its HtmlView, whose loader picture (Resources.OperationBlock.hand_loader.gif) the
		// client holds.
		[Fact]
		public void TheDiaryTabIsBuiltWithItsHtmlView()
		{
			using (var diary = new AKUZ.Client.DoctorDiaryPattern())
			{
				var view = diary.Controls.Find("DoctorDiaryHtmlView", true).Single();
				Assert.IsType<AKUZ.Client.HtmlView>(view);
			}
		}
	}
}
