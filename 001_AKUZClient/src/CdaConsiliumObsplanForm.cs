/*
 * Binds the three tabs of the designer layout (lab, instrumental, pathology) to the fields of the
 * form's current data object. CustomInitControls gives each date box and list view a data path,
 * tells each list view which name attribute to show for its linked entries, and then connects the
 * control to the form. The CdaConsiliumObsplan property casts DataObjectAtPath, so the form
 * expects a CDA_CONSILIUM_OBSPLAN there.
 */
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Data.Schema;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Attributes;
using PriteTra.UI.Common;
using PriteTra.UI.Dialogs;
using PriteTra.UI.FormsCollection;
using PriteTra.UI.Services;

namespace AKUZ.Client
{
    public partial class CdaConsiliumObsplanForm : AKUZDataForm
    {
        /// <summary>
        /// The direct cast throws InvalidCastException if the data object at the path is of any
        /// other type.
        /// </summary>
        private CDA_CONSILIUM_OBSPLAN CdaConsiliumObsplan
        {
            get { return (CDA_CONSILIUM_OBSPLAN)DataObjectAtPath; }
        }

        public CdaConsiliumObsplanForm()
        {
            // Creates the controls that CustomInitControls configures, so it has to run before
            // them or those fields are still null.
            InitializeComponent();
        }

        /// <summary>
        /// Every control follows the same steps. It gets its data path first. A list view then gets
        /// its shown attribute and parent path. Connect is the last step for each control.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LabResearchDateVCLibDateBox.SetDataPath(CDA_CONSILIUM_OBSPLAN.siaLabResearchDate);
            this.Connect(this.LabResearchDateVCLibDateBox);
            this.ObsplanTtn3rj4bcgLinksDbcListView.SetDataPath(CDA_CONSILIUM_OBSPLAN.sicObsplanTtn3rj4bcgLinks);
            PathsList attributes = new PathsList();
            // The path goes from each link record through its referenced entry to that entry's
            // siaNameEHR, which fills the single name column.
            attributes.Add(new Path(new ILexem[] { OBSPLAN_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaNameEHR }));
            this.ObsplanTtn3rj4bcgLinksDbcListView.Attributes = attributes;
            this.ObsplanTtn3rj4bcgLinksDbcListView.ParentPath = new Path(OBSPLAN_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg);
            this.Connect(this.ObsplanTtn3rj4bcgLinksDbcListView);
            // This call wraps the member in a Path, while the other calls pass the member
            // directly; both forms are used here.
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.SetDataPath(new Path(CDA_CONSILIUM_OBSPLAN.sicLabObsplan5p7qt9v2nbLinks));
            // A new PathsList is built for each list view, so no two views are given the same list
            // object.
            attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR }));
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.Attributes = attributes;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.ParentPath = new Path(OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(this.LabObsplan5p7qt9v2nbLinksVcLibListView);
            this.InstrResearchDateVcLibDateBox.SetDataPath(CDA_CONSILIUM_OBSPLAN.siaInstrResearchDate);
            this.Connect(this.InstrResearchDateVcLibDateBox);
            this.ObsplanQbreemvdruLinksVcLibListView.SetDataPath(CDA_CONSILIUM_OBSPLAN.sicObsplanQbreemvdruLinks);
            attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { OBSPLAN_QBREEMVDRU_LINK.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR }));
            this.ObsplanQbreemvdruLinksVcLibListView.Attributes = attributes;
            this.ObsplanQbreemvdruLinksVcLibListView.ParentPath = new Path(OBSPLAN_QBREEMVDRU_LINK.sipEhrRusQbreemvdru);
            this.Connect(this.ObsplanQbreemvdruLinksVcLibListView);
            // Uses the same link reference and name path as the lab list; only the collection on
            // the data object differs.
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.SetDataPath(CDA_CONSILIUM_OBSPLAN.sicInstrObsplan5p7qt9v2nbLinks);
            attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR }));
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.Attributes = attributes;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.ParentPath = new Path(OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(this.InstrObsplan5p7qt9v2nbLinksVcLibListView);
            // The pathology tab has only a date box and one list, with no 1080 list.
            this.PatResearchDateVcLibDateBox.SetDataPath(CDA_CONSILIUM_OBSPLAN.siaPatResearchDate);
            this.Connect(this.PatResearchDateVcLibDateBox);
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.SetDataPath(new Path(CDA_CONSILIUM_OBSPLAN.sicPatObsplan5p7qt9v2nbLinks));
            attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR }));
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.Attributes = attributes;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.ParentPath = new Path(OBSPLAN_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(this.PatObsplan5p7qt9v2nbLinksVcLibListView);
        }
    }
}
