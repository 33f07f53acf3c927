/*
 * Binds a MNN_MKB_LINK record to three controls: CustomInitControls gives each one a data path on
 * the entity and registers it with Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
    public partial class MnnMkbLinkForm : PHARMDataForm
    {
        #region свойства
        private MNN_MKB_LINK MnnMkbLink
        {
            get { return (MNN_MKB_LINK)DataObjectAtPath; }
        }
        #endregion

        #region методы
        public MnnMkbLinkForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The designer sets this link box ForceReadOnly, so the linked value is shown here
            // rather than chosen.
            CMnnVCLibLinkBox.SetDataPath(MNN_MKB_LINK.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            MkbDbcTextBox.SetDataPath(MNN_MKB_LINK.siaMkb);
            Connect(MkbDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(MNN_MKB_LINK.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);
        }
        #endregion
    }
}
