// Added (no file of 001 declares it): ArmSettingsForm, the settings dialog that ARMMainForm opens from its settings
// button; after it closes the ARM saves the HospitalARMSClientModule flags as its features (ARMMainForm.SetFeatures).
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Edits the ARM's scenario flags of HospitalARMSClientModule that the ARM keeps in its settings: the ones the
	/// older WorkSpaceConfigureForm edits, with its captions (AutoRea, AutoOpenNewCard, AutoCreatePerevod, EntryLIS,
	/// UseDefaultExaminationTemplate, ViewDays), and NoReception / AllowEditObjectsInRegistry, captioned after their
	/// comments in the module. "ОК" writes them to the module; "Отмена" leaves them as they were.
	/// </summary>
	public class ArmSettingsForm : PlainDialogForm
	{
		private readonly CheckBox autoReaCheckBox = NewCheckBox("Автоматически создавать карту поступления в отделение с последующим переводом в реанимацию", HospitalARMSClientModule.AutoRea);

		private readonly CheckBox autoOpenNewCardCheckBox = NewCheckBox("Автоматически открывать карту госпитализации при создании нового случая", HospitalARMSClientModule.AutoOpenNewCard);

		private readonly CheckBox autoCreatePerevodCheckBox = NewCheckBox("Автоматически создавать карту приема в следующее отделение при переводе", HospitalARMSClientModule.AutoCreatePerevod);

		private readonly CheckBox noReceptionCheckBox = NewCheckBox("Открывать форму приёма с текущей датой (без выбора даты при открытии)", HospitalARMSClientModule.NoReception);

		private readonly CheckBox entryLisCheckBox = NewCheckBox("Взаимодействие с ЛИС", HospitalARMSClientModule.EntryLIS);

		private readonly CheckBox useDefaultExaminationTemplateCheckBox = NewCheckBox("Использование шаблона осмотра по умолчанию", HospitalARMSClientModule.UseDefaultExaminationTemplate);

		private readonly CheckBox allowEditObjectsInRegistryCheckBox = NewCheckBox("Позволять редактирование тегов при заполнении", HospitalARMSClientModule.AllowEditObjectsInRegistry);

		private readonly NumericUpDown viewDaysBox = new NumericUpDown { Minimum = 0, Maximum = 365, Width = 60, Dock = DockStyle.Left };

		/// <param name="armForm">The ARM whose settings are edited; it saves them itself when the dialog closes.</param>
		public ArmSettingsForm(ARMMainForm armForm)
			: base("Настройка АРМ")
		{
			viewDaysBox.Value = System.Math.Max(viewDaysBox.Minimum, System.Math.Min(viewDaysBox.Maximum, HospitalARMSClientModule.ViewDays));
			Panel daysRow = new Panel { Dock = DockStyle.Top, Height = 26 };
			daysRow.Controls.Add(new Label { Text = "дней. Показывать необработанных направлений", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
			daysRow.Controls.Add(viewDaysBox);
			// Docked to the top in reverse order, so the rows show in the order of the fields.
			Body.Controls.Add(daysRow);
			Body.Controls.Add(allowEditObjectsInRegistryCheckBox);
			Body.Controls.Add(useDefaultExaminationTemplateCheckBox);
			Body.Controls.Add(entryLisCheckBox);
			Body.Controls.Add(noReceptionCheckBox);
			Body.Controls.Add(autoCreatePerevodCheckBox);
			Body.Controls.Add(autoOpenNewCardCheckBox);
			Body.Controls.Add(autoReaCheckBox);
			Size = new System.Drawing.Size(620, 330);
		}

		private static CheckBox NewCheckBox(string text, bool value)
		{
			return new CheckBox { Text = text, Checked = value, Dock = DockStyle.Top, Height = 26 };
		}

		protected override bool TryAccept(out object result)
		{
			HospitalARMSClientModule.AutoRea = autoReaCheckBox.Checked;
			HospitalARMSClientModule.AutoOpenNewCard = autoOpenNewCardCheckBox.Checked;
			HospitalARMSClientModule.AutoCreatePerevod = autoCreatePerevodCheckBox.Checked;
			HospitalARMSClientModule.NoReception = noReceptionCheckBox.Checked;
			HospitalARMSClientModule.EntryLIS = entryLisCheckBox.Checked;
			HospitalARMSClientModule.UseDefaultExaminationTemplate = useDefaultExaminationTemplateCheckBox.Checked;
			HospitalARMSClientModule.AllowEditObjectsInRegistry = allowEditObjectsInRegistryCheckBox.Checked;
			HospitalARMSClientModule.ViewDays = (int)viewDaysBox.Value;
			result = true;
			return true;
		}
	}
}
