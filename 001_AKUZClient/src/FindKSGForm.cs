/*
 * Lets the user pick a MES_MKB_LINK for either an OUTCOME_OF_INSPECTION or a MEDICAL_EPISODE,
 * depending on which constructor was used; the other of _result and _episode stays null, and every
 * check branches on that. Each constructor fetches the attributes it needs, then doSearch runs
 * twice: once with criteria from GetCriteria on the main diagnosis, and once on the performed
 * service codes. doSearch tests every returned link against the remaining conditions through Sur,
 * Mkb, MkbCom, MkbAdd, Sex, Age and Los, and records each failure as a line of text in
 * LinkInfo.Error. The combined list is sorted once by LviComparer and kept in fullList, and the
 * buttons only re-filter it through FillListView without querying again. Selecting a row stores
 * its link in MesMkbLink, and only rows without errors can be confirmed with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Entities;
using VCLib;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.SDProcessing;
using VCLib.Entities;
using System.Linq;

namespace AKUZ.Client
{
	public class FindKSGForm : Form
	{
		/// <summary>
		/// Each message ends with a space and is added with AppendLine, so a link that fails
		/// several checks gets one message per line in its Error text.
		/// </summary>
		static string surErr = "Не подходит по коду операции. ";
		static string sexErr = "Не подходит по полу. ";
		static string ageErr = "Не подходит по возрасту. ";
		static string losErr = "Не подходит по сроку пребывания. ";
		static string mkbErr = "Не подходит по основному диагнозу. ";
		static string mkbComErr = "Не подходит по диагнозу осложнения. ";
		static string mkbAddErr = "Не подходит по дополнительному диагнозу. ";
		static string clsErr = "Не подходит по доп. критерию. ";

		/// <summary>
		/// Exactly one of _result and _episode is set by the constructor used; a _result that is a
		/// MOVEMENT_RESULT opens the hospital-stay branches for drug therapy scheme, length of stay
		/// and division type.
		/// </summary>
		OUTCOME_OF_INSPECTION _result;
		MEDICAL_EPISODE _episode;
		VCLib.ISchemaComponent schemaComponent;

		/// <summary>
		/// One search hit: the link, its collected failure text (empty when every check passed),
		/// whether it came from the diagnosis search rather than the service search, and the MES
		/// exclusion flag taken at search time.
		/// </summary>
		class LinkInfo {
			public MES_MKB_LINK Link;
			public string Error;
			public bool ByMkb;
			public bool IsExclusion;
		}

		/// <summary>
		/// Orders hits by a weighted sum: error 1000, exclusion 100 (only in clear-choice mode),
		/// cost coefficient 10, search kind 1. Each tier outweighs all lower tiers together, since
		/// 100 + 10 + 1 is below 1000. A negative result puts li1 first, so error-free rows come
		/// before failing ones, non-exclusions before exclusions, a larger coefficient before a
		/// smaller one, and service rows before diagnosis rows. Example: li1 error-free with
		/// coefficient 1.2 found by MKB, li2 error-free with 0.8 found by service gives -10 + 1 =
		/// -9, so li1 comes first.
		/// </summary>
		class LviComparer: IComparer<LinkInfo>
		{
			public int Compare(LinkInfo li1, LinkInfo li2) {
				int result = 0;
				if (!string.IsNullOrEmpty(li1.Error))
					result += 1000;
				if (!string.IsNullOrEmpty(li2.Error))
					result -= 1000;

				if (DictionariesClientModule.UsingClearChoice) {
					if (li1.IsExclusion)
						result += 100;
					if (li2.IsExclusion)
						result -= 100;
				}

				
				// A missing coefficient counts as lower than any set one, and two missing
				// coefficients tie at this tier.
				if (!li1.Link.Mes.CostCoefficient.IsNull)
				{
					if (!li2.Link.Mes.CostCoefficient.IsNull)
					{
						if (li1.Link.Mes.CostCoefficient.Value > li2.Link.Mes.CostCoefficient.Value)
							result -= 10;
						else if (li1.Link.Mes.CostCoefficient.Value < li2.Link.Mes.CostCoefficient.Value)
							result += 10;
					}
					else
						result -= 10;
				}
				else if (!li2.Link.Mes.CostCoefficient.IsNull)
					result += 10;

				if (li1.ByMkb)
					result += 1;
				if (li2.ByMkb)
					result -= 1;
				return result;
			}
		}

		/// <summary>
		/// Hits of both searches, sorted once in the constructor; FillListView only reads it.
		/// </summary>
		List<LinkInfo> fullList = new List<LinkInfo>();

		/// <summary>
		/// Builds the hit list for an inspection outcome; _episode stays null here, so every check
		/// takes a _result branch.
		/// </summary>
		public FindKSGForm(VCLib.ISchemaComponent schemaComponent, OUTCOME_OF_INSPECTION res)
		{
			InitializeComponent();

			this.schemaComponent = schemaComponent;
			_result = res;

			// The paths must be assigned before Fetch(false) so that the checks can later read
			// diagnoses, service codes, dates, division type, drug therapy scheme, sex and birth
			// date; the AKUZ.MOVEMENT_RESULT steps cover the case where res is a MOVEMENT_RESULT.
			_result.FetchAttributes = new PathsCollection();
			_result.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
			_result.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			_result.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAmbulanceSurgicalOperations));
			_result.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
			_result.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType, ENUMS.siaCode));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipProfile));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipProfile));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipMesDrugTherapyScheme, MES_DRUG_THERAPY_SCHEME.siaCode));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaIsMajor));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
			_result.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
			_result.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
			_result.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

			// Both searches must come after this fetch, because GetCriteria and the checks read
			// the fetched values.
			_result.Fetch(false);

			// Diagnosis hits are added first, but the Sort below sets the final order.
			fullList.AddRange(doSearch(true));
			fullList.AddRange(doSearch(false));

			fullList.Sort(new LviComparer());

			// In clear-choice mode the one-sided views are disabled, which leaves the combined
			// view without failing hits as the only filter.
			ServiseButton.Enabled = !DictionariesClientModule.UsingClearChoice;
			MkbButton.Enabled = !DictionariesClientModule.UsingClearChoice;

			// Initial view: both kinds of hits, with failing ones hidden.
			FillListView(true, true, false);
		}

		/// <summary>
		/// Same flow for a medical episode; _result stays null, so Los always fails, MkbAdd always
		/// fails, and Age, Sex and Sur read the patient through the episode's ambulance event.
		/// </summary>
		public FindKSGForm(VCLib.ISchemaComponent schemaComponent, MEDICAL_EPISODE episode)
		{
			InitializeComponent();

			this.schemaComponent = schemaComponent;
			_episode = episode;

			_episode.FetchAttributes = new PathsCollection();
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
			_episode.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			
			_episode.Fetch(false);

			fullList.AddRange(doSearch(true));
			fullList.AddRange(doSearch(false));

			fullList.Sort(new LviComparer());

			ServiseButton.Enabled = !DictionariesClientModule.UsingClearChoice;
			MkbButton.Enabled = !DictionariesClientModule.UsingClearChoice;

			FillListView(true, true, false);
		}

		/// <summary>
		/// Set by the selection handler to the Tag of the selected row, or to null when nothing is
		/// selected.
		/// </summary>
		public MES_MKB_LINK MesMkbLink { get; set; }

		/// <summary>
		/// Shows diagnosis hits only, failing ones included and drawn gray.
		/// </summary>
		private void MkbButton_Click(object sender, EventArgs e) {
			FillListView(true, false, true);
		}

		/// <summary>
		/// Shows service hits only, failing ones included.
		/// </summary>
		private void ServiseButton_Click(object sender, EventArgs e) {
			FillListView(false, true, true);
		}

		/// <summary>
		/// Rebuilds the list from fullList in its sorted order, keeping hits of the requested kinds
		/// and, unless showWithErrors is set, only hits with an empty Error. With clear choice and
		/// errors hidden, the first error-free exclusion found by service replaces everything added
		/// so far, and after that only exclusion service hits are added.
		/// </summary>
		private void FillListView(bool showByMkb, bool showByService, bool showWithErrors) {
			bool alreadyFilled = false;

			MovListView.Items.Clear();

			if (fullList == null || fullList.Count == 0)
				return;

			foreach (LinkInfo linkInfo in fullList) {
				if ((linkInfo.ByMkb && showByMkb) || (!linkInfo.ByMkb && showByService)) {
					if ((showWithErrors) || (string.IsNullOrEmpty(linkInfo.Error))) {
						// Until alreadyFilled is set, every passing hit is added; after that only
						// exclusion hits found by service are added.
						if ((linkInfo.IsExclusion && !linkInfo.ByMkb) || (!alreadyFilled)) {
							// The cell order must match the 14 columns created in
							// InitializeComponent, from the type letter first to the error note
							// last.
							string[] itemText = {
							    linkInfo.ByMkb ? "М" : "У",
								linkInfo.Link.Mes.Code.Value + "-" + linkInfo.Link.Mes.Name.Value,
								linkInfo.Link.Mes.CostCoefficient.IsNull ? "Не указан" : linkInfo.Link.Mes.CostCoefficient.Value.ToString(),
								(linkInfo.Link.MkbCode.IsNull ? "" : linkInfo.Link.MkbCode.Value) + (linkInfo.Link.MkbCodeTo.IsNull ? "" : string.Format("-{0}", linkInfo.Link.MkbCodeTo.Value)),
								linkInfo.Link.MkbAddition.IsNull ? "" : linkInfo.Link.MkbAddition.Value,
								linkInfo.Link.MkbComCode.IsNull ? "" : linkInfo.Link.MkbComCode.Value,
								linkInfo.Link.Sur.IsNull ? "" : linkInfo.Link.Sur.Value,
								linkInfo.Link.Age.IsNull ? "" : linkInfo.Link.Age.ToString(),
								linkInfo.Link.Sex.IsNull ? "" : linkInfo.Link.Sex.ToString(),
								linkInfo.Link.Los.IsNull ? "" : linkInfo.Link.Los.ToString(),
								null == linkInfo.Link.Mes.Profile ? string.Empty : string.Format("{0}-{1}", linkInfo.Link.Mes.Profile.Code.Value, linkInfo.Link.Mes.Profile.Name.Value),
								linkInfo.Link.Rec_Id.IsNull ? string.Empty : linkInfo.Link.Rec_Id.Value.ToString(),
								linkInfo.Link.AddClsCode.IsNull ? string.Empty : linkInfo.Link.AddClsCode.Value,
								linkInfo.Error
							};
							ListViewItem lvi = new ListViewItem(itemText);
							// The link is carried in Tag so the selection handler can copy it into
							// MesMkbLink.
							lvi.Tag = linkInfo.Link;
							// Gray marks a failing row; the selection and activation handlers use
							// this color, not Error, to refuse the row.
							if (!string.IsNullOrEmpty(linkInfo.Error))
								lvi.ForeColor = Color.Gray;
							// Если выбраны "очищенные" справочники...
							if ((DictionariesClientModule.UsingClearChoice) &&
							    (!showWithErrors) && // ... и при поиске выбрано только исключительные случаи, без ошибок ...
							    (!alreadyFilled) &&
							    (linkInfo.IsExclusion) && (!linkInfo.ByMkb)) { // ..., и текущий случай не является поиском по Мкб...
								// ... то этот случай заменяет собой все остальные исключительные случаи.
								MovListView.Items.Clear();
								alreadyFilled = true;
							}

							MovListView.Items.Add(lvi);
						}
					}
				}
			}

			// In clear-choice mode with errors hidden, only the first row stays: either the
			// best-ranked passing hit or the replacing exclusion. Selecting row 0 raises
			// ItemSelectionChanged, which sets MesMkbLink and the OK button state.
			if (MovListView.Items.Count > 0) {
				MovListView.SelectedIndices.Clear();
				if (!showWithErrors) {
					if (DictionariesClientModule.UsingClearChoice) {
						ListViewItem tmplvi = MovListView.Items[0];
						MovListView.Items.Clear();
						MovListView.Items.Add(tmplvi);
					}
				}
				MovListView.Items[0].Selected = true;
			}
		}

		/// <summary>
		/// Returns true when code equals a performed service code. For a MOVEMENT_RESULT these are
		/// the research and accompanying services of abort, additional-service and
		/// surgical-operation records; for another _result, its ambulance surgical operations; for
		/// an episode, the surgical operations among its ambulance records. GetCriteria collects
		/// the same codes for the service search.
		/// </summary>
		private bool Sur(string code) {
			AMBULANCE_SURGICAL_OPERATION amo;
			MOVEMENT_RESULT movRes = _result as MOVEMENT_RESULT;
			if (movRes!=null) {
				foreach (HOSPITAL_RECORD hr in movRes.HospitalRecords) {
					// Only these three record kinds are cast to HOSPITAL_SERVICE; other hospital
					// records are skipped.
					if (hr is ABORT_OPERATION || hr is ADD_HOSPITAL_SERVICE || hr is SURGICAL_OPERATION) {
						HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hr;
						if (null!=hs.Research && hs.Research.Code.Value == code)
							return true;
						foreach (ACCOMPANYING_SERVICE acs in hs.AccompanyingServices) {
							if (acs.MedicalService.Code.Value == code)
								return true;
						}
					}
				}
			}
			else if (null!=_result) {
				foreach (AMBULANCE_SURGICAL_OPERATION op in _result.AmbulanceSurgicalOperations) {
					if (op.MedicalService.Code.Value == code)
						return true;
				}
			}
			else if (null!=_episode) {
				foreach (AMBULANCE_CARD_RECORD acr in _episode.AmbulanceEvent.AmbulanceRecords) {
					amo = acr as AMBULANCE_SURGICAL_OPERATION;
					if (amo!=null && amo.MedicalService.Code.Value == code)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true when some surgical operation of a MOVEMENT_RESULT is marked major and
		/// either code is null or the operation's research code equals it; returns false for every
		/// other _result kind and for episodes.
		/// </summary>
		private bool IsMajor(string code) {
			SURGICAL_OPERATION so;
			MOVEMENT_RESULT movRes = _result as MOVEMENT_RESULT;
			if (movRes != null) {
				foreach (HOSPITAL_RECORD hr in movRes.HospitalRecords) {
					if (hr is SURGICAL_OPERATION) {
						so = (SURGICAL_OPERATION) hr;
						if (so.IsMajor.Value){
							if ((null == code) || (so.Research.Code.Value == code))
								return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Matches the diagnosis mkb against a link code in three ways, mirroring the database
		/// conditions in GetCriteria. First, exact equality. Second, a code ending in '.' acts as a
		/// prefix: code "K35." compares its first three characters with mkb "K35.8" and matches.
		/// Third, when codeTo is given, code &lt;= mkb &lt;= codeTo by string comparison, for
		/// example "C00" &lt;= "C50.1" &lt;= "C97".
		/// </summary>
		private bool Mkb(string code, string mkb, string codeTo) {
			if (mkb == code || (code.Substring(code.Length-1) == "."
			    && mkb.Substring(0, code.Length - 1) == code.Substring(0, code.Length - 1))
			    || (null != codeTo && (0>=code.CompareTo(mkb) && 0<=codeTo.CompareTo(mkb))))
				return true;
			return false;
		}

		/// <summary>
		/// Looks for the code among complication diagnoses; the type value that marks them is 1 for
		/// inspection outcomes and 2 for episodes.
		/// </summary>
		private bool MkbCom(string code) {
			if (null != _result) {
				foreach (ACCOMPANYING_DISEASES ad in _result.AccompanyingDiseasess) {
					if (ad.TypeDisease.Value == 1 && ad.MKBCode.Value == code)
						return true;
				}
			}
			else if (null != _episode) {
				foreach (ASSOCIATED_AND_COMPLICATION_DISEASE acd in _episode.AssociatedAndComplicationDiseases) {
					if (acd.Type.Value == 2 && acd.Mkb.Value == code)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks the age category code at beginDate, and every category fails without a date. The
		/// birth date comes from the child registration of a MOVEMENT_RESULT if there is one,
		/// otherwise from the patient's card.
		/// </summary>
		private bool Age(int code, DateTime? beginDate) {
			if (beginDate.HasValue) {
				int years;
				int days;
				MOVEMENT_RESULT mr = _result as MOVEMENT_RESULT;
				if (null != mr && mr.MedicalcardRegistration is CHILD_REGISTRATION) {
					years = U.GetDateTimeDiff(DatePartEnum.Year, ((CHILD_REGISTRATION)mr.MedicalcardRegistration).DataBurn.Date, beginDate.Value);
					days = U.GetDateTimeDiff(DatePartEnum.Day, ((CHILD_REGISTRATION)mr.MedicalcardRegistration).DataBurn.Date, beginDate.Value);
				}
				else if (null != _result) {
					years = U.GetDateTimeDiff(DatePartEnum.Year, _result.AmbulanceCard.Patient.Birthday.Date, beginDate.Value);
					days = U.GetDateTimeDiff(DatePartEnum.Day, _result.AmbulanceCard.Patient.Birthday.Date, beginDate.Value);
				}
				else {
					years = U.GetDateTimeDiff(DatePartEnum.Year, _episode.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Date, beginDate.Value);
					days = U.GetDateTimeDiff(DatePartEnum.Day, _episode.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Date, beginDate.Value);
				}
				// Categories overlap: a 10-day-old with a year value of 0 satisfies codes 1, 4, 5
				// and 7. A code outside 1 to 7 throws instead of returning false.
				switch (code) {
					case 1:
						return days <= 28;
					case 2:
						return 28 < days && days <= 90;
					case 3:
						return 90 < days && years == 0;
					case 4:
						return years < 2;
					case 5:
						return years < 18;
					case 6:
						return years >= 18;
					case 7:
						return years < 21;
					default:
						throw new Exception(string.Format("Нет обработки кода {0} возрастной котегории.", code));
				}
			}
			return false;
		}

		/// <summary>
		/// Compares the link's sex code with the child registration's sex for a MOVEMENT_RESULT
		/// that has one, otherwise with the patient's sex.
		/// </summary>
		private bool Sex(int code) {
			int pCode;
			MOVEMENT_RESULT mr = _result as MOVEMENT_RESULT;
			if (mr != null && mr.MedicalcardRegistration is CHILD_REGISTRATION) {
				pCode = ((CHILD_REGISTRATION) mr.MedicalcardRegistration).Sex.Code.Value;
			} else if (null != _result) {
				pCode = _result.AmbulanceCard.Patient.Sex.Code.Value;
			}
			else {
				pCode = _episode.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value;
			}
			if (pCode == code)
				return true;
			return false;
		}

		/// <summary>
		/// Measures the stay in whole days between the DatIn and DatOut dates, for a
		/// MOVEMENT_RESULT only; any other source fails every category. A missing DatOut or a
		/// same-day stay counts as one day. Example: in on day 1 and out on day 5 gives 4 days,
		/// which matches codes 2 and 8 but not 6.
		/// </summary>
		private bool Los(int code) {
			TimeSpan d = new TimeSpan(1, 0, 0, 0, 0);
			MOVEMENT_RESULT mr = _result as MOVEMENT_RESULT;
			if (mr!=null) {
				if (!mr.DatOut.IsNull) {
					if (mr.DatOut.Date == mr.DatIn.Date) {
						d = new TimeSpan(1, 0, 0, 0, 0);
					} else {
						d = mr.DatOut.Date - mr.DatIn.Date;
					}
				}
				// Codes 8 and 6 split the range of code 2 at 7 days, code 5 matches exactly 30
				// days only, and an unknown code falls through to false.
				switch (code) {
					case 1:
						return d.TotalDays <= 3;
					case 2:
						return 3 < d.TotalDays && d.TotalDays <= 10;
					case 3:
						return 10 < d.TotalDays && d.TotalDays <= 20;
					case 4:
						return 20 < d.TotalDays && d.TotalDays <= 30;
					case 5:
						return 30 == d.TotalDays;
					case 8:
						return 3 < d.TotalDays && d.TotalDays <= 7;
					case 6:
						return 7 < d.TotalDays && d.TotalDays <= 10;
					case 7:
						return 10 < d.TotalDays;
				}
			}
			return false;
		}

		/// <summary>
		/// Keeps MesMkbLink in step with the selection; OK is enabled only when the selected row is
		/// not gray.
		/// </summary>
		private void MovListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			if (MovListView.SelectedItems.Count > 0)
				MesMkbLink = (MES_MKB_LINK) MovListView.SelectedItems[0].Tag;
			else
				MesMkbLink = null;
			OkButton.Enabled = MovListView.SelectedItems.Count > 0 && MovListView.SelectedItems[0].ForeColor != Color.Gray;
		}

		/// <summary>
		/// Setting DialogResult closes the form when it is shown modally.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// CancelBut also has DialogResult.Cancel set in InitializeComponent, so this handler gives
		/// the same result.
		/// </summary>
		private void CancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Builds the MES_MKB_LINK query condition; IsFindOnMkb chooses between the diagnosis
		/// search and the service search. The shared parts are the MES standard type choice and MES
		/// validity at a reference date. That date is DatOut for a MOVEMENT_RESULT, otherwise the
		/// posting date or the episode admission date. The MES must have been added on or before it
		/// and have no end date or one on or after it.
		/// </summary>
		private Criteria GetCriteria(bool IsFindOnMkb)
		{
			Criteria criteria = new Criteria();

			criteria.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichStandartType), new ChoiceOperand(MES._StandartType._0, MES._Entity, MES.chStandartType)));

			MOVEMENT_RESULT mr = _result as MOVEMENT_RESULT;
			if (mr != null) {
				Criteria crOr = new Criteria(ConditionType.Or);
				crOr.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaValidDate), new ConstOperand(null)));
				crOr.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaValidDate), new ConstOperand(mr.DatOut.Value), CriterionOperator.GreaterOrEqual));

				criteria.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaDateAdd), new ConstOperand(mr.DatOut.Value), CriterionOperator.LessOrEqual));
				criteria.Add(crOr);

				// Hospital type 4 is always allowed for a MOVEMENT_RESULT. Polyclinic divisions
				// add polyclinic procedure; the three hospital division kinds add one-day, day and
				// stationary care. For any other division type, crOrHosp is never added, so the
				// query has no hospital-type condition.
				EnumHolder eh = schemaComponent.CI.Provider.GetComponentInfo(BaseEnumHolder.Key).Get<EnumHolder>();
				Criteria crOrHosp = new Criteria(ConditionType.Or);
				crOrHosp.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand(4, MES._Entity, MES.chHospitalType)));
				if (BaseObject.Equals(mr.Division.DivisionType, eh["DivisionType", (int)DivisionType.POLYCLINIC_DEPARTMENT, null])) {
					crOrHosp.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand((int)HospitalType.PolyclinicProcedure, MES._Entity, MES.chHospitalType)));
					criteria.Add(crOrHosp);
				} else if (BaseObject.Equals(mr.Division.DivisionType, eh["DivisionType", (int)DivisionType.Hospital, null]) ||
					  BaseObject.Equals(mr.Division.DivisionType, eh["DivisionType", (int)DivisionType.HospitalDiagnosticDepartment, null]) ||
					  BaseObject.Equals(mr.Division.DivisionType, eh["DivisionType", (int)DivisionType.HospitalDepartment, null])) {
					crOrHosp.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand((int)HospitalType.OneDaySick, MES._Entity, MES.chHospitalType)));
					crOrHosp.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand((int)HospitalType.DaySick, MES._Entity, MES.chHospitalType)));
					crOrHosp.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand((int)HospitalType.Stationary, MES._Entity, MES.chHospitalType)));
					criteria.Add(crOrHosp);
				}
			}
			else {
				// Without a MOVEMENT_RESULT, the hospital type is fixed to the module's default
				// medical care.
				DateTime begDate = (null != _result ? _result.PostingDate.Value : _episode.DateIn.Value);
				Criteria data = new Criteria(ConditionType.Or);
				data.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaValidDate), new ConstOperand(null)));
				data.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaValidDate), new ConstOperand(begDate), CriterionOperator.GreaterOrEqual));

				criteria.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.siaDateAdd), new ConstOperand(begDate), CriterionOperator.LessOrEqual));
				criteria.Add(data);
				criteria.Add(new Criterion(new Path(MES_MKB_LINK.sipMes, MES.sichHospitalType), new ChoiceOperand((int)DictionariesClientModule.DefaultMedicalCare, MES._Entity, MES.chHospitalType)));
			}

			// The criteria set named or holds the same three matches as Mkb. The first is
			// equality. The second is a code ending in '.' tested LIKE the first len(MkbCode)-1
			// characters of mkb plus '%': MkbCode "K35." against mkb "K35.8" gives the pattern
			// "K35%", which "K35." satisfies. The third is the range from MkbCode to MkbCodeTo.
			if (IsFindOnMkb){
				string mkb = (null != _result ? _result.MKBCode.Value : _episode.Mkb.Value);
				Criteria or = new Criteria(ConditionType.Or);
				or.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(mkb)));
				Criteria and = new Criteria();
				and.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand("%."), CriterionOperator.Like));
				and.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new MathOperator { Operand1 = new SubString(new LexemList { new ConstOperand(mkb), new ConstOperand(0), new MathOperator { Operand1 = new StringLen(new LexemList { new Path(MES_MKB_LINK.siaMkbCode) }), Operand2 = new ConstOperand(1), Sign = "-" } }), Sign = "+", Operand2 =  new ConstOperand("%") }, CriterionOperator.Like));
				or.Add(and);
				Criteria and2 = new Criteria();
				and2.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCodeTo), new ConstOperand(null), true));
				and2.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(mkb), CriterionOperator.LessOrEqual));
				and2.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCodeTo), new ConstOperand(mkb), CriterionOperator.GreaterOrEqual));
				or.Add(and2);
				// For a MOVEMENT_RESULT, type 0 accompanying diagnoses fill _aan with full codes
				// and _aans with their first letter plus '.', so "I10" gives "I." and a link can
				// name a whole letter group; type 1 diagnoses fill _ccd as complications.
				mr = _result as MOVEMENT_RESULT;
				if (mr!=null) {
					bool hasComDiag = false;
					LexemList _aan = new LexemList();
					LexemList _aans = new LexemList();
					LexemList _ccd = new LexemList();
					foreach (ACCOMPANYING_DISEASES ad in mr.AccompanyingDiseasess) {
						if (ad.TypeDisease.Value == 0 && !ad.MKBCode.IsEmpty) {
							_aan.Add(new ConstOperand(ad.MKBCode.Value));
							_aans.Add(new ConstOperand(string.Concat(ad.MKBCode.Value.Substring(0, 1), '.')));
						}
						else if (ad.TypeDisease.Value == 1) {
							hasComDiag = true;
							_ccd.Add(new ConstOperand(ad.MKBCode.Value));
						}
					}

					// dbAdd is a diagnosis match where the link has neither an additional nor a
					// complication diagnosis; it is the only form allowed when the stay has
					// neither.
					Criteria dbAdd = new Criteria();
					dbAdd.Add(or);
					dbAdd.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbAddition), new ConstOperand(null)));
					dbAdd.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), new ConstOperand(null)));

					// A link with no MkbCode, or with one that matches the main diagnosis.
					Criteria com_1_1 = new Criteria(ConditionType.Or);
					com_1_1.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(null)));
					com_1_1.Add(or);

					// A link whose complication code is one the stay has, and which has no
					// additional diagnosis.
					Criteria com_1_2_2 = new Criteria();
					com_1_2_2.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), _ccd, CriterionOperator.In));
					com_1_2_2.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbAddition), new ConstOperand(null)));

					Criteria com_1 = new Criteria();
					com_1.Add(com_1_1);

					// The final condition is dbAdd OR (com_1_1 AND alternatives). With additional
					// diagnoses, the alternatives are an additional code from _aan or _aans
					// together with a missing or present complication code, or com_1_2_2 when
					// complications exist. With complications only, the alternative is com_1_2_2
					// alone.
					if (_aan.Count > 0 || hasComDiag) {
						if (_aan.Count > 0) {

							Criteria cOr = new Criteria(ConditionType.Or);

							Criteria com_1_2_1 = new Criteria(ConditionType.Or);
							com_1_2_1.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbAddition), _aans, CriterionOperator.In));
							com_1_2_1.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbAddition), _aan, CriterionOperator.In));

							Criteria cOr_1 = new Criteria();
							cOr_1.Add(com_1_2_1);
							if (hasComDiag) {

								Criteria cOr_comCode = new Criteria(ConditionType.Or);
								cOr_comCode.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), new ConstOperand(null)));
								cOr_comCode.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), _ccd, CriterionOperator.In));
								cOr_1.Add(cOr_comCode);
								cOr.Add(com_1_2_2);

							}
							else
								cOr_1.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), new ConstOperand(null)));

							cOr.Add(cOr_1);

							com_1.Add(cOr);
						}
						else {

							com_1.Add(com_1_2_2);

						}

						Criteria com = new Criteria(ConditionType.Or);
						com.Add(com_1);
						com.Add(dbAdd);

						criteria.Add(com);
					}
					else
						criteria.Add(dbAdd);
				}
				else {
					// Other sources match only links that have neither an additional nor a
					// complication diagnosis.
					criteria.Add(or);
					criteria.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbComCode), new ConstOperand(null)));
					criteria.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbAddition), new ConstOperand(null)));
				}
			}
			else {
				// Service search: collects the same codes that Sur checks and asks for links whose
				// Sur is one of them.
				List<string> ssur = new List<string>();
				MOVEMENT_RESULT movRes = _result as MOVEMENT_RESULT;
				if (movRes != null) {
					foreach (HOSPITAL_RECORD hr in movRes.HospitalRecords) {
						if (hr is ABORT_OPERATION || hr is ADD_HOSPITAL_SERVICE || hr is SURGICAL_OPERATION) {
							HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hr;
							if (null != hs.Research)
								ssur.Add(hs.Research.Code.Value);
							foreach (ACCOMPANYING_SERVICE acs in hs.AccompanyingServices) {
								ssur.Add(acs.MedicalService.Code.Value);
							}
						}
					}
				}
				else if (null != _result) {
					foreach (AMBULANCE_SURGICAL_OPERATION op in _result.AmbulanceSurgicalOperations) {
						ssur.Add(op.MedicalService.Code.Value);
					}
				}
				else if (null != _episode) {
					foreach (AMBULANCE_CARD_RECORD acr in _episode.AmbulanceEvent.AmbulanceRecords) {
						AMBULANCE_SURGICAL_OPERATION amo = acr as AMBULANCE_SURGICAL_OPERATION;
						if (amo != null)
							ssur.Add(amo.MedicalService.Code.Value);
					}
				}
				criteria.Add(new Criterion(new Path(MES_MKB_LINK.siaSur), new LexemList { new ConstOperand(ssur.ToArray()) }, CriterionOperator.In));
			}

			return criteria;
		}

		/// <summary>
		/// Runs one query and turns each returned link into a LinkInfo whose Error lists every
		/// failed check. The query already enforced the searched side, so here a diagnosis hit is
		/// checked for its operation code and a service hit for main, complication and additional
		/// diagnoses. Sex, age and length of stay are checked for both.
		/// </summary>
		private List<LinkInfo> doSearch(bool byMkb) {
			List<LinkInfo> result = new List<LinkInfo>();

			Query q = new Query(MES_MKB_LINK._Entity);
			q.Condition = GetCriteria(byMkb);
			// The return attributes must cover every link and MES field read by the checks and by
			// FillListView.
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaMkbCode));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaMkbComCode));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaMkbAddition));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaMkbCodeTo));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaSur));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaAddClsCode));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.siaRec_Id));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sichSex));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sichLos));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sichAge));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.siaCode));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.siaName));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.siaIsExclusion));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.siaCostCoefficient));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.sipProfile, PROFILE.siaCode));
			q.ReturnAttributes.Add(new Path(MES_MKB_LINK.sipMes, MES.sipProfile, PROFILE.siaName));

			QueryResult qr = q.Run();

			// foundClsCode persists across the loop, so the outcome for each link depends on the
			// row order of the query.
			bool foundClsCode = false;

			foreach (MES_MKB_LINK mtl in qr) {
				StringBuilder sb = new StringBuilder();

				// The age reference date is the posting date or the admission date, replaced by
				// DatIn for a MOVEMENT_RESULT.
				DateTime? postingDate = null;
				if (null != _result) {
					if (!((AMBULANCE_CARD_RECORD)_result).PostingDate.IsNull)
						postingDate = ((AMBULANCE_CARD_RECORD)_result).PostingDate.Value;
				}
				else if (!_episode.DateIn.IsNull)
					postingDate = _episode.DateIn.Value;
				
				bool sur = Sur(mtl.Sur.Value);

				MOVEMENT_RESULT mr = _result as MOVEMENT_RESULT;
				if (mr != null) {
					if(!mr.DatIn.IsNull)
						postingDate = mr.DatIn.Value;
					
					// The first link whose AddClsCode equals the stay's drug therapy scheme code
					// marks every earlier hit as failing, and every later hit without that match
					// fails too. Before such a match, a link fails only if it names a criterion
					// while the stay has no scheme. If no match ever appears, links with other
					// codes stay unmarked.
					bool clsCode = !string.IsNullOrEmpty(mtl.AddClsCode.Value) && null != mr.MesDrugTherapyScheme && mtl.AddClsCode.Value == mr.MesDrugTherapyScheme.Code.Value;
					if (!foundClsCode) {
						if (clsCode) {
							foundClsCode = true;
							// Помечаем все предыдущие случаи как неподходящие, т.к. нашли случай, у которого совпадает доп. критерий, указанный в документе.
							foreach (LinkInfo info in result) { 
								StringBuilder resultError = new StringBuilder(info.Error);
								resultError.AppendLine(clsErr);
								info.Error = resultError.ToString();
							}
						} else if (null == mr.MesDrugTherapyScheme && !string.IsNullOrEmpty(mtl.AddClsCode.Value)) {
							sb.AppendLine(clsErr);
						}
					} else {
						if (!clsCode) {
							sb.AppendLine(clsErr);
						}
					}
					
				}

				// In the diagnosis search, the operation check applies only to links that name an
				// operation.
				if (byMkb) {
					if (null != mtl.Sur.Value && !string.IsNullOrEmpty(mtl.Sur.Value) && AKUZ.Entities.LocalConfiguration.LpuSettings.Region != 13 && !sur) // для ТО поиск по коду операции не делается
						sb.AppendLine(surErr);
				}
				else {
					// Service hits get the main diagnosis check through Mkb, then the complication
					// and additional checks.
					if (!string.IsNullOrEmpty(mtl.MkbCode.Value) && !Mkb(mtl.MkbCode.Value, (null != _result ? _result.MKBCode.Value : _episode.Mkb.Value), mtl.MkbCodeTo.Value))
						sb.AppendLine(mkbErr);
					if (!string.IsNullOrEmpty(mtl.MkbComCode.Value) && !MkbCom(mtl.MkbComCode.Value))
						sb.AppendLine(mkbComErr);
					if (!string.IsNullOrEmpty(mtl.MkbAddition.Value) && !MkbAdd(mtl.MkbAddition.Value))
						sb.AppendLine(mkbAddErr);
				}
				if (!mtl.Sex.IsNull && !Sex(mtl.Sex.Value))
					sb.AppendLine(sexErr);
				if (!mtl.Age.IsNull && !Age(mtl.Age.Value, postingDate))
					sb.AppendLine(ageErr);
				if (!mtl.Los.IsNull && !Los(mtl.Los.Value))
					sb.AppendLine(losErr);

				// An empty Error means the link passed every check that applied to it.
				result.Add(new LinkInfo { Link = mtl, Error = sb.ToString(), ByMkb = byMkb, IsExclusion = mtl.Mes.IsExclusion.Value });
			}
			return result;
		}

		/// <summary>
		/// Looks for the code among type 0 accompanying diagnoses; with no _result, which means for
		/// an episode, it always returns false.
		/// </summary>
		private bool MkbAdd(string code) {
			if (null == _result)
				return false;
			foreach (ACCOMPANYING_DISEASES ad in _result.AccompanyingDiseasess) {
				if (ad.TypeDisease.Value == 0 && ad.MKBCode.Value == code)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Combined view without failing hits, the same as the initial view.
		/// </summary>
		private void BothButton_Click(object sender, EventArgs e)
		{
			FillListView(true, true, false);
		}

		/// <summary>
		/// Activating a row confirms it unless the row is gray, in which case an error box is shown
		/// and the dialog stays open.
		/// </summary>
		private void MovListView_ItemActivate(object sender, EventArgs e)
		{
			if (MovListView.SelectedItems[0].ForeColor != Color.Gray) {
				this.DialogResult = DialogResult.OK;
			}
			else {
				MessageBox.Show("Нельзя выбрать указанный МЕС", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Disposes the designer container and its components when called with disposing set.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-created controls; the columns of MovListView line up with the cells built in
		/// FillListView.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private PriteTra.Controls.SimpleControls.SmartListView MovListView;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.Button MkbButton;
		private System.Windows.Forms.Button ServiseButton;
		private System.Windows.Forms.ColumnHeader KSG;
		private System.Windows.Forms.ColumnHeader KZ;
		private System.Windows.Forms.ColumnHeader Error;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button CancelBut;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.ColumnHeader Profile;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader searchType;
		private System.Windows.Forms.ColumnHeader Rec_id;
		private System.Windows.Forms.Button BothButton;
		private System.Windows.Forms.ColumnHeader ClsCode;
		private System.Windows.Forms.ColumnHeader Mkb2;

		/// <summary>
		/// The column order here must stay aligned with the itemText array in FillListView.
		/// CancelBut carries DialogResult.Cancel itself, while OkButton relies on OkButton_Click
		/// and is also the form's AcceptButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.MovListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.searchType = new System.Windows.Forms.ColumnHeader();
			this.KSG = new System.Windows.Forms.ColumnHeader();
			this.KZ = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.Mkb2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.Profile = new System.Windows.Forms.ColumnHeader();
			this.Rec_id = new System.Windows.Forms.ColumnHeader();
			this.ClsCode = new System.Windows.Forms.ColumnHeader();
			this.Error = new System.Windows.Forms.ColumnHeader();
			this.MkbButton = new System.Windows.Forms.Button();
			this.ServiseButton = new System.Windows.Forms.Button();
			this.CancelBut = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.BothButton = new System.Windows.Forms.Button();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// contextMenuStrip
			//
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem1,
									this.toolStripMenuItem2});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(129, 48);
			//
			// toolStripMenuItem1
			//
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
			this.toolStripMenuItem1.Text = "Изменить";
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(128, 22);
			this.toolStripMenuItem2.Text = "Удалить";
			//
			// MovListView
			//
			this.MovListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right));
			this.MovListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.searchType,
									this.KSG,
									this.KZ,
									this.columnHeader1,
									this.Mkb2,
									this.columnHeader6,
									this.columnHeader2,
									this.columnHeader3,
									this.columnHeader4,
									this.columnHeader5,
									this.Profile,
									this.Rec_id,
									this.ClsCode,
									this.Error});
			this.MovListView.ContextMenuStrip = this.contextMenuStrip;
			this.MovListView.FullRowSelect = true;
			this.MovListView.GridLines = true;
			this.MovListView.HideSelection = false;
			this.MovListView.Location = new System.Drawing.Point(12, 33);
			this.MovListView.MultiSelect = false;
			this.MovListView.Name = "MovListView";
			this.MovListView.Size = new System.Drawing.Size(885, 370);
			this.MovListView.TabIndex = 2;
			this.MovListView.UseCompatibleStateImageBehavior = false;
			this.MovListView.View = System.Windows.Forms.View.Details;
			this.MovListView.ItemActivate += new System.EventHandler(this.MovListView_ItemActivate);
			this.MovListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.MovListView_ItemSelectionChanged);
			//
			// searchType
			//
			this.searchType.Text = "Тип";
			this.searchType.Width = 31;
			//
			// KSG
			//
			this.KSG.Text = "КСГ";
			this.KSG.Width = 240;
			//
			// KZ
			//
			this.KZ.Text = "КЗ";
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "МКБ";
			//
			// Mkb2
			//
			this.Mkb2.Text = "МКБ сопутствующий";
			this.Mkb2.Width = 118;
			//
			// columnHeader6
			//
			this.columnHeader6.Text = "МКБ осложнения";
			this.columnHeader6.Width = 100;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "Услуга";
			this.columnHeader2.Width = 88;
			//
			// columnHeader3
			//
			this.columnHeader3.Text = "Возраст";
			this.columnHeader3.Width = 92;
			//
			// columnHeader4
			//
			this.columnHeader4.Text = "Пол";
			this.columnHeader4.Width = 86;
			//
			// columnHeader5
			//
			this.columnHeader5.Text = "Длительность";
			this.columnHeader5.Width = 92;
			//
			// Profile
			//
			this.Profile.Text = "Профиль";
			this.Profile.Width = 77;
			//
			// Rec_id
			//
			this.Rec_id.Text = "Rec_id";
			this.Rec_id.Width = 50;
			//
			// ClsCode
			//
			this.ClsCode.Text = "Доп. критерий";
			//
			// Error
			//
			this.Error.Text = "Примечание";
			this.Error.Width = 287;
			//
			// MkbButton
			//
			this.MkbButton.Location = new System.Drawing.Point(12, 4);
			this.MkbButton.Name = "MkbButton";
			this.MkbButton.Size = new System.Drawing.Size(93, 23);
			this.MkbButton.TabIndex = 0;
			this.MkbButton.TabStop = false;
			this.MkbButton.Text = "Поиск по МКБ";
			this.MkbButton.UseVisualStyleBackColor = true;
			this.MkbButton.Click += new System.EventHandler(this.MkbButton_Click);
			//
			// ServiseButton
			//
			this.ServiseButton.Location = new System.Drawing.Point(111, 4);
			this.ServiseButton.Name = "ServiseButton";
			this.ServiseButton.Size = new System.Drawing.Size(110, 23);
			this.ServiseButton.TabIndex = 1;
			this.ServiseButton.TabStop = false;
			this.ServiseButton.Text = "Поиск по услугам";
			this.ServiseButton.UseVisualStyleBackColor = true;
			this.ServiseButton.Click += new System.EventHandler(this.ServiseButton_Click);
			//
			// CancelBut
			//
			this.CancelBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBut.Location = new System.Drawing.Point(822, 409);
			this.CancelBut.Name = "CancelBut";
			this.CancelBut.Size = new System.Drawing.Size(75, 23);
			this.CancelBut.TabIndex = 4;
			this.CancelBut.Text = "Отмена";
			this.CancelBut.UseVisualStyleBackColor = true;
			this.CancelBut.Click += new System.EventHandler(this.CancelButton_Click);
			//
			// OkButton
			//
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OkButton.Location = new System.Drawing.Point(741, 409);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 3;
			this.OkButton.Text = "Ok";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			//
			// BothButton
			//
			this.BothButton.Location = new System.Drawing.Point(227, 4);
			this.BothButton.Name = "BothButton";
			this.BothButton.Size = new System.Drawing.Size(88, 23);
			this.BothButton.TabIndex = 5;
			this.BothButton.TabStop = false;
			this.BothButton.Text = "Общий поиск";
			this.BothButton.UseVisualStyleBackColor = true;
			this.BothButton.Click += new System.EventHandler(this.BothButton_Click);
			//
			// FindKSGForm
			//
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(909, 439);
			this.Controls.Add(this.BothButton);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelBut);
			this.Controls.Add(this.MovListView);
			this.Controls.Add(this.ServiseButton);
			this.Controls.Add(this.MkbButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(789, 444);
			this.Name = "FindKSGForm";
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
