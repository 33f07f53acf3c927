// Added: PatientEqualsFormInfo, which PatientEditFieldReasonForm opens modal when other patients share a value being
// edited (name, birthday, sex, SNILS, INN, ENP) and no file declares, written in its plainest working form from that
// caller (it reads nothing back).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The notice of possible duplicates: the edited patient (first row, in bold) and the other patients found with
	/// the same data, with the attributes the caller fetched (name, birthday, sex, SNILS, INN, ENP, card number).
	/// </summary>
	public class PatientEqualsFormInfo : PlainDialogForm
	{
		private readonly ListView PatientsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };

		public PatientEqualsFormInfo(List<PATIENT> patients, PATIENT patient)
			: base("Найдены пациенты с совпадающими данными")
		{
			Size = new Size(900, 360);
			CancelButton.Visible = false;
			PatientsListView.Columns.Add("Фамилия", 130);
			PatientsListView.Columns.Add("Имя", 110);
			PatientsListView.Columns.Add("Отчество", 130);
			PatientsListView.Columns.Add("Дата рождения", 100);
			PatientsListView.Columns.Add("Пол", 70);
			PatientsListView.Columns.Add("СНИЛС", 110);
			PatientsListView.Columns.Add("ИНН", 100);
			PatientsListView.Columns.Add("ЕНП", 120);
			PatientsListView.Columns.Add("Номер карты", 90);
			if (patient != null)
			{
				var item = Row(patient);
				item.Font = new Font(PatientsListView.Font, FontStyle.Bold);
				PatientsListView.Items.Add(item);
			}
			foreach (PATIENT other in patients)
				PatientsListView.Items.Add(Row(other));
			Body.Controls.Add(PatientsListView);
		}

		private static ListViewItem Row(PATIENT p)
		{
			var item = new ListViewItem(p.GetAttributeAsString(PATIENT.siaLastName));
			item.SubItems.Add(p.GetAttributeAsString(PATIENT.siaFirstName));
			item.SubItems.Add(p.GetAttributeAsString(PATIENT.siaFatherName));
			item.SubItems.Add(p.Birthday.IsNull ? string.Empty : p.Birthday.Value.ToString("dd.MM.yyyy"));
			item.SubItems.Add(p.GetAttributeAsString(new Path(PATIENT.sipSex, VCLib.Entities.ENUMS.siaName)));
			item.SubItems.Add(p.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnils)));
			item.SubItems.Add(p.GetAttributeAsString(PATIENT.siaInn));
			item.SubItems.Add(p.GetAttributeAsString(PATIENT.siaENP));
			item.SubItems.Add(p.GetAttributeAsString(new Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber)));
			item.Tag = p;
			return item;
		}
	}
}
