/*
 * Binds the fields of the medical-exam-stage document to this form's controls, reading the
 * document by casting DataObjectAtPath. CustomInitControls gives each control its attribute path
 * and then passes it to Connect. The three list views show child collections, and their Attributes
 * lists define the column values. Double-clicking a list row edits a clone of the selected child
 * in a separate form. Only a non-null result is merged back into the original, after which the
 * form is marked dirty and refreshed.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма документа "Этап диспансеризации или профилактического медицинского 
    /// осмотра"
    /// </summary>
    public partial class CdaMedexaminfoDsipandpmoForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Этап диспансеризации или профилактического медицинского осмотра
        /// </summary>
        private CDA_MEDEXAMINFO_DSIPANDPMO CdaMedexaminfoDsipandpmo { get { return (CDA_MEDEXAMINFO_DSIPANDPMO)DataObjectAtPath; } }

        #endregion Properties

        #region Constructor

        public CdaMedexaminfoDsipandpmoForm()
        {
            // Creates and lays out the controls; the bound fields stay null until this runs, so
            // CustomInitControls can only use them afterwards.
            InitializeComponent();
        }

        #endregion Constructor

        #region Custom Methods

        protected override void CustomInitControls()
        {
            #region Организовать подключения полей документа к элементам управлениям формы

            // Each binding follows the same order: set the data path first, then call Connect with
            // the configured control.
            EhrRusP6NDSKTKOBVcLibLinkBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.sipEhrRusP6NDSKTKOB);
            Connect(EhrRusP6NDSKTKOBVcLibLinkBox);

            EhrRusC44006VcLibLinkBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.sipEhrRusC44006);
            Connect(EhrRusC44006VcLibLinkBox);

            ConductDateVCLibDateBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.siaConductDate);
            Connect(ConductDateVCLibDateBox);

            // Both this box and the date box above are bound to siaConductDate. The designer
            // formats this one as "HH:mm" with no button, so the two boxes edit the date and the
            // time of one value.
            ConductTimeDateBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.siaConductDate);
            Connect(ConductTimeDateBox);

            IsMedIndicationIdentifiedDbcCheckBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.siaIsMedIndicationIdentified);
            Connect(IsMedIndicationIdentifiedDbcCheckBox);


            ProcServicesDsipsDbcListView.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.sicProcServicesDsips);
            // The entries map in order to the two designer columns. The first is a two-step Path
            // that reads siaNameEHR from the linked EHR_RUS_5P7QT9V2NB object, and the second is
            // the service date.
            ProcServicesDsipsDbcListView.Attributes = new PathsList {
                new Path(
                    PROC_SERVICES_DSIP.sipEhrRus5p7qt9v2nb,
                    EHR_RUS_5P7QT9V2NB.siaNameEHR),
                PROC_SERVICES_DSIP.siaServiceDate
                };
            Connect(ProcServicesDsipsDbcListView);


            IsPathologicalConditionDbcCheckBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.siaIsPathologicalCondition);
            Connect(IsPathologicalConditionDbcCheckBox);

            CdaMedexaminfoMkbLinksVcLibListView.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.sicCdaMedexaminfoMkbLinks);
            // There is one attribute for the single designer column.
            CdaMedexaminfoMkbLinksVcLibListView.Attributes = new PathsList {
                    CDA_MEDEXAMINFO_MKB_LINK.siaMkbDescription
                };
            Connect(CdaMedexaminfoMkbLinksVcLibListView);

            IsMedRefIssuedDbcCheckBox.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.siaIsMedRefIssued);
            Connect(IsMedRefIssuedDbcCheckBox);

            CdaMedexaminfoDirectionsVcLibListView.SetDataPath(CDA_MEDEXAMINFO_DSIPANDPMO.sicCdaMedexaminfoDirections);
            // The only column shows the name read through the linked EHR_RUS_UFV619E3SU object.
            CdaMedexaminfoDirectionsVcLibListView.Attributes = new PathsList {
                new Path(
                    CDA_MEDEXAMINFO_DIRECTION.sipEhrRusUfv619e3su,
                    EHR_RUS_UFV619E3SU.siaNameEHR) };
            Connect(CdaMedexaminfoDirectionsVcLibListView);

            #endregion
        }

        #endregion Custom Methods

        #region Events

        private void ProcServicesDsipsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Returns with no change when no row is selected or the selection is not a
            // PROC_SERVICES_DSIP.
            PROC_SERVICES_DSIP obj = ProcServicesDsipsDbcListView.SelectedObject as PROC_SERVICES_DSIP;
            if (obj == null) return;
            // The editor works on a clone, so the object in the collection stays unchanged
            // whenever Run returns null.
            PROC_SERVICES_DSIP objCopy = obj.Clone() as PROC_SERVICES_DSIP;
            objCopy = OpenFormProcess.Run(objCopy, true, null, this) as PROC_SERVICES_DSIP;
            if (objCopy != null)
            {
                // Overwrite copies the edited values onto the existing instance, so the collection
                // keeps that same object. SetDirty then records the unsaved change, and
                // RefreshData redraws the list.
                obj.MergeFrom(objCopy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        private void CdaMedexaminfoMkbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the same clone, edit and merge flow as the services list, applied to the
            // pathology rows.
            CDA_MEDEXAMINFO_MKB_LINK obj = CdaMedexaminfoMkbLinksVcLibListView.SelectedObject as CDA_MEDEXAMINFO_MKB_LINK;
            if (obj == null) return;
            CDA_MEDEXAMINFO_MKB_LINK objCopy = obj.Clone() as CDA_MEDEXAMINFO_MKB_LINK;
            objCopy = OpenFormProcess.Run(objCopy, true, null, this) as CDA_MEDEXAMINFO_MKB_LINK;
            if (objCopy != null)
            {
                obj.MergeFrom(objCopy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        private void CdaMedexaminfoDirectionsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the same clone, edit and merge flow again, applied to the issued-direction
            // rows.
            CDA_MEDEXAMINFO_DIRECTION obj = CdaMedexaminfoDirectionsVcLibListView.SelectedObject as CDA_MEDEXAMINFO_DIRECTION;
            if (obj == null) return;
            CDA_MEDEXAMINFO_DIRECTION objCopy = obj.Clone() as CDA_MEDEXAMINFO_DIRECTION;
            objCopy = OpenFormProcess.Run(objCopy, true, null, this) as CDA_MEDEXAMINFO_DIRECTION;
            if (objCopy != null)
            {
                obj.MergeFrom(objCopy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        #endregion Events
    }
}
