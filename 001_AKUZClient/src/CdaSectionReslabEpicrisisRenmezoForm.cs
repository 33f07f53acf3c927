/*
 * Binds the list view to the section's collection of epicrisis lab-research entries in
 * CustomInitControls, then registers it with Connect.
 */
using System.Windows.Forms;

using PriteTra.Entities.Administration;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Common;
using VCLib.WinForms;
using VCLib.Personalization;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionReslabEpicrisisRenmezoForm :AKUZDataForm
    {
        public CdaSectionReslabEpicrisisRenmezoForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
          
            CdaLabResearchEpicrisisAkeneosVcLibListView.SetDataPath(new Path( CDA_SECTION_RESLAB_EPICRISIS_RENMEZO.sicCdaLabResearchEpicrisisAkeneos));

            // The two attribute paths follow the order of the designer's two columns: groups
            // count, then common conclusion.
            CdaLabResearchEpicrisisAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.siaGroupsCount),
                new Path(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.siaCommonConclusion));

           this.Connect(CdaLabResearchEpicrisisAkeneosVcLibListView);
        }

     
    }
}
