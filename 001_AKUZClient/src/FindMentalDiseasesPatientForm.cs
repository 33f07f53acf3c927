/*
 * Looks up a patient's ambulance card from one free-text search line, shows the patient's details
 * in read-only bound controls, and sets three status check boxes. SearchCard turns the typed words
 * into name, birth-year or birth-date criteria and runs the query. When several cards match, it
 * narrows them with GetCardMentalRegisterCriteria or lets the user pick one in a modal list, then
 * assigns the result to AmbulanceCard. RefreshData then queries the current card's records and
 * events to set the check boxes. The last search text is kept so the new-patient button can
 * prefill the names of a new card before opening it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Search panel bound to an AMBULANCE_CARD data object; the found card replaces DataObject and
	/// every bound control shows a path starting at its patient.
	/// </summary>
	public class FindMentalDiseasesPatientForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private const string CAPTION = "Поиск пациента";
		/// <summary>
		/// LPU code compared against the card's LPU and the hospitalisation LPU in every register
		/// and hospitalisation criterion below.
		/// </summary>
		private const string RKPB_CODE = "166728";
		private const string EIGHT_HOSPITAL_CODE = "166608";
		private const string EIGHTEEN_HOSPITAL_CODE = "166713";
		/// <summary>
		/// Division codes compared against the post division of medical records in
		/// GetMentalRegisterCriteria.
		/// </summary>
		private const string APPO_DSZ = "2306";
		private const string APPO_KSPP = "2308";

		/// <summary>
		/// Character map filled once by the static constructor; each key is a character of the rus
		/// string, mapped to the character at the same index of the lat string.
		/// </summary>
		private static SortedList<char, char> ruslat;

		private Label label5;
		private TextBox SearchTextBox;
		private Timer timer1;
		private GroupBox groupBox3;
		private VCLibDateBox BirthdayVCLibDateBox;
		private Label BirthdayLabel;
		private DbcTextBox FatherNameDbcTextBox;
		private Label FatherNameLabel;
		private DbcTextBox LastNameDbcTextBox;
		private Label LastNameLabel;
		private DbcTextBox FirstNameDbcTextBox;
		private Label FirstNameLabel;		
		private Button FindButton;
		private AKUZMaskedTextBox SnilsTextBox;
		private Label label1;
		private DbcTextBox AdressLegalTextBox;
		private Label label2;
		private CheckBox FDiagCheckBox;
		private DbcTextBox AdresRealTextBox;
		private Label label3;
		private CheckBox DispCheckBox;
		private Button newPatientButton;
		private CheckBox HospCheckBox;

		/// <summary>
		/// Raw text of the last search that had a non-empty box, kept before the 'ё' replacement;
		/// newPatientButton_Click rereads it to prefill the new patient's names.
		/// </summary>
		private string searchText = String.Empty;

		public FindMentalDiseasesPatientForm()
		{
			InitializeComponent();

			// Sets the form's object description to the AMBULANCE_CARD entity, the same type the
			// AmbulanceCard property casts DataObject to.
			this.InitObjectDescription = BaseObject.GetObjectDescription(AMBULANCE_CARD._Entity);
		}

		/// <summary>
		/// Binds each display control to a path from the card through its patient, so a new
		/// DataObject fills all of them; GetRequiredAttributes asks for the same paths.
		/// </summary>
		protected override void CustomInitControls()
		{
			FirstNameDbcTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
			Connect(FirstNameDbcTextBox);

			LastNameDbcTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			Connect(LastNameDbcTextBox);

			FatherNameDbcTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
			Connect(FatherNameDbcTextBox);

			BirthdayVCLibDateBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			Connect(BirthdayVCLibDateBox);

			SnilsTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SnilsTextBox);

			AdressLegalTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			Connect(AdressLegalTextBox);

			AdresRealTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
			Connect(AdresRealTextBox);
		}

		public override string Caption
		{
			get
			{
				return CAPTION;
			}
		}

		/// <summary>
		/// Hides the base member: reads DataObject as a card, and on set replaces DataObject and
		/// calls DoRefresh so the bound controls follow the new card (null clears them).
		/// </summary>
		protected new AMBULANCE_CARD AmbulanceCard
		{
			get
			{
				return (AMBULANCE_CARD)DataObject;
			}
			set
			{
				DataObject = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Recomputes the three check boxes for the current card, then lets the base refresh the
		/// bound controls; with no card all three are cleared.
		/// </summary>
		public override void RefreshData()
		{
			if (AmbulanceCard != null)
			{
				Query q = new Query(PSYCHO_DISPANSERISATION_INIT._Entity);
				Criteria c = new Criteria();
				// Restricts the records to those of this card and to those passing
				// GetMentalRegisterCriteria, whose paths start at the record's card.
				c.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new ConstOperand(AmbulanceCard.AmbulanceCardID.Value)));
				c.Add(GetMentalRegisterCriteria());
				q.ReturnAttributes.Add(PSYCHO_DISPANSERISATION_INIT.sichSurveillanceType);
				q.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
				q.Condition = c;
				QueryResult qr = q.Run();
				// Sorted on posting date with the true flag before the loop below, because that
				// loop reads only the first record.
				qr.Sort(new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate), new List<bool>() { true });

				// F-diagnosis box: any matching record at all.
				FDiagCheckBox.Checked = qr.Count > 0;
				DispCheckBox.Checked = false;
				// Both branches break, so only the first sorted record counts: the dispensary box
				// is set only when its surveillance type is 1.
				foreach (PSYCHO_DISPANSERISATION_INIT psy in qr)
				{
					if (psy.SurveillanceType.Value != 1)
						break;

					DispCheckBox.Checked = true;
					break;
				}

				// Hospitalisation box: the card must match its own id and also have an emergency
				// event at the RKPB_CODE LPU or a hospitalisation history record whose LPU has
				// that code. These are the first two branches of GetCardMentalRegisterCriteria,
				// without its third.
				q = new Query(AMBULANCE_CARD._Entity);
				Criteria c2 = new Criteria(ConditionType.Or);
				HospCheckBox.Checked = false;
				CriterionChildExists ccep = new CriterionChildExists();
				ccep.Path = new Path(AMBULANCE_CARD.sicAmbulanceEvents);
				ccep.EntityName = AMBULANCE_EVENT._Entity;
				Criteria c3 = new Criteria();
				c3.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(EMERGENCY_EVENT._Entity), CriterionOperator.Like));
				c3.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode), new ConstOperand(RKPB_CODE)));
				ccep.Condition = c3;
				CriterionChildExists ccea = new CriterionChildExists();
				ccea.Path = new Path(AMBULANCE_CARD.sicAmbulanceRecords);
				ccea.EntityName = AMBULANCE_CARD_RECORD._Entity;
				c3 = new Criteria();
				c3.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(HOSPITALISATION_HISTORY._Entity), CriterionOperator.Like));
				c3.Add(new Criterion(new Path(new StepAs(HOSPITALISATION_HISTORY._Entity), HOSPITALISATION_HISTORY.sipLpuMain, LPU_MAIN.siaLpuCode), new ConstOperand(RKPB_CODE)));
				ccea.Condition = c3;
				c2.Add(ccep);
				c2.Add(ccea);
				q.Condition = new Criteria{c2, new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(AmbulanceCard.AmbulanceCardID.Value))};
				qr = q.Run();
				if (qr.Count > 0)
					HospCheckBox.Checked = true;
			}
			else
			{
				DispCheckBox.Checked = false;
				FDiagCheckBox.Checked = false;
				HospCheckBox.Checked = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Adds the patient paths shown by the bound controls, plus sex, so they are fetched with
		/// the card.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);

			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));

			return pc;
		}

		/// <summary>
		/// Enter runs the search only; FindButton_Click also calls RefreshData afterwards.
		/// </summary>
		private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				SearchCard();
		}

		/// <summary>
		/// Builds the map by index, so the two strings must keep the same length and rus must hold
		/// no repeated character, or Add throws.
		/// </summary>
		static FindMentalDiseasesPatientForm()
		{
			string lat = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
			string rus = @"ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня0123456789+.=";

			if (ruslat == null)
			{
				ruslat = new SortedList<char, char>();
				for (int i = 0; i < rus.Length; i++)
				{
					ruslat.Add(rus[i], lat[i]);
				}
			}
		}

		/// <summary>
		/// Replaces each character through the map one by one; a character that is not a key makes
		/// the indexer throw KeyNotFoundException.
		/// </summary>
		private static string RusToLat(string rus)
		{
			string res = string.Empty;
			for (int i = 0; i < rus.Length; i++)
				res += ruslat[rus[i]];

			return res;
		}

		/// <summary>
		/// Does nothing when the box is empty, so the current card stays. Token rules: one token is
		/// a birth date if it parses in the current culture with year 1900 or later, otherwise an
		/// FIO prefix. With two or more tokens, a year in 1..current year at index 1 (or 2, or 3
		/// after a patronymic) becomes a birth-year range. Otherwise the tokens become a
		/// surname-name-patronymic pattern.
		/// </summary>
		private void SearchCard()
		{
			if (String.IsNullOrEmpty(SearchTextBox.Text) == false)
			{
				searchText = SearchTextBox.Text;
				// Treats 'ё' as 'е' before splitting; repeated spaces give no empty tokens.
				string[] keywords = searchText.Replace('ё', 'е').Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int year;

				// A text of only spaces yields no tokens and returns before any query, leaving the
				// current card.
				if (keywords.Length == 0)
					return;

				Query q = new Query(AMBULANCE_CARD._Entity);
				q.ReturnAttributes = new PathsCollection();
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
				q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));

				Criteria c = new Criteria();
				if (keywords.Length == 1)
				{
					DateTime d;
					// Example: "12.03.1975" in a day-first culture gives an exact match on
					// 1975-03-12 birthdays.
					if (DateTime.TryParse(keywords[0], out d) && (d.Year >= 1900))
					{
						c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(d)));
					}
					else
					{
						// Example: "Иванов" becomes FIO LIKE "Иванов%", so any FIO starting with
						// that text matches.
						c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(keywords[0] + "%"), CriterionOperator.Like));
					}
				}
				else
				{
					// Upper bound for year tokens comes from the configured current date, not the
					// machine clock.
					int currentYear = AKUZ.Entities.LocalConfiguration.GetDateTime().Date.Year;

					// Example: "Иванов 1980" gives FIO LIKE "Иванов%" plus birthday in
					// [1980-01-01, 1981-01-01).
					if (Int32.TryParse(keywords[1], out year) && year > 0 && year <= currentYear)
					{
						c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(keywords[0] + "%"), CriterionOperator.Like));
						SetBirthdateCriteria(year, c);
					}
					else
					{
						string name = keywords[0];
						string fname = (keywords.Length > 1) ? keywords[1] : String.Empty;
						string ofname = string.Empty;
						if (keywords.Length > 2)
						{
							// Example: "Иванов Иван 1980" keeps the patronymic empty and adds the
							// 1980 range.
							if (Int32.TryParse(keywords[2], out year) && year > 0 && year <= currentYear)
							{
								SetBirthdateCriteria(year, c);
							}
							else
							{
								// Example: "Иванов Иван Петрович 1980" takes the third token as
								// patronymic and the fourth as year; a non-year fourth token is
								// ignored.
								ofname = keywords[2];
								if (keywords.Length > 3 && Int32.TryParse(keywords[3], out year) && year > 0 && year <= currentYear)
								{
									SetBirthdateCriteria(year, c);
								}
							}
						}
						c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', name, fname, ofname)), CriterionOperator.Like));
					}
				}
				q.Condition = c;

				AMBULANCE_CARD amb = null;;

				// Gray box and wait cursor mark the search while the query runs; DoEvents lets
				// them repaint first.
				SearchTextBox.BackColor = Color.Gray;
				this.Cursor = Cursors.WaitCursor;

				try
				{
					Application.DoEvents();
					QueryResult qr = q.Run();
					if (qr.Count == 0)
					{
						amb = null;
						MessageBox.Show("Человек не найден!", "Поиск пациента!", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else if (qr.Count == 1)
					{
						amb = (AMBULANCE_CARD)qr[0];
					}
					else
					{
						// Several hits: keeps only cards that also pass the register criteria,
						// ANDed with the name/date condition already built.
						Criteria criteria = GetCardMentalRegisterCriteria();

						Query q2 = new Query(AMBULANCE_CARD._Entity);
						q2.Condition = new Criteria() { criteria, q.Condition };
						QueryResult qr2 = q2.Run();
						if (qr2.Count == 1)
						{
							amb = (AMBULANCE_CARD)qr2[0];
						}
						else if (qr2.Count > 1)
						{
							// Still several: opens a single-select modal list. The register
							// criteria are a hidden filter and the combined condition is the
							// preferred one, so a user who changes the visible filter stays within
							// register cards.
							StandardListFormParameters standardListFormParameters = new StandardListFormParameters();
							standardListFormParameters.Entity = q.EntityName;
							standardListFormParameters.Context = CAPTION;
							standardListFormParameters.FetchAttributes = q.ReturnAttributes;
							standardListFormParameters.HiddenFilterLexem = criteria;
							standardListFormParameters.PreferedFilterLexem = (Lexem)q2.Condition;
							standardListFormParameters.MultiSelect = false;
							standardListFormParameters.SaveListState = false;
							amb = (AMBULANCE_CARD)(OpenListProcess.OpenListModal(standardListFormParameters));
						}
						else
						{
							amb = null;
							MessageBox.Show("По заданным параметрам пациент с сигнальной информацией не найден", "Поиск пациента!", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				finally
				{
					this.Cursor = Cursors.Default;
					// Green when a card was chosen, red otherwise, including when the list was
					// closed without a choice; the 600 ms timer then turns it back to white.
					SearchTextBox.BackColor = amb != null ? Color.LightGreen : Color.Red;
					timer1.Start();
				}
				// Skipped if the query throws, leaving the previous card; on a miss, null clears
				// the bound controls.
				AmbulanceCard = amb;
			}
		}

		/// <summary>
		/// Adds a half-open birthday range for the whole year: for 1980, birthday &gt;= 1980-01-01
		/// and &lt; 1981-01-01.
		/// </summary>
		static void SetBirthdateCriteria(int number, Criteria c)
		{
			DateTime d_begin = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
			DateTime d_end = DateTime.Parse("01-01-" + (d_begin.Year + 1).ToString(), CultureInfo.InvariantCulture);
			c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(d_begin), CriterionOperator.GreaterOrEqual));
			c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(d_end), CriterionOperator.Less));
		}

		/// <summary>
		/// One-shot: resets the search box color after the feedback from SearchCard and stops, so
		/// the timer is enabled only in the 600 ms after a search.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			SearchTextBox.BackColor = Color.White;
			timer1.Stop();
		}

		/// <summary>
		/// Runs the search, then recomputes the check boxes for whatever card is now current.
		/// </summary>
		private void FindButton_Click(object sender, EventArgs e)
		{
			SearchCard();
			RefreshData();
		}

		private void newPatientButton_Click(object sender, EventArgs e)
		{
			// Ignores the click for 600 ms after a search that found a card, while the timer still
			// runs.
			if (timer1.Enabled == true && AmbulanceCard != null)
				return;

			try
			{
				// Creates the card first and the patient in the card's apartment, so both can be
				// saved together.
				AMBULANCE_CARD amb_card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
				PATIENT pat = (PATIENT)amb_card.Apartment.GetInstance(PATIENT._Entity, true);
				// Document type is taken from the form's EnumHolder component, "DocType" entry 2,
				// in the patient's apartment.
				pat.DocType = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["DocType", 2, pat.Apartment];
				if (searchText.Length > 0)
				{
					// Reuses the last search's raw text: tokens 0 to 2 become surname, name and
					// patronymic through ImproveName, unless they parse as integers. A fourth
					// non-integer token is appended to the patronymic after a space.
					string[] keywords = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					int d;

					if (keywords.Length > 0 && !Int32.TryParse(keywords[0], out d))
						pat.LastName.Value = FindAmbulanceCardForm.ImproveName(keywords[0]);

					if (keywords.Length > 1 && !Int32.TryParse(keywords[1], out d))
						pat.FirstName.Value = FindAmbulanceCardForm.ImproveName(keywords[1]);

					if (keywords.Length > 2 && !Int32.TryParse(keywords[2], out d))
						pat.FatherName.Value = FindAmbulanceCardForm.ImproveName(keywords[2]);

					if (keywords.Length > 3 && !Int32.TryParse(keywords[3], out d))
						pat.FatherName.Value += " " + keywords[3];

					string message;
					// Stops with the returned message when the prefilled FIO fails the check,
					// before the card is linked or opened.
					if (!FindAmbulanceCardForm2.CheckPatientFIO(pat, out message))
					{
						MessageBox.Show(this, message, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
				// Links the card to the patient before the modal card form opens; only a non-null
				// result from that form becomes the current card.
				pat.AmbulanceCards.Add(amb_card);
				amb_card = OpenFormProcess.OpenModal(amb_card, Context) as AMBULANCE_CARD;
				if (amb_card != null)
					AmbulanceCard = amb_card;
			}
			catch (Exception exc)
			{
				ExceptionHandler.Catch(exc);
			}
		}

		/// <summary>
		/// Card-level filter used by SearchCard, matched when any one of three holds: an emergency
		/// event on the card at the RKPB_CODE LPU, a hospitalisation history record at that LPU, or
		/// any record of type MENTAL_DISPANSERISATION_INIT.
		/// </summary>
		public static Criteria GetCardMentalRegisterCriteria()
		{
			Criteria c0 = new Criteria(ConditionType.Or);
			CriterionChildExists ccep = new CriterionChildExists(); // EMERGENCY_EVENT
			ccep.Path = new Path(AMBULANCE_CARD.sicAmbulanceEvents);
			ccep.EntityName = AMBULANCE_EVENT._Entity;
			Criteria c = new Criteria();
			c.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(EMERGENCY_EVENT._Entity), CriterionOperator.Like));
			c.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode), new ConstOperand(RKPB_CODE)));
			ccep.Condition = c;

			CriterionChildExists ccea = new CriterionChildExists(); // HOSPITALISATION_HISTORY
			ccea.Path = new Path(AMBULANCE_CARD.sicAmbulanceRecords);
			ccea.EntityName = AMBULANCE_CARD_RECORD._Entity;
			c = new Criteria();
			c.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(HOSPITALISATION_HISTORY._Entity), CriterionOperator.Like));
			c.Add(new Criterion(new Path(new StepAs(HOSPITALISATION_HISTORY._Entity), HOSPITALISATION_HISTORY.sipLpuMain, LPU_MAIN.siaLpuCode), new ConstOperand(RKPB_CODE)));
			ccea.Condition = c;

			CriterionChildExists ccea2 = new CriterionChildExists
			{
				Path = new Path(AMBULANCE_CARD.sicAmbulanceRecords),
				EntityName = AMBULANCE_CARD_RECORD._Entity,
				Condition = new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(MENTAL_DISPANSERISATION_INIT._Entity), CriterionOperator.Like)
			};

			c0.Add(ccep);
			c0.Add(ccea);
			c0.Add(ccea2);

			return c0;
		}

		/// <summary>
		/// Record-level filter whose paths start at a record and reach its card through
		/// sipAmbulanceCard; RefreshData applies it to PSYCHO_DISPANSERISATION_INIT records. A
		/// record matches if its card has an emergency event at RKPB_CODE, or if it passes the
		/// group c3 built below.
		/// </summary>
		public static Criteria GetMentalRegisterCriteria()
		{
			Criteria cr = new Criteria(ConditionType.Or);

			CriterionChildExists ccep = new CriterionChildExists();
			ccep.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents);
			ccep.EntityName = AMBULANCE_EVENT._Entity;
			Criteria c = new Criteria();
			c.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(EMERGENCY_EVENT._Entity), CriterionOperator.Like));
			c.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode), new ConstOperand(RKPB_CODE)));
			ccep.Condition = c;

			cr.Add(ccep);

			// Group c3 combines, as all-of: the two LPU code criteria carrying the true flag, the
			// link to MENTAL_DISPANSERISATION_END, and c5.
			Criteria c3 = new Criteria();
			c = new Criteria();
			c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode), new ConstOperand(EIGHT_HOSPITAL_CODE), true));
			c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode), new ConstOperand(EIGHTEEN_HOSPITAL_CODE), true));
			c3.Add(c);
			c3.Add(new Criterion(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd), new BaseObjectOperand(MENTAL_DISPANSERISATION_END._Entity)));

			// Group c5: surveillance type 1 alone is enough; otherwise type 0 must come with the
			// division criteria and the diagnosis group c13.
			Criteria c5 = new Criteria(ConditionType.Or);
			c5.Add(new Criterion(PSYCHO_DISPANSERISATION_INIT.sichSurveillanceType, new ConstOperand(1)));

			Criteria c7 = new Criteria();
			c7.Add(new Criterion(PSYCHO_DISPANSERISATION_INIT.sichSurveillanceType, new ConstOperand((int)0)));
			c = new Criteria();
			c.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode), new ConstOperand(APPO_DSZ), true));
			c.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode), new ConstOperand(APPO_KSPP), true));
			c7.Add(c);

			// c14 is the same object as c13, so c15 and the three criteria with the true flag
			// added later all land in one group.
			Criteria c13 = new Criteria();
			Criteria c14 = c13;
			// Group c15 is any-of over string comparisons of the diagnosis code, so ranges are
			// lexical: "F25.1" falls in ["F20", "F40"), and "F05.1" sorts before "F10".
			Criteria c15 = new Criteria(ConditionType.Or); // MENTAL_DISPANSERISATION_INIT
			Criteria c15_1 = new Criteria();
			// Matches codes that start with F1 and end in .06 or .07, e.g. "F10.06".
			c15_1.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F1%"), CriterionOperator.Like));
			Criteria c15_2 = new Criteria(ConditionType.Or);
			c15_2.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("%.06"), CriterionOperator.Like));
			c15_2.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("%.07"), CriterionOperator.Like));
			c15_1.Add(c15_2);
			c15.Add(c15_1);

			c15.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F10"), CriterionOperator.Less));

			Criteria c16 = new Criteria();
			c16.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F20"), CriterionOperator.GreaterOrEqual));
			c16.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F40"), CriterionOperator.Less));
			c15.Add(c16);

			Criteria c17 = new Criteria();
			c17.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F44"), CriterionOperator.GreaterOrEqual));
			c17.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F45"), CriterionOperator.Less));
			c15.Add(c17);

			Criteria c18 = new Criteria();
			c18.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F60"), CriterionOperator.GreaterOrEqual));
			c18.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F62"), CriterionOperator.Less));
			c15.Add(c18);

			Criteria c19 = new Criteria();
			c19.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F60"), CriterionOperator.GreaterOrEqual));
			c19.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F62"), CriterionOperator.Less));
			c15.Add(c19);

			Criteria c20 = new Criteria();
			c20.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F70"), CriterionOperator.GreaterOrEqual));
			c20.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F80"), CriterionOperator.Less));
			c15.Add(c20);

			Criteria c21 = new Criteria();
			c21.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F84"), CriterionOperator.GreaterOrEqual));
			c21.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F85"), CriterionOperator.Less));
			c15.Add(c21);

			Criteria c22 = new Criteria();
			c22.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F%"), CriterionOperator.Like));
			// c23 is the same object as c22, so this branch needs an F code and also a concomitant
			// disease whose code starts with G.
			Criteria c23 = c22;

			CriterionChildExists cceCommDis = new CriterionChildExists();
			cceCommDis.Path = new Path(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationConcomitantDiseasess);
			cceCommDis.EntityName = MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES._Entity;
			cceCommDis.Condition = new Criterion(MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES.siaMkb, new ConstOperand("G%"), CriterionOperator.Like);
			c23.Add(cceCommDis);
			c15.Add(c22);
			c14.Add(c15);
			c13.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("F32.0"), true));
			c13.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("Z%"), CriterionOperator.Like, true));
			c13.Add(new Criterion(MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand("G%"), CriterionOperator.Like, true));

			c7.Add(c14);
			c5.Add(c7);
			c3.Add(c5);

			cr.Add(c3);
			return cr;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases the designer container, which owns the timer; the
			// base dispose runs in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindMentalDiseasesPatientForm));
			this.label5 = new System.Windows.Forms.Label();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.DispCheckBox = new System.Windows.Forms.CheckBox();
			this.AdresRealTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.FDiagCheckBox = new System.Windows.Forms.CheckBox();
			this.AdressLegalTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameLabel = new System.Windows.Forms.Label();
			this.FindButton = new System.Windows.Forms.Button();
			this.newPatientButton = new System.Windows.Forms.Button();
			this.HospCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label5.Location = new System.Drawing.Point(3, 19);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 48;
			this.label5.Text = "Поиск";
			// 
			// SearchTextBox
			// 
			this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.SearchTextBox.Location = new System.Drawing.Point(84, 16);
			this.SearchTextBox.Name = "SearchTextBox";
			this.SearchTextBox.Size = new System.Drawing.Size(377, 22);
			this.SearchTextBox.TabIndex = 0;
			this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.HospCheckBox);
			this.groupBox3.Controls.Add(this.DispCheckBox);
			this.groupBox3.Controls.Add(this.AdresRealTextBox);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.FDiagCheckBox);
			this.groupBox3.Controls.Add(this.AdressLegalTextBox);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.SnilsTextBox);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.BirthdayVCLibDateBox);
			this.groupBox3.Controls.Add(this.BirthdayLabel);
			this.groupBox3.Controls.Add(this.FatherNameDbcTextBox);
			this.groupBox3.Controls.Add(this.FatherNameLabel);
			this.groupBox3.Controls.Add(this.LastNameDbcTextBox);
			this.groupBox3.Controls.Add(this.LastNameLabel);
			this.groupBox3.Controls.Add(this.FirstNameDbcTextBox);
			this.groupBox3.Controls.Add(this.FirstNameLabel);
			this.groupBox3.Location = new System.Drawing.Point(3, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(645, 225);
			this.groupBox3.TabIndex = 52;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Информация о пациенте:";
			// 
			// DispCheckBox
			// 
			this.DispCheckBox.AutoSize = true;
			this.DispCheckBox.Enabled = false;
			this.DispCheckBox.Location = new System.Drawing.Point(467, 97);
			this.DispCheckBox.Name = "DispCheckBox";
			this.DispCheckBox.Size = new System.Drawing.Size(69, 17);
			this.DispCheckBox.TabIndex = 7;
			this.DispCheckBox.Text = "\"Д\" учет";
			this.DispCheckBox.UseVisualStyleBackColor = true;
			// 
			// AdresRealTextBox
			// 
			this.AdresRealTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AdresRealTextBox.ForceReadOnly = true;
			this.AdresRealTextBox.Location = new System.Drawing.Point(119, 175);
			this.AdresRealTextBox.Name = "AdresRealTextBox";
			this.AdresRealTextBox.Size = new System.Drawing.Size(517, 20);
			this.AdresRealTextBox.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 178);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 13);
			this.label3.TabIndex = 146;
			this.label3.Text = "Адрес проживания:";
			// 
			// FDiagCheckBox
			// 
			this.FDiagCheckBox.AutoSize = true;
			this.FDiagCheckBox.Enabled = false;
			this.FDiagCheckBox.Location = new System.Drawing.Point(467, 122);
			this.FDiagCheckBox.Name = "FDiagCheckBox";
			this.FDiagCheckBox.Size = new System.Drawing.Size(128, 17);
			this.FDiagCheckBox.TabIndex = 8;
			this.FDiagCheckBox.Text = "Наличие F диагноза";
			this.FDiagCheckBox.UseVisualStyleBackColor = true;
			// 
			// AdressLegalTextBox
			// 
			this.AdressLegalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AdressLegalTextBox.ForceReadOnly = true;
			this.AdressLegalTextBox.Location = new System.Drawing.Point(119, 149);
			this.AdressLegalTextBox.Name = "AdressLegalTextBox";
			this.AdressLegalTextBox.Size = new System.Drawing.Size(517, 20);
			this.AdressLegalTextBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 152);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 13);
			this.label2.TabIndex = 143;
			this.label2.Text = "Адрес по прописке:";
			// 
			// SnilsTextBox
			// 
			this.SnilsTextBox.Editing = false;
			this.SnilsTextBox.ForceReadOnly = true;
			this.SnilsTextBox.Location = new System.Drawing.Point(101, 123);
			this.SnilsTextBox.Mask = "999-999-999 99";
			this.SnilsTextBox.Name = "SnilsTextBox";
			this.SnilsTextBox.Size = new System.Drawing.Size(109, 20);
			this.SnilsTextBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 126);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 141;
			this.label1.Text = "СНИЛС:";
			// 
			// BirthdayVCLibDateBox
			// 
			this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayVCLibDateBox.ForceReadOnly = true;
			this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(101, 97);
			this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
			this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(109, 20);
			this.BirthdayVCLibDateBox.TabIndex = 3;
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Location = new System.Drawing.Point(6, 100);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
			this.BirthdayLabel.TabIndex = 28;
			this.BirthdayLabel.Text = "Дата рождения:";
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FatherNameDbcTextBox.ForceReadOnly = true;
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(101, 71);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(535, 20);
			this.FatherNameDbcTextBox.TabIndex = 2;
			// 
			// FatherNameLabel
			// 
			this.FatherNameLabel.AutoSize = true;
			this.FatherNameLabel.Location = new System.Drawing.Point(6, 74);
			this.FatherNameLabel.Name = "FatherNameLabel";
			this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
			this.FatherNameLabel.TabIndex = 24;
			this.FatherNameLabel.Text = "Отчество:";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LastNameDbcTextBox.ForceReadOnly = true;
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(101, 19);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(535, 20);
			this.LastNameDbcTextBox.TabIndex = 0;
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(6, 22);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
			this.LastNameLabel.TabIndex = 22;
			this.LastNameLabel.Text = "Фамилия:";
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FirstNameDbcTextBox.ForceReadOnly = true;
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(101, 45);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(535, 20);
			this.FirstNameDbcTextBox.TabIndex = 1;
			// 
			// FirstNameLabel
			// 
			this.FirstNameLabel.AutoSize = true;
			this.FirstNameLabel.Location = new System.Drawing.Point(6, 48);
			this.FirstNameLabel.Name = "FirstNameLabel";
			this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
			this.FirstNameLabel.TabIndex = 20;
			this.FirstNameLabel.Text = "Имя:";
			// 
			// FindButton
			// 
			this.FindButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.FindButton.Location = new System.Drawing.Point(467, 9);
			this.FindButton.Name = "FindButton";
			this.FindButton.Size = new System.Drawing.Size(68, 36);
			this.FindButton.TabIndex = 1;
			this.FindButton.Text = "Поиск";
			this.FindButton.UseVisualStyleBackColor = true;
			this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
			// 
			// newPatientButton
			// 
			this.newPatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.newPatientButton.Location = new System.Drawing.Point(541, 9);
			this.newPatientButton.Name = "newPatientButton";
			this.newPatientButton.Size = new System.Drawing.Size(98, 36);
			this.newPatientButton.TabIndex = 2;
			this.newPatientButton.Text = "Новый\r\nпациент";
			this.newPatientButton.UseVisualStyleBackColor = true;
			this.newPatientButton.Click += new System.EventHandler(this.newPatientButton_Click);
			// 
			// HospCheckBox
			// 
			this.HospCheckBox.AutoSize = true;
			this.HospCheckBox.Enabled = false;
			this.HospCheckBox.Location = new System.Drawing.Point(312, 97);
			this.HospCheckBox.Name = "HospCheckBox";
			this.HospCheckBox.Size = new System.Drawing.Size(146, 17);
			this.HospCheckBox.TabIndex = 147;
			this.HospCheckBox.Text = "Случаи госпитализации";
			this.HospCheckBox.UseVisualStyleBackColor = true;
			// 
			// FindMentalDiseasesPatientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.newPatientButton);
			this.Controls.Add(this.FindButton);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.SearchTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(565, 260);
			this.Name = "FindMentalDiseasesPatientForm";
			this.Size = new System.Drawing.Size(656, 284);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
