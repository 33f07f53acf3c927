/*
 * Binds a DbcCheckedListBox to the ObstetricParamCodes child list of an OBSTETRIC_PARAM. It checks
 * that RefreshData marks only the item that already has a row, that checking an item appends a row
 * carrying it, and that unchecking deletes that row. OnEdited must fire twice in all.
 */
using OBSC.Entities;
using PriteTra.UI;
using Xunit;

namespace Controls.Tests
{
	/// <summary>DbcCheckedListBox on a child list: a check is a row that points to the item through ParentLink.</summary>
	public class CheckedListBoxTests
	{
		[Fact]
		public void CheckingAddsARowAndUncheckingRemovesIt()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			var existing = (OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes.AddNewChild();
			existing.Code.Value = "A1";
			using (var box = new DbcCheckedListBox())
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_PARAM.sicObstetricParamCodes);
				// Each item string is matched against the Code attribute of the child rows, so the
				// existing row with Code "A1" makes item 0 start checked.
				box.ParentLink = new PriteTra.Expression.Path(OBSTETRIC_PARAM_CODE.siaCode);
				box.ItemsList = new[] { "A1", "B2" };
				box.OnEdited += (s, e) => edited++;
				box.DataObject = param;
				box.RefreshData();
				Assert.Equal(2, box.Items.Count);
				Assert.True(box.GetItemChecked(0));
				Assert.False(box.GetItemChecked(1));

				box.SetItemChecked(1, true);
				Assert.Equal(2, param.ObstetricParamCodes.Count);
				// The new row is appended after the existing one, so it sits at index 1.
				Assert.Equal("B2", ((OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes[1]).Code.Value);

				box.SetItemChecked(0, false);
				Assert.Equal(1, param.ObstetricParamCodes.Count);
				// Removing the "A1" row shifts the "B2" row down to index 0.
				Assert.Equal("B2", ((OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes[0]).Code.Value);
				Assert.Equal(2, edited);
			}
		}
	}
}
