using System;
using OBSC.Entities;
using PriteTra.UI;
using SELSARIA.Entities;
using Xunit;

namespace Controls.Tests
{
	/// <summary>
	/// The bound controls on real entity objects, as a form drives them: SetDataPath, DataObject, RefreshData show
	/// the value; a user edit is written back with SetAttribute and raises OnEdited.
	/// </summary>
	public class BoundControlsTests
	{
		[Fact]
		public void TextBoxShowsTheAttributeAndWritesAnEditBack()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Вес";
			using (var box = new DbcTextBox())
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_PARAM.siaNameRu);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = param;
				box.RefreshData();
				Assert.Equal("Вес", box.Text);
				Assert.Equal(0, edited);

				box.Text = "Рост";
				Assert.Equal("Рост", param.NameRu.Value);
				Assert.Equal(1, edited);

				box.Text = string.Empty;
				Assert.True(param.NameRu.IsNull);

				box.ForceReadOnly = true;
				Assert.True(box.ReadOnly);
				box.ForceEditable = true;
				Assert.False(box.ReadOnly);
			}
		}

		[Fact]
		public void DateBoxShowsTheDateAndWritesATypedDateBack()
		{
			var certificate = BIRTH_CERTIFICATE.GetInstance();
			certificate.IssueDate.Value = new DateTime(2024, 3, 5);
			using (var box = new VCLibDateBox())
			{
				var edited = 0;
				box.SetDataPath(BIRTH_CERTIFICATE.siaIssueDate);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = certificate;
				box.RefreshData();
				Assert.Equal("05.03.2024", box.Text);

				box.Text = "17.04.20";
				Assert.Equal(new DateTime(2024, 3, 5), certificate.IssueDate.Value);
				box.Text = "17.04.2025";
				Assert.Equal(new DateTime(2025, 4, 17), certificate.IssueDate.Value);
				Assert.Equal(1, edited);

				box.Text = string.Empty;
				Assert.True(certificate.IssueDate.IsNull);
			}
		}

		[Fact]
		public void ChoiceComboListsTheCodesAndWritesTheChosenOneBack()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			param.Type.Value = 3;
			using (var combo = new DbcComboBoxTbl())
			{
				var edited = 0;
				combo.ChoiceAttributeMode = true;
				combo.SetDataPath(OBSTETRIC_PARAM.sichType);
				combo.OnEdited += (s, e) => edited++;
				combo.DataObject = param;
				combo.RefreshData();
				Assert.Equal(5, combo.Items.Count);
				Assert.Equal(3, ((DbcComboBoxItem)combo.SelectedItem).Object);
				Assert.Equal(0, edited);

				combo.SelectedIndex = 1;
				Assert.Equal(1, param.Type.Value);
				Assert.Equal(1, edited);
			}
		}

		[Fact]
		public void LinkBoxShowsTheLinkedObjectAndWritesTheChoiceBack()
		{
			var first = OBSTETRIC_CARE.GetInstance();
			first.Name.Value = "Осмотр";
			var second = OBSTETRIC_CARE.GetInstance();
			second.Name.Value = "Консультация";
			var ev = OBSTETRIC_EVENT.GetInstance();
			ev.ObstetricCare = first;
			using (var box = new VCLibLinkBox())
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_EVENT.sipObstetricCare);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = ev;
				box.RefreshData();
				Assert.Equal("Осмотр", box.EnteredText);
				Assert.Equal("OBSC.OBSTETRIC_CARE", box.Entity);

				box.SelectedObject = second;
				Assert.Same(second, ev.ObstetricCare);
				Assert.Equal("Консультация", box.EnteredText);
				box.SelectedObject = null;
				Assert.Null(ev.ObstetricCare);
				Assert.Equal(string.Empty, box.EnteredText);
				Assert.Equal(2, edited);
			}
		}
	}
}
