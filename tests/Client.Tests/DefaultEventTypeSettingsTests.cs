using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Паспорт МО › <МО> › Установки: the default event type (LPU_SETTINGS.DefaultEventType), which the modules read as
	/// the entity id of the ambulance event they make.
	/// </summary>
	public class DefaultEventTypeSettingsTests
	{
		public DefaultEventTypeSettingsTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		// Each choice of the settings box makes the setting the entity id of an ambulance event (the card dialog makes the
		// event of that description).
		[Fact]
		public void EachDefaultEventTypeOfTheSettingsFormIsAnAmbulanceEvent()
		{
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			lpu.LpuSettings = (LPU_SETTINGS)lpu.Apartment.GetInstance(LPU_SETTINGS._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.LpuMainForm { Data = lpu };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				var box = form.DefaultEventTypeDbcComboBoxTbl;
				Assert.NotEmpty(box.Items);
				for (var i = 0; i < box.Items.Count; i++)
				{
					box.SelectedIndex = i;
					var names = new System.Collections.Generic.List<string>();
					for (var od = BaseObject.GetObjectDescription(lpu.LpuSettings.DefaultEventType.Value); od != null; od = od.BaseDescription)
						names.Add(od.Name);
					Assert.Contains(AMBULANCE_EVENT._Entity, names);
				}
				window.Close();
			}
		}
	}
}
