/*
 * Binds one consilium-decision data object, taken from the form's current data path, to a
 * multiline decision text box, two link boxes and two list views that each hold a collection of
 * link objects. CustomInitControls gives every control its data path and then connects it to the
 * form; each list view also gets the path used to show a row's name. Double-clicking a list row
 * opens an edit form on a clone of the selected link object, and only a non-null result is merged
 * back into the original, after which the form is marked dirty and redrawn.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaConsiliumConsiliumdecisionForm : AKUZDataForm
    {

        #region Свойства

        /// <summary>
        /// Typed view of the form's data object; the cast throws InvalidCastException if
        /// DataObjectAtPath holds another type, while null passes through as null.
        /// </summary>
        private CDA_CONSILIUM_CONSILIUMDECISION CdaConsiliumConsiliumdecision
        {
            get
            {
                return (CDA_CONSILIUM_CONSILIUMDECISION)this.DataObjectAtPath;
            }
        }

        #endregion Свойства

        /// <summary>
        /// Создает новый экземпляр класса CdaConsiliumConsiliumdecisionForm.
        /// </summary>
        public CdaConsiliumConsiliumdecisionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For each control the data path is set before Connect is called, so the control is
        /// already bound to its attribute when it is connected to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Установим связанное свойство для компонента 
            this.CouncilDecisionDbcTextBox.SetDataPath
                (CDA_CONSILIUM_CONSILIUMDECISION.siaCouncilDecision);
            // Подключимся к связанному свойству компонента 
            this.Connect((IDataControl)this.CouncilDecisionDbcTextBox);


            this.EhrRusB415UBPNSDVCLibLinkBox.SetDataPath(
                CDA_CONSILIUM_CONSILIUMDECISION.sipEhrRusB415UBPNSD);
            this.Connect(this.EhrRusB415UBPNSDVCLibLinkBox);

            this.EhrRusSs3i4pcelvVcLibLinkBox.SetDataPath(
                CDA_CONSILIUM_CONSILIUMDECISION.sipEhrRusSs3i4pcelv);
            this.Connect(this.EhrRusSs3i4pcelvVcLibLinkBox);

            // The list view is bound to the decision's first link collection; Attributes goes from
            // each link through its referenced object to that object's name, which fills the
            // single column.
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.SetDataPath(
                CDA_CONSILIUM_CONSILIUMDECISION.sicConsiliumConsiliumdecisionObmjmf98tuLinks);
            (this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView).Attributes =
                new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(
                CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK.sipEhrRusObmjmf98tu,
                    EHR_RUS_OBMJMF98TU.siaNameEHR));
            // ParentPath is the link's reference to its linked object, the same first step that
            // the Attributes path takes.
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.ParentPath =
                new PriteTra.Expression.Path(
                    CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK.sipEhrRusObmjmf98tu);
            this.Connect(this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView);
            // The second link collection is wired the same way, with its own link type and
            // referenced type.
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.SetDataPath(
                CDA_CONSILIUM_CONSILIUMDECISION.sicConsiliumConsiliumdecisionPaeg4bvnefLinks);
            (this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView).Attributes =
                new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(
                CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK.sipEhrRusPaeg4bvnef,
                    EHR_RUS_PAEG4BVNEF.siaNameEHR));
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.ParentPath =
                new PriteTra.Expression.Path(
                    CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK.sipEhrRusPaeg4bvnef);
            this.Connect(this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView);
        }

        private void ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView_MouseDoubleClick
            (object sender, MouseEventArgs e)
        {
            // The row the user double-clicked is read as the link type this list holds.
            CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK linkListObject =
                this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.SelectedObject
                as CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK;
            // The edit form works on a clone, so the original link changes only through MergeFrom
            // below.
            CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK newListObject =
                linkListObject.Clone() as CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK;
            // A null result leaves the original link and the form's dirty state untouched.
            newListObject = OpenFormProcess.Run(newListObject, true, null, this, null)
                as CONSILIUM_CONSILIUMDECISION_OBMJMF98TU_LINK;
            if (newListObject != null)
            {
                // The edited values are copied back into the object that is already in the
                // collection, and it is not replaced, so the list keeps the same item.
                linkListObject.MergeFrom(newListObject);
                // SetDirty marks the form as changed, and RefreshData then redraws the controls
                // from the updated data.
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// This handler follows the same clone, edit and merge steps for the second link
        /// collection.
        /// </summary>
        private void ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView_MouseDoubleClick
            (object sender, MouseEventArgs e)
        {
            CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK linkListObject =
                this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.SelectedObject
                as CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK;
            CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK newListObject =
                linkListObject.Clone() as CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK;
            newListObject = OpenFormProcess.Run(newListObject, true, null, this, null)
                as CONSILIUM_CONSILIUMDECISION_PAEG4BVNEF_LINK;
            if (newListObject != null)
            {
                linkListObject.MergeFrom(newListObject);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
