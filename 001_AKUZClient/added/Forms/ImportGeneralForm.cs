// Added: ImportGeneralForm, which ServiceCostAdministrationForm (the price list) and SportsExaminationListForm (the
// athletes of a list) open after ExelSourceOrganisationColumnForm and no file declares. It imports the rows that the
// process ImportRequestProcess loaded into the user's AKUZ.EXAMINATION_TEMP_TABLE, by the column mapping of the
// ImportSorce, and shows the errors of the rows it could not import.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// The import of the loaded Excel rows (from row FirstLineIndex on): a price (ShablonType.ImportPrice) becomes a
	/// stored PAID_SERVICE_COST of the local LPU, an athlete (ShablonType.ImportSportsData) a new
	/// SPORTS_EXAMINATION_PATIENT of the list in the ImportSorce, which the caller merges. A row with an error is
	/// left out; its errors go to ErrorImportCollection (HasErrorImport) and to the log the form shows and saves.
	/// OK gives the ImportSorce back.
	/// </summary>
	public class ImportGeneralForm : BaseForm
	{
		/// <summary>
		/// Marker that GetValueFromTempTable's result is compared with to tell an unfilled column.
		/// Every "is empty" test below compares against this text.
		/// </summary>
		private const string Empty = "(пусто)";

		/// <summary>
		/// The import settings, kept for the form's lifetime. Data returns this same object and
		/// ignores assignment, so the caller reads back its error collection, HasErrorImport and,
		/// for athletes, the filled list.
		/// </summary>
		private readonly ImportSorce source;
		private CommandCollection formCommands;
		private readonly Label ResultLabel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
		private readonly ListView LogListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
		private readonly Button SaveLogButton = new Button { Dock = DockStyle.Bottom, Height = 28, Text = "Сохранить лог-файл" };
		/// <summary>
		/// Set before the import runs, so a repeated Initialize does not import the rows a second
		/// time.
		/// </summary>
		private bool imported;

		public ImportGeneralForm(ImportSorce source)
		{
			this.source = source;
			Size = new System.Drawing.Size(700, 420);
			LogListView.Columns.Add("Строка", 120);
			LogListView.Columns.Add("Ошибка", 540);
			SaveLogButton.Click += SaveLogButton_Click;
			Controls.Add(LogListView);
			Controls.Add(SaveLogButton);
			Controls.Add(ResultLabel);
		}

		public override string Caption
		{
			get { return "Импорт данных Excel"; }
		}

		public override object Data
		{
			get { return source; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override CommandCollection FormCommands
		{
			get
			{
				// Built once on first access; OK is the only command the form offers.
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}

		public override void Initialize()
		{
			base.Initialize();
			// With no source nothing is imported and the label and log stay empty.
			if (imported || source == null)
				return;
			imported = true;
			int done = Import();
			// HasErrorImport is derived after the import from whether any row stored errors.
			source.HasErrorImport = source.ErrorImportCollection.Count > 0;
			ResultLabel.Text = string.Format("Импортировано строк: {0}, строк с ошибками: {1}", done, source.ErrorImportCollection.Count);
			LogListView.BeginUpdate();
			foreach (KeyValuePair<string, List<string>> row in source.ErrorImportCollection)
			{
				foreach (string error in row.Value)
					LogListView.Items.Add(new ListViewItem(new[] { row.Key, error }));
			}
			LogListView.EndUpdate();
		}

		/// <summary>Imports the rows; the number of rows imported.</summary>
		private int Import()
		{
			// index counts every row read, skipped ones included. With FirstLineIndex 2, the first
			// two rows are skipped and the third is handled and, on error, logged as "Строка 3".
			int done = 0;
			int index = 0;
			foreach (EXAMINATION_TEMP_TABLE row in ReadRows())
			{
				if (index++ < source.FirstLineIndex)
					continue;
				var errors = new List<string>();
				switch (source._type)
				{
					case ImportSorce.ShablonType.ImportPrice:
						ImportPrice(row, errors);
						break;
					case ImportSorce.ShablonType.ImportSportsData:
						ImportAthlete(row, errors);
						break;
					default:
						errors.Add("Этот вид импорта формой не выполняется: " + source._type);
						break;
				}
				// A row counts as imported only when no error was added. Otherwise its whole error
				// list is stored under its row label.
				if (errors.Count > 0)
					source.ErrorImportCollection["Строка " + index] = errors;
				else
					done++;
			}
			return done;
		}

		/// <summary>The loaded rows of the current user, in the order of the file.</summary>
		private QueryResult ReadRows()
		{
			// Only rows loaded for the current user are read, ordered by siaExcelID to keep the
			// order of the file.
			var query = new Query(EXAMINATION_TEMP_TABLE._Entity,
				new Criterion(EXAMINATION_TEMP_TABLE.sipUsers, new BaseObjectOperand(LocalConfiguration.CurrentUser, null)));
			query.OrderBy.Add(new Path(EXAMINATION_TEMP_TABLE.siaExcelID));
			return query.Run();
		}

		/// <summary>The text of the mapped column, "(пусто)" when there is none; an error when a mandatory one is empty.</summary>
		private string Value(EXAMINATION_TEMP_TABLE row, string field, List<string> errors, bool translate = false)
		{
			// A column counts as missing only when its value equals the marker. Each mandatory
			// parse entry whose FieldDescription matches the field adds one error.
			string value = ExaminationExtension.GetValueFromTempTable(row, source, field, translate);
			if (value == Empty)
			{
				foreach (ImportSorce.ColumnSorceParse parse in source.ParseCollection)
				{
					if (parse.FieldDescription == field && parse.Mandatory)
						errors.Add("Не заполнено обязательное поле \"" + field + "\"");
				}
			}
			return value;
		}

		private void ImportPrice(EXAMINATION_TEMP_TABLE row, List<string> errors)
		{
			// All five columns are read before any parsing, so every missing mandatory field of
			// the row is reported together.
			string code = Value(row, "Код медицинской услуги", errors);
			string costText = Value(row, "Стоимость", errors);
			string categoryText = Value(row, "ID ценовой категории", errors);
			string beginText = Value(row, "Дата начала действия", errors);
			string endText = Value(row, "Дата окончания действия", errors);
			if (errors.Count > 0)
				return;
			decimal cost;
			Guid categoryId;
			DateTime begin;
			// end stays MinValue when the end column is empty; in that case DateEnd is left unset
			// further down.
			DateTime end = DateTime.MinValue;
			if (!ExaminationExtension.ParseDecimal(costText, out cost))
				errors.Add("Стоимость не число: " + costText);
			// ParseGuid's result is compared with true, so any other result is treated as a failed
			// parse.
			if (ExaminationExtension.ParseGuid(categoryText, out categoryId) != true)
				errors.Add("ID ценовой категории не идентификатор: " + categoryText);
			if (!ExaminationExtension.ParseDateTime(beginText, out begin))
				errors.Add("Дата начала действия не дата: " + beginText);
			if (endText != Empty && !ExaminationExtension.ParseDateTime(endText, out end))
				errors.Add("Дата окончания действия не дата: " + endText);
			if (errors.Count > 0)
				return;

			// The service code is trimmed before matching. Exactly one service must match; none or
			// several is a row error, and no price is created.
			var query = new Query(MEDICAL_SERVICE._Entity, new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(code.Trim())));
			QueryResult services = query.Run();
			if (services.Count != 1)
			{
				errors.Add(services.Count == 0 ? "Нет медицинской услуги с кодом " + code : "Несколько медицинских услуг с кодом " + code);
				return;
			}
			var price = (PAID_SERVICE_COST)BaseObject.GetInstance(PAID_SERVICE_COST._Entity, true);
			// The category is looked up through the new price's Apartment. The service and the
			// local LPU are brought into that same Apartment with GetTheSame before being
			// assigned.
			var category = (COST_CATEGORY)price.Apartment.GetInstance(COST_CATEGORY._Entity, categoryId);
			if (category == null)
			{
				errors.Add("Нет ценовой категории " + categoryText);
				return;
			}
			price.MedicalService = ((MEDICAL_SERVICE)services[0]).GetTheSame(price.Apartment);
			price.CostCategory = category;
			price.LpuMain = LocalConfiguration.LpuMain.GetTheSame(price.Apartment);
			price.Cost.Value = cost;
			price.Date.Value = begin.Date;
			if (endText != Empty)
				price.DateEnd.Value = end.Date;
			// A failed save becomes the row's error instead of stopping the import, so the
			// remaining rows still run.
			try
			{
				price.Save();
			}
			catch (Exception ex)
			{
				errors.Add("Цена не сохранена: " + ex.Message);
			}
		}

		private void ImportAthlete(EXAMINATION_TEMP_TABLE row, List<string> errors)
		{
			// Without a SPORTS_EXAMINATION_LIST in _request, every row gets this error and nothing
			// is added.
			var list = source._request as SPORTS_EXAMINATION_LIST;
			if (list == null)
			{
				errors.Add("Нет списка спортсменов для импорта");
				return;
			}
			string fio = Value(row, "Фамилия Имя Отчество", errors, true);
			string lastName = Value(row, "Фамилия", errors, true);
			string firstName = Value(row, "Имя", errors, true);
			string fatherName = Value(row, "Отчество", errors, true);
			string birthdayText = Value(row, "Дата рождения", errors);
			string address = Value(row, "Адрес", errors);
			string degreeText = Value(row, "Спортивный разряд", errors);
			string group = Value(row, "Учебная группа", errors);
			string coach = Value(row, "Ф.И.О. тренера", errors, true);
			if (errors.Count > 0)
				return;
			// The combined name column is split only when the separate last-name column is empty,
			// and then it overrides the first- and father-name columns. For example, "A B C D"
			// gives last name A, first name B and father name "C D". A one-word value leaves the
			// first name as the marker, which the next check reports.
			if (fio != Empty && lastName == Empty)
			{
				string[] words = fio.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				lastName = words.Length > 0 ? words[0] : Empty;
				firstName = words.Length > 1 ? words[1] : Empty;
				fatherName = words.Length > 2 ? string.Join(" ", words, 2, words.Length - 2) : Empty;
			}
			DateTime birthday;
			int degree;
			if (lastName == Empty || firstName == Empty)
				errors.Add("Не указаны фамилия и имя");
			// Birthday and sports degree are both required to parse; the marker text itself fails
			// these parses, so an empty column is reported here too.
			if (!ExaminationExtension.ParseDateTime(birthdayText, out birthday))
				errors.Add("Дата рождения не дата: " + birthdayText);
			if (!ExaminationExtension.ParseInt(degreeText, out degree))
				errors.Add("Спортивный разряд не код: " + degreeText);
			if (errors.Count > 0)
				return;

			// The athlete is added as a child of the list and is not saved by this form.
			var athlete = (SPORTS_EXAMINATION_PATIENT)list.SportsExaminationPatients.AddNewChild();
			athlete.LastName.Value = ExaminationExtension.ImproveName(lastName);
			athlete.FirstName.Value = ExaminationExtension.ImproveName(firstName);
			if (fatherName != Empty)
				athlete.FatherName.Value = ExaminationExtension.ImproveName(fatherName);
			athlete.Birthday.Value = birthday.Date;
			athlete.Address.Value = address;
			athlete.SportDegree.Value = degree;
			athlete.StudyGroup.Value = group;
			athlete.CoachFIO.Value = coach;
			// A patient is linked only when the name and birthday name exactly one.
			string name = lastName + " " + firstName + (fatherName == Empty ? string.Empty : " " + fatherName);
			List<PATIENT> patients = ExaminationExtension.SearchPatient(name, birthday.Date);
			if (patients.Count == 1)
				athlete.Patient = patients[0].GetTheSame(athlete.Apartment);
		}

		private void SaveLogButton_Click(object sender, EventArgs e)
		{
			// Nothing is written if the dialog is cancelled.
			using (var dialog = new SaveFileDialog { Filter = "Текстовый файл (*.txt)|*.txt", FileName = "ImportLog.txt" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				var log = new StringBuilder();
				log.AppendLine(ResultLabel.Text);
				foreach (KeyValuePair<string, List<string>> row in source.ErrorImportCollection)
				{
					foreach (string error in row.Value)
						log.Append(row.Key).Append('\t').AppendLine(error);
				}
				// The log holds the result line, then one line per error: the row label, a tab,
				// and the error text, written as UTF-8.
				File.WriteAllText(dialog.FileName, log.ToString(), Encoding.UTF8);
			}
		}
	}
}
