using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Client.DataForms.Partogram;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The forms that the workspace actions and menus open read their designer's values from the resources
	/// (added/Resources/AKUZ.Client.&lt;form&gt;.resx): the partogram (Беременность › Создать и открыть), the new case's
	/// hospitalization channel (АРМ ПДО), the division's day operation plan and the LPU's OMS contract are built, each
	/// control with its empty list.
	/// </summary>
	public sealed class ActionsFormResourcesTests
	{
		[Fact]
		public void TheFormsThatActionsOpenAreBuiltWithTheirDesignersEmptyLists()
		{
			using (var partogram = new PartogramForm())
			{
				object control = Field(partogram, "PartogramControl");
				foreach (var list in new[] { "CervixList", "FetalPulseList", "HeadPassingList" })
					Assert.Empty((IEnumerable)control.GetType().GetProperty(list).GetValue(control, null));
			}
			using (var emergency = new OpenNewEmergencyEventForm())
			{
				object box = Field(emergency, "IncomingComplaintsTextBox");
				Assert.Empty((IEnumerable)box.GetType().GetProperty("UnderlinedSections").GetValue(box, null));
			}
			using (var plan = new DivisionDayOperationPlanForm(null))
			{
				object calendar = Field(plan, "calendar2");
				Assert.Empty((IEnumerable)calendar.GetType().GetProperty("HeadersText").GetValue(calendar, null));
			}
			using (var contract = new OMSContractForm())
				Assert.NotNull(Field(contract, "contractForm"));
		}

		private static object Field(Control form, string name)
		{
			object value = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			Assert.NotNull(value);
			return value;
		}
	}
}
