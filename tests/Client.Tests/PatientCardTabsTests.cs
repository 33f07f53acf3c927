using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using AKUZ.Client;
using AKUZ.Client.Controls.Interfaces;
using Xunit;
using PatientForm = AKUZ.Client.PatientForm;

namespace Client.Tests
{
	/// <summary>
	/// The patient card of the registry (Регистратура › Поиск карты › the card): its «Обращения пациента» tab, where a
	/// visit is booked for the patient (a registrar books a patient).
	/// </summary>
	public class PatientCardTabsTests
	{
		private class DesignContext : LicenseContext
		{
			public override LicenseUsageMode UsageMode
			{
				get { return LicenseUsageMode.Designtime; }
			}
		}

		private static T InDesign<T>(Func<T> make)
		{
			var context = LicenseManager.CurrentContext;
			LicenseManager.CurrentContext = new DesignContext();
			try
			{
				return make();
			}
			finally
			{
				LicenseManager.CurrentContext = context;
			}
		}

		// AmbulanceCardForm.CustomInitControls connects each tab's form so; the tab's Selecting reads the card
		// form as its ParentControl.
		[Fact]
		public void TheCardsTabShowsTheCardForm()
		{
			var card = InDesign(() => new AmbulanceCardForm());
			IPatientFormTabForm tab = new RegistryAmbulanceCardForm("registry", null, null);
			tab.Connect(card);
			Assert.Same(card, ((RegistryAmbulanceCardForm)tab).ParentControl);
		}

		internal static PatientForm BoundPatientForm(PATIENT patient)
		{
			var form = InDesign(() => new PatientForm());
			typeof(PatientForm).GetMethod("CustomInitControls", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			form.DataObject = patient;
			return form;
		}

		private static T Box<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		// Issue 26: a SNILS typed into the card of a new patient (who has no SNILS record yet) is stored with the
		// patient.
		[Fact]
		public void ASnilsTypedForANewPatientGoesIntoThePatient()
		{
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			var form = BoundPatientForm(patient);
			var box = Box<PriteTra.UI.AKUZMaskedTextBox>(form, "SNILSTextBox");
			box.DataObject = patient;
			box.Text = "123-456-789 01";
			Assert.NotNull(patient.SNILS);
			Assert.Equal("123-456-789 01", patient.SNILS.Snils.Value);
			// the new SNILS record is keyed by its number, so that the card's save can store it
			Assert.Equal("123-456-789 01", patient.SNILS.SnilsID.Value);
		}

		// Issue 26: the phones and policies given in a patient's card are listed in it (when added and on reopening)
		[Fact]
		public void TheCardListsThePatientsPhonesAndPolicies()
		{
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			((PHONE_NUMBER)patient.PhoneNumbers.AddNewChild()).Number.Value = "+7 900 000 00 01";
			var policy = (POLICY)patient.Apartment.GetInstance(OMS_POLICY._Entity, true);
			policy.Number.Value = "7700000000000001";
			patient.Policys.Add(policy);
			var form = BoundPatientForm(patient);
			foreach (var name in new[] { "phonesListView", "PolicysListView" })
			{
				var list = Box<PriteTra.UI.VCLibListView>(form, name);
				list.DataObject = patient;
				list.RefreshData();
				Assert.Equal(1, list.Items.Count);
			}
		}

		// The cells stand under the designer's headers: the policy's «Дата выдачи» shows its issue date.
		[Fact]
		public void ThePolicysIssueDateIsUnderItsHeader()
		{
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			var policy = (POLICY)patient.Apartment.GetInstance(OMS_POLICY._Entity, true);
			policy.IssueDate.Value = new DateTime(2020, 1, 15);
			patient.Policys.Add(policy);
			var list = Box<PriteTra.UI.VCLibListView>(BoundPatientForm(patient), "PolicysListView");
			list.DataObject = patient;
			list.RefreshData();
			var column = list.Columns.Cast<ColumnHeader>().First(c => c.Text == "Дата выдачи").Index;
			Assert.Equal("15.01.2020", list.Items[0].SubItems[column].Text);
		}

		// Issue 81: a stored mobile number opened from the card's «Контактная информация» (PhoneNumberForm, which sets the
		// box's mask after showing the value) is shown under the mask and stays in the phone.
		[Fact]
		public void AStoredMobileNumberOpenedInItsFormIsShownAndKept()
		{
			var phone = (PHONE_NUMBER)BaseObject.GetInstance(PHONE_NUMBER._Entity, true);
			phone.PhoneType.Value = PhoneType.Mobile;
			phone.Number.Value = "+7(917)423-58-61";
			var form = InDesign(() => new PhoneNumberForm());
			typeof(PhoneNumberForm).GetMethod("CustomInitControls", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			form.DataObject = phone;
			form.RefreshData();
			Assert.Equal("+7(917)423-58-61", phone.Number.Value);
			Assert.Equal("+7(917)423-58-61", Box<Control>(form, "ContactAKUZMaskedTextBox").Text);
		}

		// Issue 85: a stored mobile number changed in its form to one a digit short reaches the phone, whose rule refuses
		// the OK with its format message (the box wrote nothing while its mask was not complete: the old number was kept,
		// or after a clearing an empty one was stored).
		[Fact]
		public void AStoredMobileNumberChangedToADigitShortIsRefused()
		{
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			var phone = (PHONE_NUMBER)patient.PhoneNumbers.AddNewChild();
			phone.PhoneType.Value = PhoneType.Mobile;
			phone.Number.Value = "+7(917)423-58-61";
			var form = InDesign(() => new PhoneNumberForm());
			typeof(PhoneNumberForm).GetMethod("CustomInitControls", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			form.DataObject = phone;
			form.RefreshData();
			var box = Box<Control>(form, "ContactAKUZMaskedTextBox");
			box.Text = string.Empty;
			box.Text = "917423586";
			Assert.Equal("+7(917)423-58-6", box.Text);
			Assert.NotEqual("+7(917)423-58-61", phone.Number.Value);
			var errors = phone.Validate(form.ValidationContext);
			Assert.Equal("Формат номера телефона не соответствует +7(XXX)XXX-XX-XX", errors[phone, PHONE_NUMBER.aNumber]);
		}

		// Issue 48: with Регион 2 OMS_POLICY requires EXT and the territory it selects (Spterr for EXT 1, else Sptf); the
		// region's policy form has their boxes, bound as PatientAddInfoForm binds them.
		[Fact]
		public void TheRegion2PolicyFormTakesTheResidenceAndItsTerritory()
		{
			var policy = (OMS_POLICY)BaseObject.GetInstance(OMS_POLICY._Entity, true);
			var form = InDesign(() => new OMSPolicyFormZalnovex());
			typeof(OMSPolicyFormZalnovex).GetMethod("CustomInitControls", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			var bound = form.Controls.OfType<Control>().Where(c => c is PriteTra.UI.Common.IDataControl && ((PriteTra.UI.Common.IDataControl)c).DataPath != null)
				.ToDictionary(c => ((PriteTra.UI.Common.IDataControl)c).DataPath.ToString(), c => c);
			form.DataObject = policy;
			var ext = (PriteTra.UI.DbcComboBoxTbl)bound[OMS_POLICY.chEXT];
			ext.DataObject = policy;
			ext.RefreshData();
			ext.SelectedIndex = 1;
			Assert.Equal(OMS_POLICY._EXT._2, policy.EXT.Value);
			Assert.Contains(OMS_POLICY.pSpterr, bound.Keys);
			Assert.Contains(OMS_POLICY.pSptf, bound.Keys);
		}
	}
}
