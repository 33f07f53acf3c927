/*
 * Shows a checkbox for whether allergic reactions exist and a list of CDA_ALL_ALLERGIC_REACTION
 * items, both bound in CustomInitControls. Double-clicking the list opens a form through
 * OpenFormProcess.Run on a clone of the selected item. A non-null result is merged back into the
 * original, the form is marked dirty, and its data is refreshed.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;


namespace AKUZ.Client
{
	public partial class CdaSectionAllMedicinalPrescriptionsForm : AKUZDataForm
	{
        private CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS CdaSectionAllMedicinalPrescriptions { get { return (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)DataObjectAtPath; } }
        public CdaSectionAllMedicinalPrescriptionsForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.IsAllergicReactionsExistsDbcCheckBox.SetDataPath(CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS.siaIsAllergicReactionsExists);
            this.Connect(this.IsAllergicReactionsExistsDbcCheckBox);

            // The collection member is wrapped in a new Path, while the checkbox takes its member
            // directly.
            this.CdaAllAllergicReactionsDbcListView2.SetDataPath(new Path(CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS.sicCdaAllAllergicReactions));
            this.Connect(this.CdaAllAllergicReactionsDbcListView2);
        }

        private void VimisInnerDiagnosissDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            CDA_ALL_ALLERGIC_REACTION cdaAllAllergicReaction = this.CdaAllAllergicReactionsDbcListView2.SelectedObject as CDA_ALL_ALLERGIC_REACTION;
            if (cdaAllAllergicReaction == null)
                return;
            // Editing a copy keeps the listed item unchanged unless Run returns a non-null object;
            // that object is then merged in Overwrite mode.
            CDA_ALL_ALLERGIC_REACTION cloneAllergicReaction = cdaAllAllergicReaction.Clone() as CDA_ALL_ALLERGIC_REACTION;
            cloneAllergicReaction = PriteTra.Processes.UI.OpenFormProcess.Run(cloneAllergicReaction, true, null, this, null) as CDA_ALL_ALLERGIC_REACTION;

            if (cloneAllergicReaction != null)
            {
                cdaAllAllergicReaction.MergeFrom(
                    cloneAllergicReaction,
                    MergeOverwriteMode.Overwrite,
                    null);
                this.SetDirty();

                this.RefreshData();

            }



        }
	}
}
