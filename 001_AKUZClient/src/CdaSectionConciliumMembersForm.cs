/*
 * Lists the sicCdaConciliumMembers collection of a CDA_SECTION_CONCILIUM_MEMBERS object as
 * CDA_CONCILIUM_MEMBER rows in a three-column list view. CustomInitControls sets the collection
 * path, then the column attributes, then calls Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Addins;
using VCLib.Entities;
using VCLib.WinForms.StandardControls;
using System.Resources;
using System.IO;

namespace AKUZ.Client
{
    public partial class CdaSectionConciliumMembersForm : AKUZDataForm
    {
        CDA_SECTION_CONCILIUM_MEMBERS CdaSectionConciliumMembers => (CDA_SECTION_CONCILIUM_MEMBERS)DataObjectAtPath;
        
        public CdaSectionConciliumMembersForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaConciliumMembersVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_CONCILIUM_MEMBERS.sicCdaConciliumMembers));
            // The three paths match, in count and order, the designer columns ФИО, Роль and
            // Специальность. The first and third paths both go from the member's sipPost through
            // POST, ending at WORKER.siaFIO or at the EHR_RUS_7PJSAM6GJM name.
            CdaConciliumMembersVcLibListView.Attributes = new PriteTra.Expression.PathsList
                (new PriteTra.Expression.Path(CDA_CONCILIUM_MEMBER.sipPost, POST.sipWorker, WORKER.siaFIO),
                new PriteTra.Expression.Path(CDA_CONCILIUM_MEMBER.sipEhrRusRl682),
                new PriteTra.Expression.Path(CDA_CONCILIUM_MEMBER.sipPost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR));
            Connect(CdaConciliumMembersVcLibListView);
        }
    }
}
