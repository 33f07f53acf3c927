/*
 * Builds a SICK_CALL_ACCEPT in memory with two home calls, one with a birthday and one without,
 * and shows SickCallAcceptForm in a plain Form. It then checks the calls list's fourth column and
 * the attributes the list says it needs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// A list whose columns include an expression (SickCallAcceptForm's age column, a Case over the call's age and
	/// birthday) shows the expression's value on each row and selects the paths it reads.
	/// </summary>
	public class ExpressionColumnTests
	{
		[Fact]
		public void SickCallAcceptListShowsItsAgeExpressionPerRowAndSelectsWhatItReads()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(SICK_CALL_BASE).Assembly);
			var apartment = new Apartment();
			var accept = (SICK_CALL_ACCEPT)apartment.GetInstance(SICK_CALL_ACCEPT._Entity, true);
			// The first pass sets a birthday and the age "45 лет"; the second leaves Birthday
			// unset with "7 мес.".
			foreach (var birthday in new DateTime?[] { new DateTime(1980, 5, 17), null })
			{
				var call = (SICK_CALL_BASE)apartment.GetInstance(SICK_CALL_HOME._Entity, true);
				call.CallDate.Value = new DateTime(2026, 12, birthday == null ? 15 : 16);
				call.SetAttribute(SICK_CALL_BASE.siaCalcAge, birthday == null ? "7 мес." : "45 лет");
				if (birthday != null)
					call.Birthday.Value = birthday.Value;
				((SICK_CALL_ACCEPT_LINK)accept.SickCallAcceptLinks.AddNewChild()).SickCallBase = call;
			}
			var form = new SickCallAcceptForm { Data = accept };
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var list = (DbcListView)form.Controls.Find("CallsList", true).Single();
				list.RefreshData();

				// With a birthday, the row shows the age followed by the date in parentheses;
				// without one, it shows the age alone.
				Assert.Equal(new[] { "45 лет (17.05.1980)", "7 мес." }, list.Items.Cast<ListViewItem>().Select(item => item.SubItems[3].Text));
				// The attributes needed under the links' call must include Birthday and CalcAge,
				// the values the age expression reads.
				var selected = list.GetRequiredAttributes(null).GetCollection(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase));
				Assert.Contains("Birthday", selected.Select(step => step.Name));
				Assert.Contains("CalcAge", selected.Select(step => step.Name));
				window.Close();
			}
		}
	}
}
