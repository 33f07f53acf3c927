// Added: PatientInfoForm of AKUZ.Client, the patient panel that about twenty data forms embed (designer
// fields patientInfoForm1, bound with SetDataPath to an ambulance card or an event); no file declares it. Written
// from its callers. (018's VMP.Client.PatientInfoForm is another form: it edits a VMP PATIENT_INFO.)
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// A read-only panel with the patient of the object at its path: the ambulance card (AMBULANCE_CARD), an event
	/// of the card (EVENT_BASE: the card through AmbulanceCard) or the patient itself. It shows the name, the date
	/// of birth, the sex and the card number. The embedding form gives the path (SetDataPath) and connects it.
	/// </summary>
	public class PatientInfoForm : VCLibDataForm
	{
		private readonly TableLayoutPanel table = new TableLayoutPanel();

		public PatientInfoForm()
		{
			MinimumSize = new Size(414, 56);
			Size = new Size(414, 61);
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 4;
			table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
			Controls.Add(table);
		}

		/// <summary>The path of several steps (for example the event of a record, then its card).</summary>
		public void SetDataPath(params Step[] steps)
		{
			SetDataPath(new Path(steps));
		}

		/// <summary>The steps from the object at the form's path to its patient; null when it leads to none.</summary>
		protected static Step[] PatientSteps(PriteTra.Common.BaseObject obj)
		{
			if (obj is PATIENT)
				return new Step[0];
			if (obj is AMBULANCE_CARD)
				return new Step[] { AMBULANCE_CARD.sipPatient };
			if (obj is EVENT_BASE)
				return new Step[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient };
			return null;
		}

		/// <summary>Adds a captioned value of the path to the panel (two cells of a row).</summary>
		protected void AddValue(string caption, params Step[] path)
		{
			var label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left, ForeColor = SystemColors.GrayText };
			var value = new DbcLabel { AutoSize = true, Anchor = AnchorStyles.Left, Font = new Font(Font, FontStyle.Bold) };
			value.SetDataPath(new Path(path));
			table.Controls.Add(label);
			table.Controls.Add(value);
			Connect(value);
		}

		private static Step[] Join(Step[] head, params Step[] tail)
		{
			var all = new Step[head.Length + tail.Length];
			head.CopyTo(all, 0);
			tail.CopyTo(all, head.Length);
			return all;
		}

		protected override void CustomInitControls()
		{
			table.Controls.Clear();
			var obj = DataObjectAtPath;
			var patient = PatientSteps(obj);
			if (patient == null)
				return;
			AddValue("Фамилия", Join(patient, PATIENT.siaLastName));
			AddValue("Дата рождения", Join(patient, PATIENT.siaBirthday));
			AddValue("Имя", Join(patient, PATIENT.siaFirstName));
			AddValue("Пол", Join(patient, PATIENT.sipSex));
			AddValue("Отчество", Join(patient, PATIENT.siaFatherName));
			if (obj is AMBULANCE_CARD)
				AddValue("Карта №", AMBULANCE_CARD.siaNumber);
			else if (obj is EVENT_BASE)
				AddValue("Карта №", EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
			CustomInitMoreControls(obj);
		}

		/// <summary>More rows of a derived panel, after the patient's.</summary>
		protected virtual void CustomInitMoreControls(PriteTra.Common.BaseObject obj)
		{
		}
	}
}
