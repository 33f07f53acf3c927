using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The generic data form (DescriptionControls.Build) of an entity whose OK requires links: the hospital case's
	/// «Направление» (DirectionToHospitalisationForm on a DIRECTION) gives a box for the channel and the directing LPU,
	/// so the user can choose them and the entity's check lets OK store it.
	/// </summary>
	public class GenericFormRequiredLinksTests
	{
		public GenericFormRequiredLinksTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		[Fact]
		public void TheDirectionsFormHasABoxForEachLinkItsCheckRequires()
		{
			var direction = DIRECTION.GetInstance(true, new Apartment());
			var channel = direction.Apartment.GetInstance(CHANNELS_HOSPITALISATION._Entity, true);
			var lpu = direction.Apartment.GetInstance(LPU_MAIN._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.DirectionToHospitalisationForm(null) { Data = direction };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				var chosen = new[] { channel, lpu };
				var names = new[] { DIRECTION.pChannelsHospitalisation, DIRECTION_BASE.pDirectorLpu };
				for (var i = 0; i < names.Length; i++)
				{
					var box = Assert.IsType<DbcComboBoxTbl>(Assert.Single(form.Controls.Find(names[i], true)));
					box.FillComboBoxWithBaseObjects(new[] { chosen[i] });
					box.SelectedIndex = 0;
				}

				Assert.Same(channel, direction.ChannelsHospitalisation);
				Assert.Same(lpu, direction.DirectorLpu);
				var errors = direction.Validate(new PriteTra.ValidationContext());
				Assert.Null(errors[direction, DIRECTION.sipChannelsHospitalisation]);
				Assert.Null(errors[direction, DIRECTION_BASE.sipDirectorLpu]);
				window.Close();
			}
		}
	}
}
