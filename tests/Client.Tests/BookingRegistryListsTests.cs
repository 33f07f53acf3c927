using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The booking screen (DoRegistryForm, Регистратура › Просмотр расписания): choosing a speciality lists its
	/// specialists (issue 26: a registrar books a patient).
	/// </summary>
	public class BookingRegistryListsTests
	{
		public BookingRegistryListsTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		// DoRegistryForm.CustomInitControls connects the specialities' list to the specialists' list so.
		[Fact]
		public void ChoosingASpecialityListsItsSpecialists()
		{
			var registry = (REGISTRY)new Apartment().GetInstance(REGISTRY._Entity, true);
			var group = (REGISTRY_RESOURCE_GROUP)registry.RegistryResourceGroups.AddNewChild();
			group.Name.Value = "Terapiya";
			((REGISTRY_RESOURCE)group.RegistryResources.AddNewChild()).Name.Value = "Doktorov";
			using (var window = new Form())
			using (var specialities = new VCLibListView())
			using (var specialists = new VCLibListView())
			{
				specialities.SetDataPath(new Path(REGISTRY.sicRegistryResourceGroups));
				specialities.Attributes = new PathsList(new Path(REGISTRY_RESOURCE_GROUP.siaName));
				specialists.SetDataPath(new Path(REGISTRY_RESOURCE_GROUP.sicRegistryResources));
				specialists.Attributes = new PathsList { new Path(REGISTRY_RESOURCE.siaName) };
				specialities.Connect(specialists);
				window.Controls.Add(specialities);
				window.Controls.Add(specialists);
				window.Show();
				specialities.DataObject = registry;
				specialities.RefreshData();

				specialities.Items[0].Selected = true;
				Application.DoEvents();

				Assert.Equal("Doktorov", Assert.Single(specialists.Items.Cast<ListViewItem>()).Text);
				window.Close();
			}
		}
	}
}
