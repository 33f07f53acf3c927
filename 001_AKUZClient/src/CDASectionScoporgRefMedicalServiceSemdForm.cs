/*
 * Binds the section form's controls to paths on the edited section object: a type picker, a
 * division picker, a child-record list and a medical-organisation picker. The list's add handler
 * edits a clone of the section and merges it back only when the child form returns a new child.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Client.UI;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Controls.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Exceptions;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using CDASectionScoporgRefMedicalServiceSemd = AKUZ.Entities.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD;
using CDAScoporgRefMedicalServiceSemd = AKUZ.Entities.CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD;

namespace AKUZ.Client
{
	public partial class CdaSectionScoporgRefMedicalServiceSemdForm : AKUZDataForm
	{
		#region Свойства

		private CDASectionScoporgRefMedicalServiceSemd CdaSectionScoporgRefMedicalServiceSemd
		{
			get { return (CDASectionScoporgRefMedicalServiceSemd)DataObjectAtPath; }
		}
        
		#endregion Свойства

		#region Конструкторы

		public CdaSectionScoporgRefMedicalServiceSemdForm()
		{
			InitializeComponent();
		}

		#endregion  Конструкторы
  
		#region Методы

		protected override void CustomInitControls()
		{
			EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDASectionScoporgRefMedicalServiceSemd.sipEhrRusUfv619e3su);
			Connect(EhrRusUfv619e3suVCLibLinkBox);

			DivisionVCLibLinkBox.SetDataPath(CDASectionScoporgRefMedicalServiceSemd.sipDivision);
			var divFetchAttributes = new PathsCollection();
			// Fetch the division's branch and its main-organisation attributes along with the
			// selected division, so they arrive without a separate load.
			divFetchAttributes.GetCollection(new Path(new[]{DIVISION.sipBranch, BRANCH.sipLpuMain}))
				.Add(CDARequiredAttribrutes.GetRequiredAttributesOfLpuMain());
			DivisionVCLibLinkBox.FetchAttributes = divFetchAttributes;
				
			Connect(DivisionVCLibLinkBox);

			CdaScoporgRefMedicalServiceSemdsDbcListView2.SetDataPath(new Path(CDASectionScoporgRefMedicalServiceSemd.sicCdaScoporgRefMedicalServiceSemds));
			Connect(CdaScoporgRefMedicalServiceSemdsDbcListView2);

			lpuMainLibLinkBox.SetDataPath(CDASectionScoporgRefMedicalServiceSemd.sipLpuMain);
			// Or-criteria: show organisations with no removal date, or one on or after today's
			// date with the time stripped, so those removed today still appear.
			var lpuMainHiddenFilter = new Criteria(ConditionType.Or);
			lpuMainHiddenFilter.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(null)));
			lpuMainHiddenFilter.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(LocalConfiguration.GetDateTime().Date),
				CriterionOperator.GreaterOrEqual));

			lpuMainLibLinkBox.HiddenFilter = lpuMainHiddenFilter;
			Connect(lpuMainLibLinkBox);
		}

		private void CdaScoporgRefMedicalServiceSemdsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            // Work on a clone so a cancelled child form leaves the bound section and its list
            // unchanged.
            CDASectionScoporgRefMedicalServiceSemd clone = (CDASectionScoporgRefMedicalServiceSemd) CdaSectionScoporgRefMedicalServiceSemd.Clone();
			object newObj = OpenFormProcess.Run((CDAScoporgRefMedicalServiceSemd)clone.CdaScoporgRefMedicalServiceSemds.AddNewChild(), true, null, this, null);
			// A null or differently typed result discards the clone with its added child.
			if (newObj is CDAScoporgRefMedicalServiceSemd)
			{
			    // Overwrite-merge copies the clone, new child included, back into the bound
			    // section; SetDirty and RefreshData then mark it changed and redraw the list.
			    CdaSectionScoporgRefMedicalServiceSemd.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		#endregion  Методы
	}
}
