/*
 * Binds a histological-blocks list view and a link box to the form's CDA_TYPE_OF_PAINT object, and
 * adds new blocks through a separately opened form. CustomInitControls sets each control's data
 * path, the list's add, open and delete permissions and the link box's fetched attributes before
 * the matching Connect call. The add handler works on a clone, so the bound object changes only
 * when the opened form returns a CDA_HISTOLOGICAL_BLOCK.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using System.Windows.Forms;

    public partial class CdaTypeOfPaintForm : AKUZDataForm
    {
        private CDA_TYPE_OF_PAINT CdaTypeOfPaint
        {
            get
            {
                return (CDA_TYPE_OF_PAINT)this.DataObjectAtPath;
            }
        }

        public CdaTypeOfPaintForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaHistologicalBlocksDbcListView2.SetDataPath(new Path(CDA_TYPE_OF_PAINT.sicCdaHistologicalBlocks));
            CdaHistologicalBlocksDbcListView2.CanAddObjects = true;
            CdaHistologicalBlocksDbcListView2.CanOpenObjects = true;
            CdaHistologicalBlocksDbcListView2.CanDeleteObjects = true;
            Connect(CdaHistologicalBlocksDbcListView2);
            EhrRusA5TOC815RSVCLibLinkBox.SetDataPath(CDA_TYPE_OF_PAINT.sipEhrRusA5TOC815RS);
            // A new collection naming siaIdEHR and siaNameEHR as the attributes for the link box
            // to fetch.
            EhrRusA5TOC815RSVCLibLinkBox.FetchAttributes = new PathsCollection();
            EhrRusA5TOC815RSVCLibLinkBox.FetchAttributes.Add(EHR_RUS_A5TOC815RS.siaIdEHR);
            EhrRusA5TOC815RSVCLibLinkBox.FetchAttributes.Add(EHR_RUS_A5TOC815RS.siaNameEHR);
            Connect(EhrRusA5TOC815RSVCLibLinkBox);
        }

        private void CdaHistologicalBlocksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child is added to a clone, so when Run returns anything but a
            // CDA_HISTOLOGICAL_BLOCK the clone is dropped and this object's blocks stay unchanged.
            CDA_TYPE_OF_PAINT newCdaTypeOfPaint = this.CdaTypeOfPaint.Clone() as CDA_TYPE_OF_PAINT;
            if (OpenFormProcess.Run(newCdaTypeOfPaint.CdaHistologicalBlocks.AddNewChild() as CDA_HISTOLOGICAL_BLOCK, true, null, this, null) is CDA_HISTOLOGICAL_BLOCK)
            {
                this.CdaTypeOfPaint.MergeFrom(newCdaTypeOfPaint);
                this.SetDirty();
                this.RefreshData();
            }
        }

    }
}
