using System;
using System.ComponentModel;
using AKUZ.Client;
using AKUZ.Client.Controls.Interfaces;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The patient card of the registry (Регистратура › Поиск карты › the card): its «Обращения пациента» tab, where a
	/// visit is booked for the patient (issue 26: a registrar books a patient).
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
	}
}
