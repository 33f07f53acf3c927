/*
 * Shows and adds diagnoses in the CdaDgnAkeneos collection of a CDA_SECTION_DGN_RENMEZO entity.
 * The list view is bound to that collection, and each row's name is read through a link on the
 * item. To add a diagnosis, the handler clones the section and adds a new item to the clone. It
 * then opens that item in a form. Only a non-null result merges the clone back into the live
 * section, marks the form dirty and refreshes it. A null result discards the clone.
 */
namespace AKUZ.Client
{
    public partial class CdaSectionDgnRenmezoForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionDgn
        {
            get { return (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO) DataObjectAtPath; }
        }
        
        public CdaSectionDgnRenmezoForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DgnValidityDegreeVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos);
            // Each row reads a two-step path: from the diagnosis item through its
            // sipEhrRusApke6ar2v5 link to that entity's NameEHR. This fills the single column
            // defined in the designer.
            DgnValidityDegreeVcLibListView.Attributes = new PriteTra.Expression.PathsList(
                new PriteTra.Expression.Path(
                    new PriteTra.Expression.ILexem[]
                    {
                        AKUZ.Entities.CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5,
                        EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR
                    }
                )
            );
            this.Connect(DgnValidityDegreeVcLibListView);
        }
        
        /// <summary>
        /// Both branches work on a clone, so the live section stays unchanged unless the opened
        /// form returns an object.
        /// </summary>
        private void DgnValidityDegreeVcLibListView_OnAdd(
            object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // Inside a CdaConsultationProtocolRenmezoForm the new item is a CDA_FINAL_DGN_RENMEZO
            // with DgnType 0; elsewhere it is a CDA_DGN_COMMON_RENMEZO.
            if (Owner is AKUZ.Client.CdaConsultationProtocolRenmezoForm)
            {
                AKUZ.Entities.CDA_SECTION_DGN_RENMEZO cloneCDA_SECTION_DGN_RENMEZO
                = (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)CdaSectionDgn.Clone();
                // The new item is created in the clone's Apartment. It is added to the clone's
                // collection before the form opens, so it is edited in its place within the clone.
                AKUZ.Entities.CDA_FINAL_DGN_RENMEZO newCDA_FINAL_DGN_RENMEZO
                    = cloneCDA_SECTION_DGN_RENMEZO.Apartment
                        .GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true)
                    as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
                cloneCDA_SECTION_DGN_RENMEZO.CdaDgnAkeneos.AddChild(
                    newCDA_FINAL_DGN_RENMEZO);
                // DgnType is set to 0 only in this branch, before the form shows the item.
                newCDA_FINAL_DGN_RENMEZO.DgnType.Value = 0;
                // The as-cast yields null if Run returns null or an object of another type, and
                // either case skips the merge.
                newCDA_FINAL_DGN_RENMEZO = PriteTra.Processes.UI.OpenFormProcess.Run(
                        newCDA_FINAL_DGN_RENMEZO, true, Context, this,
                        new PriteTra.Expression.Path(
                            AKUZ.Entities.CDA_SECTION_DGN_RENMEZO
                                .sicCdaDgnAkeneos))
                    as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
                if (newCDA_FINAL_DGN_RENMEZO != null)
                {
                    // Overwrite mode copies the clone, including the new item, into the live
                    // section. SetDirty and RefreshData then mark the change and redraw the list.
                    CdaSectionDgn.MergeFrom(cloneCDA_SECTION_DGN_RENMEZO,
                        PriteTra.Common.MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Same steps as above, but the new item is a CDA_DGN_COMMON_RENMEZO and no DgnType
                // is set.
                AKUZ.Entities.CDA_SECTION_DGN_RENMEZO cloneCDA_SECTION_DGN_RENMEZO
                = (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)CdaSectionDgn.Clone();
                AKUZ.Entities.CDA_DGN_COMMON_RENMEZO newCDA_FINAL_DGN_RENMEZO
                    = cloneCDA_SECTION_DGN_RENMEZO.Apartment
                        .GetInstance("AKUZ.CDA_DGN_COMMON_RENMEZO", true)
                    as AKUZ.Entities.CDA_DGN_COMMON_RENMEZO;
                cloneCDA_SECTION_DGN_RENMEZO.CdaDgnAkeneos.AddChild(
                    newCDA_FINAL_DGN_RENMEZO);
                newCDA_FINAL_DGN_RENMEZO = PriteTra.Processes.UI.OpenFormProcess.Run(
                        newCDA_FINAL_DGN_RENMEZO, true, Context, this,
                        new PriteTra.Expression.Path(
                            AKUZ.Entities.CDA_SECTION_DGN_RENMEZO
                                .sicCdaDgnAkeneos))
                    as AKUZ.Entities.CDA_DGN_COMMON_RENMEZO;
                // A null result leaves the live section untouched, and the clone is dropped.
                if (newCDA_FINAL_DGN_RENMEZO != null)
                {
                    CdaSectionDgn.MergeFrom(cloneCDA_SECTION_DGN_RENMEZO,
                        PriteTra.Common.MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}
