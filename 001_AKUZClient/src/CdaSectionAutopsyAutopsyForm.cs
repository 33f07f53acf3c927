/*
 * Binds the editing controls of an autopsy section to members of the CDA_SECTION_AUTOPSY_AUTOPSY
 * entity this form shows. InitializeComponent builds the controls, then the CustomInitControls
 * override gives two list views and two text boxes a data path each and passes each to Connect;
 * the labels stay unbound.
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
    public partial class CdaSectionAutopsyAutopsyForm : AKUZDataForm
    {
        /// <summary>
        /// Основная сущность, связанная с данной формой.
        /// </summary>
        private CDA_SECTION_AUTOPSY_AUTOPSY CdaSectionAutopsyAutopsy
        { get { return (CDA_SECTION_AUTOPSY_AUTOPSY)DataObjectAtPath; } }

        public CdaSectionAutopsyAutopsyForm()
        {
            // CustomInitControls reads the control fields created here, and they are null until
            // this call.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
                      
            // Each of the four bindings sets the data path first and then calls Connect.
            CdaVzyatiMatAutopsyDbcListView2.SetDataPath(CDA_SECTION_AUTOPSY_AUTOPSY.sicCdaVzyatiMatAutopsy);
            Connect(CdaVzyatiMatAutopsyDbcListView2);
            
            RezuljtGistolIsRezuljtatDbcTextBox.SetDataPath(CDA_SECTION_AUTOPSY_AUTOPSY.siaRezuljtGistolIsRezuljtat);
            Connect(RezuljtGistolIsRezuljtatDbcTextBox);
            
            RezuljtVipolnDoRezuljtatDbcTextBox.SetDataPath(CDA_SECTION_AUTOPSY_AUTOPSY.siaRezuljtVipolnDoRezuljtat);
            Connect(RezuljtVipolnDoRezuljtatDbcTextBox);
            
            CdaDopolnIssAutopsyDbcListView2.SetDataPath(CDA_SECTION_AUTOPSY_AUTOPSY.sicCdaDopolnIssAutopsy);
            Connect(CdaDopolnIssAutopsyDbcListView2);
            
           
        }

    }
}
