/*
 * Binds a diagnosis section's controls to its data object and lets users add diagnosis codes to
 * its two detail lists. CustomInitControls gives each list and link box a data path on the section
 * object and connects it to the form. Each list's OnAdd handler, wired in the designer, opens a
 * multi-select picker of EHR_RUS_MKB308 records limited by a reference-book version filter. It
 * then appends one detail child per picked record to the matching collection, marks the form dirty
 * and refreshes that list. Both handlers build the same picker and differ only in the target
 * collection and list view.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using EHR.Client;


namespace AKUZ.Client
{
	public partial class CdaSectionKidSanatoryCardDgnForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the object bound at the form's path, so any other type there throws
		/// InvalidCastException on access.
		/// </summary>
		private CDA_SECTION_KID_SANATORY_CARD_DGN CdaSectionKidSanatoryCardDgn { get { return (CDA_SECTION_KID_SANATORY_CARD_DGN)DataObjectAtPath; } }

		public CdaSectionKidSanatoryCardDgnForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its path on the section object before Connect attaches it to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			DischargeDiagnosisDetailsDbcListView2.SetDataPath(CDA_SECTION_KID_SANATORY_CARD_DGN.sicDischargeDiagnosisDetails);
			Connect(DischargeDiagnosisDetailsDbcListView2);
			DischargeDiagnosisVCLibLinkBox.SetDataPath(CDA_SECTION_KID_SANATORY_CARD_DGN.sipDischargeDiagnosis);
			Connect(DischargeDiagnosisVCLibLinkBox);
			CauseOfDisabilityVCLibLinkBox.SetDataPath(CDA_SECTION_KID_SANATORY_CARD_DGN.sipCauseOfDisability);
			Connect(CauseOfDisabilityVCLibLinkBox);
			AdmissionDiagnosisVCLibLinkBox.SetDataPath(CDA_SECTION_KID_SANATORY_CARD_DGN.sipAdmissionDiagnosis);
			Connect(AdmissionDiagnosisVCLibLinkBox);
			AdmissionDiagnosisDetailsDbcListView2.SetDataPath(CDA_SECTION_KID_SANATORY_CARD_DGN.sicAdmissionDiagnosisDetails);
			Connect(AdmissionDiagnosisDetailsDbcListView2);
		}

		private void DischargeDiagnosisDetailsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Admission and discharge pickers pass the same entity and attribute names here, so
			// both show the same set of records.
			string filterString = LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL", "EhrRusMkb308");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_MKB308";
			parameters.FetchAttributes = new PathsCollection() { EHR_RUS_MKB308.siaMKB_CODE, EHR_RUS_MKB308.siaNameEHR };
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			// The criterion compares the reference book's current-version attribute with
			// filterString, so only records whose book matches it are listed.
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion), new ConstOperand(filterString));
			// Several picks come back as a QueryResult and a single pick as one EHR_RUS_MKB308;
			// any other result, such as null, adds nothing.
			object sel = OpenListProcess.Run(parameters, true);
			QueryResult selList = sel as QueryResult;
			if (selList != null)
			{
				// An empty result changes nothing, neither dirtying the form nor refreshing the
				// list.
				if (selList.Count > 0)
				{
					// The cast in the loop throws InvalidCastException if the result holds
					// anything other than EHR_RUS_MKB308 records.
					foreach (EHR_RUS_MKB308 rusMkb308 in selList)
					{
						// Each picked record gets its own new child, so picking three codes adds
						// three rows, even ones already in the list.
						CDA_KID_SANATORY_CARD_DGN_DETAIL detail = (CDA_KID_SANATORY_CARD_DGN_DETAIL)CdaSectionKidSanatoryCardDgn.DischargeDiagnosisDetails.AddNewChild();
						detail.EhrRusMkb308 = rusMkb308;
					}
					// The form is marked dirty and the list refreshed once, after all rows are
					// added.
					SetDirty();
					DischargeDiagnosisDetailsDbcListView2.RefreshData();
				}
			}
			else
			{
				EHR_RUS_MKB308 rusMkb308 = sel as EHR_RUS_MKB308;
				if (rusMkb308 != null)
				{
					CDA_KID_SANATORY_CARD_DGN_DETAIL detail = (CDA_KID_SANATORY_CARD_DGN_DETAIL)CdaSectionKidSanatoryCardDgn.DischargeDiagnosisDetails.AddNewChild();
					detail.EhrRusMkb308 = rusMkb308;
					SetDirty();
					DischargeDiagnosisDetailsDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Same steps as the discharge handler, but rows go into AdmissionDiagnosisDetails and the
		/// admission list is refreshed.
		/// </summary>
		private void AdmissionDiagnosisDetailsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			string filterString = LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL", "EhrRusMkb308");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_MKB308";
			parameters.FetchAttributes = new PathsCollection() { EHR_RUS_MKB308.siaMKB_CODE, EHR_RUS_MKB308.siaNameEHR };
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion), new ConstOperand(filterString));
			object sel = OpenListProcess.Run(parameters, true);
			QueryResult selList = sel as QueryResult;
			if (selList != null)
			{
				if (selList.Count > 0)
				{
					foreach (EHR_RUS_MKB308 rusMkb308 in selList)
					{
						CDA_KID_SANATORY_CARD_DGN_DETAIL detail = (CDA_KID_SANATORY_CARD_DGN_DETAIL)CdaSectionKidSanatoryCardDgn.AdmissionDiagnosisDetails.AddNewChild();
						detail.EhrRusMkb308 = rusMkb308;
					}
					SetDirty();
					AdmissionDiagnosisDetailsDbcListView2.RefreshData();
				}
			}
			else
			{
				EHR_RUS_MKB308 rusMkb308 = sel as EHR_RUS_MKB308;
				if (rusMkb308 != null)
				{
					CDA_KID_SANATORY_CARD_DGN_DETAIL detail = (CDA_KID_SANATORY_CARD_DGN_DETAIL)CdaSectionKidSanatoryCardDgn.AdmissionDiagnosisDetails.AddNewChild();
					detail.EhrRusMkb308 = rusMkb308;
					SetDirty();
					AdmissionDiagnosisDetailsDbcListView2.RefreshData();
				}
			}
		}
	}
}
