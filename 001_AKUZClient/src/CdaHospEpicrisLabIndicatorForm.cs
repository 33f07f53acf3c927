/*
 * Binds one lab indicator record to this form's controls and lets the user add executors to it.
 * CustomInitControls gives each field control a path on the record and connects it, and sets up
 * two child-collection lists. The executor list's add event, wired in the designer, opens a modal
 * multi-select of posts, creates one child record per chosen post, marks the form dirty and
 * refreshes that list.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class CdaHospEpicrisLabIndicatorForm : AKUZDataForm
	{
		/// <summary>
		/// The cast expects the bound object to be this entity type; any other type throws
		/// InvalidCastException.
		/// </summary>
		private CDA_HOSP_EPICRIS_LAB_INDICATOR CdaHospEpicrisLabIndicator
		{
			get
			{
				return (CDA_HOSP_EPICRIS_LAB_INDICATOR)DataObjectAtPath;
			}
		}

		public CdaHospEpicrisLabIndicatorForm ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Each control is given its attribute path before Connect is called for it.
		/// </summary>
		protected override void CustomInitControls ()
		{
			EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipEhrRusTtn3rj4bcg);
			Connect (EhrRusTtn3rj4bcgVCLibLinkBox);
			ExecutionTimeVCLibDateBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaExecutionTime);
			Connect (ExecutionTimeVCLibDateBox);
			ResultDbcTextBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaResult);
			Connect (ResultDbcTextBox);
			EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipEhrRus2glkfs0nqj);
			Connect (EhrRus2glkfs0nqjVCLibLinkBox);
			EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipEhrRusNbpeonsbp4);
			Connect (EhrRusNbpeonsbp4VCLibLinkBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipEhrRusS0JLHGTLBJ);
			Connect (EhrRusS0JLHGTLBJVCLibLinkBox);
			QuantityAKUZNumBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaQuantity);
			Connect (QuantityAKUZNumBox);
			DescriptionDbcTextBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaDescription);
			Connect (DescriptionDbcTextBox);
			ReferIntervalDescDbcTextBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaReferIntervalDesc);
			Connect (ReferIntervalDescDbcTextBox);
			LowReferIntervalValueAKUZNumBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaLowReferIntervalValue);
			Connect (LowReferIntervalValueAKUZNumBox);
			HighReferIntervalValueAKUZNumBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaHighReferIntervalValue);
			Connect (HighReferIntervalValueAKUZNumBox);
			LowReferIntervalUnitVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipLowReferIntervalUnit);
			Connect (LowReferIntervalUnitVCLibLinkBox);
			HighReferIntervalUnitVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipHighReferIntervalUnit);
			Connect (HighReferIntervalUnitVCLibLinkBox);
			ReferIntervalTypeCodeVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipReferIntervalTypeCode);
			Connect (ReferIntervalTypeCodeVCLibLinkBox);

			// The executor list shows a single value per child row: the display name reached
			// through the child's post link, matching the one designer column.
			CdaHospLabIndicPostsDbcListView.SetDataPath (new Path (CDA_HOSP_EPICRIS_LAB_INDICATOR.sicCdaHospLabIndicPosts));
			LexemList postAttributes = new LexemList ();
			postAttributes.Add (new Path (CDA_HOSP_LAB_INDIC_POST.sipPost, BaseObject.SSDisplayName));
			CdaHospLabIndicPostsDbcListView.Attributes = postAttributes;
			Connect (CdaHospLabIndicPostsDbcListView);

			// No attributes are set for the equipment list here, only its collection path.
			CdaHospLabIndicEquipsDbcListView2.SetDataPath (new Path (CDA_HOSP_EPICRIS_LAB_INDICATOR.sicCdaHospLabIndicEquips));
			Connect (CdaHospLabIndicEquipsDbcListView2);

			ResultUnitVCLibLinkBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.sipResultUnit);
			Connect (ResultUnitVCLibLinkBox);
			MaterialIdDbcTextBox.SetDataPath (CDA_HOSP_EPICRIS_LAB_INDICATOR.siaMaterialId);
			Connect (MaterialIdDbcTextBox);


		}

		private void CdaHospLabIndicPostsDbcListView_OnAdd (object sender, DbcListViewCancelEventArgs e)
		{
			// The picker shows post records without saving its list state between openings.
			StandardListFormParameters flp = new StandardListFormParameters ();
			flp.Entity = "AKUZ.POST";
			flp.SaveListState = false;
			// Worker name and speciality name are fetched together with each post.
			PathsCollection postFetchA = new PathsCollection ();
			postFetchA.Add (new Path (POST.sipWorker, WORKER.siaFIO));
			postFetchA.Add (new Path (RESOURCE.sipSpeciality, SPECIALITY.siaName));
			flp.FetchAttributes = postFetchA;
			QueryResult qr = OpenListProcess.OpenListModalMultiSelect (flp);

			// If the user selects nothing, no rows are added and the form is not marked dirty.
			if (qr.Count > 0)
			{
				// Each selected post gets its own new child; posts already in the list are not
				// checked, so picking one again adds another row.
				foreach (POST p in qr)
				{
					((CDA_HOSP_LAB_INDIC_POST)CdaHospEpicrisLabIndicator.CdaHospLabIndicPosts.AddNewChild ()).Post = p;
				}

				// Marks unsaved changes, then redraws the list so the new rows appear.
				SetDirty ();
				CdaHospLabIndicPostsDbcListView.RefreshData ();
			}
		}
	}
}
