/*
 * Edits a link between an electronic-queue web host and a medical organisation, with the secret
 * code stored on the link. Each control is bound to its path on the edited object and then
 * registered with Connect.
 */
using System.Windows.Forms;

using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;

using VCLib.Entities;
using VCLib.WinForms.Controls;

#pragma warning disable 1591

namespace AKUZ.Client
{
    public partial class EqueueWebHostLpuMainLinkForm : AKUZDataForm
    {
        #region Props

        /// <summary>Получить объект из пути по данным</summary>
        private AKUZ.Entities.EQUEUE_WEB_HOST_LPU_MAIN_LINK
            EqueueWebHostLpuMainLink { get { return (AKUZ.Entities.EQUEUE_WEB_HOST_LPU_MAIN_LINK)DataObjectAtPath; } }

        #endregion

        #region Constructors

        public EqueueWebHostLpuMainLinkForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {

            ///////////////////////////////////////////////
            // SecretCode
            ///////////////////////////////////////////////
            
            SecretCodeDbcTextBox.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST_LPU_MAIN_LINK.siaSecretCode);
            // The secret code is bound like any other text attribute of the link.
            Connect(SecretCodeDbcTextBox as IDataControl);     
        
            ///////////////////////////////////////////////
            // EqueueWebHost 
            ///////////////////////////////////////////////

            EqueueWebHostVCLibLinkBox.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipEqueueWebHost);
            // The designer sets ForceReadOnly on this box, so the web host is shown here but
            // cannot be changed.
            Connect(EqueueWebHostVCLibLinkBox as IDataControl);

            ///////////////////////////////////////////////
            // LpuMain 
            ///////////////////////////////////////////////

            LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain);
            
            // The organisation box has no filter or fetch attributes set here, unlike the web host
            // box.
            Connect(LpuMainVCLibLinkBox as IDataControl);
        }  

        #endregion
    }
}
