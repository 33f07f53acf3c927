// Added (no file of 001 declares it): FindPatientForm2, the patient search that OMSPolicyForm (a representative),
// ChildbirthCertificateChildInfoForm (a child's representative) and CallCenterClientModule open and read the chosen
// PATIENT back from. Written from its callers and FindPolyclinicPatientForm's search.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Searches a patient by the text typed (given at start by the caller): name words with an optional birth year, a
	/// birth date, SNILS, a policy number after '+', read as FindPolyclinicPatientForm.GetPatientSearchCriteria reads
	/// them. "ОК" searches: one match is the result, several are shown in the list of patients to choose from, as
	/// FindPolyclinicPatientForm does; "Отмена" gives nothing.
	/// </summary>
	public class FindPatientForm2 : PlainDialogForm
	{
		private readonly TextBox searchTextBox = new TextBox { Dock = DockStyle.Top };

		private readonly string searchContext;

		/// <summary>
		/// The last argument: the callers that take the patient into their own data pass true, the one that opens the
		/// patient's record passes false; the search is the same either way (the tree shows no other use of it).
		/// </summary>
		public FindPatientForm2(string context, bool selectPatient)
			: this(context, null, selectPatient)
		{
		}

		public FindPatientForm2(string context, string searchText, bool selectPatient)
			: base("Поиск пациента")
		{
			searchContext = context;
			searchTextBox.Text = searchText ?? string.Empty;
			Body.Controls.Add(searchTextBox);
			Body.Controls.Add(new Label { Text = "Фамилия Имя Отчество год рождения, дата рождения, СНИЛС или +номер полиса:", Dock = DockStyle.Top, AutoSize = true });
			Size = new System.Drawing.Size(460, 140);
		}

		protected override bool TryAccept(out object result)
		{
			result = null;
			Criteria crit = FindPolyclinicPatientForm.GetPatientSearchCriteria(searchTextBox.Text.Trim(), searchContext);
			if (crit == null)
			{
				MessageBox.Show(this, "Введите данные для поиска", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			Query query = new Query(PATIENT._Entity);
			query.Condition = crit;
			// Two rows tell one match from several, as FindPolyclinicPatientForm searches.
			query.Top = 2;
			QueryResult found = query.Run();
			PATIENT patient = null;
			if (found.Count == 1)
			{
				patient = (PATIENT)found[0];
			}
			else if (found.Count > 1)
			{
				StandardListFormParameters par = new StandardListFormParameters();
				par.Entity = PATIENT._Entity;
				par.Context = searchContext;
				par.PreferedFilterLexem = crit;
				par.MultiSelect = false;
				par.SaveListState = false;
				patient = (PATIENT)PriteTra.Processes.UI.OpenListProcess.OpenListModal(par);
				if (patient == null)
					return false;
			}
			if (patient == null)
			{
				MessageBox.Show(this, "Пациент не найден", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			result = patient;
			return true;
		}
	}
}
