using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client;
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

		/// <summary>
		/// A refused OK of a generic form (AutoDataForm, the client's form of an object no module has a form for) shows
		/// its marks, and every label stays beside its box with the last box within the scroll range (the marks took cells
		/// of the table: the rows after them went out of line, the last one below the range).
		/// </summary>
		[Fact]
		public void AGenericFormKeepsItsRowsInLineAndInReachAfterARefusedOK()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(FIAS.Client.SchemaClientStarter).Assembly);
			try
			{
				host.Start();
				using (new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
				{
					TableLayoutPanel table = null;
					var shown = false;
					AkuzModuleTests.WhenModal(dialog =>
					{
						((Button)dialog.AcceptButton).PerformClick();
						Application.DoEvents();
						shown = dialog.Visible;
						table = dialog.Controls[0].Controls.OfType<AutoDataForm>().Single().Controls.OfType<TableLayoutPanel>().Single();
					});
					OpenFormProcess.Run(DIRECTION.GetInstance(true, new Apartment()), true);

					Assert.True(shown);
					var rows = table.Controls.OfType<Label>().ToList();
					Assert.All(rows, l => Assert.Equal(0, table.GetPositionFromControl(l).Column));
					var last = table.Controls.Cast<Control>().Last(c => !(c is Label));
					Assert.Equal(new TableLayoutPanelCellPosition(1, table.GetPositionFromControl(rows.Last()).Row), table.GetPositionFromControl(last));
					Assert.True(last.Bottom <= table.DisplayRectangle.Bottom, last.Bounds + " beyond " + table.DisplayRectangle);
				}
			}
			finally
			{
				host.Stop();
			}
		}

		/// <summary>
		/// Исход-диагнозы at a normal size, OK with a code that needs SicknessMode and none chosen: SicknessMode's box is
		/// below the panel's scroll, so its message comes in a warning box, as a box's on a hidden tab does (nothing was
		/// seen to happen).
		/// </summary>
		[Fact]
		public void ARefusedOKWhoseBoxIsScrolledOutOfViewIsToldInABox()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(FIAS.Client.SchemaClientStarter).Assembly);
			try
			{
				host.Start();
				using (new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
				using (var watch = new AkuzModuleTests.DialogWatch())
				{
					Control box = null;
					var shown = false;
					AkuzModuleTests.WhenModal(dialog =>
					{
						dialog.Height = 300;
						Application.DoEvents();
						box = dialog.Controls.Find(OUTCOME_OF_INSPECTION.sipSicknessMode.Name, true).Single();
						((Button)dialog.AcceptButton).PerformClick();
						Application.DoEvents();
						shown = dialog.Visible;
					});
					var outcome = OUTCOM_OF_INSPECTION.GetInstance(true, new Apartment());
					outcome.MKBCode.Value = "I10";
					outcome.PostingDate.Value = System.DateTime.Today;
					OpenFormProcess.Run(outcome, true);

					Assert.True(shown);
					Assert.True(box.Parent.Top >= box.Parent.Parent.ClientSize.Height, box.Parent.Bounds + " in view");
					Assert.Contains(watch.Messages, m => m.Contains("SicknessMode: Обязательное поле"));
				}
			}
			finally
			{
				host.Stop();
			}
		}
	}
}
