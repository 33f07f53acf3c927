/*
 * Binds the controls of an autopsy result section to members of
 * CDA_SECTION_AUTOPSYRESINFO_AUTOPSY. InitializeComponent builds one link box and three list
 * views, then the CustomInitControls override gives each of those four a data path and passes it
 * to Connect, while the four labels remain static text.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.Controls.ObjectList;
using VCLib.WinForms.Controls;
using AKUZ.Common.Dto;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class CdaSectionAutopsyresinfoAutopsyForm : AKUZDataForm
    {
        /// <summary>
        /// Основная сущность, связанная с данной формой.
        /// </summary>
        private CDA_SECTION_AUTOPSYRESINFO_AUTOPSY CdaSectionAutopsyresinfoAutopsy
        { get { return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)DataObjectAtPath; } }

        public CdaSectionAutopsyresinfoAutopsyForm()
        {
            // CustomInitControls reads the link box and list view fields created here, and they
            // are null until this call.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
                      
            // The link box takes an sip-prefixed path, while the three list views below take
            // sic-prefixed ones. Each binding sets the path before Connect.
            SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_AUTOPSY.sipSopostZaklyuchKlinichDiagnPato);
            Connect(SopostZaklyuchKlinichDiagnPatoVCLibLinkBox);
            
            CdaDefektDogAutopsyDbcListView2.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_AUTOPSY.sicCdaDefektDogAutopsy);
            Connect(CdaDefektDogAutopsyDbcListView2);
            
            CdaDefektGosAutopsyDbcListView2.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_AUTOPSY.sicCdaDefektGosAutopsy);
            Connect(CdaDefektGosAutopsyDbcListView2);
            
            CdaPrichinSmAutopsyDbcListView2.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_AUTOPSY.sicCdaPrichinSmAutopsy);
            Connect(CdaPrichinSmAutopsyDbcListView2);
            
           
        }

    }
}
