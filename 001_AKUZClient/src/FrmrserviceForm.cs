/*
 * Edits an FRMR_service entity through a numeric code box and a link box to an EHR_RUS_B3VF35HG9R
 * record. When the linked record changes, the edit handler copies the record's IdEHR into the Code
 * attribute, or clears Code when the link is emptied. It then refreshes the controls so the code
 * box shows the new value.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Configured user control for <see cref = "AKUZ.Entities.FRMR_service" /> object.
    /// </summary>
    public partial class FrmrserviceForm : AKUZDataForm
    {
        
        #region Constructors

        /// <summary>
        /// Insance constructor
        /// </summary>
        public FrmrserviceForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes all controls with objects
        /// </summary>
        protected override void CustomInitControls()
        {
            CodeAKUZNumBox.SetDataPath(AKUZ.Entities.FRMR_service.siaCode);
            Connect(CodeAKUZNumBox);
            EhrRusB3VF35HG9RVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_service.sipEhrRusB3VF35HG9R);
            // Requests IdEHR for the linked record, which the OnEdited handler reads to fill Code.
            EhrRusB3VF35HG9RVCLibLinkBox.FetchAttributes = new PathsCollection { new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_B3VF35HG9R.siaIdEHR) };
            Connect(EhrRusB3VF35HG9RVCLibLinkBox);
        }

        private void EhrRusB3VF35HG9RVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Both casts are hard casts: a sender that is not a VCLibLinkBox, or a linked value of
            // another type, throws InvalidCastException.
            VCLibLinkBox EhrRusVCLibLinkBox = (VCLibLinkBox) sender;
            EHR.Entities.EHR_RUS_B3VF35HG9R ehr = (EHR.Entities.EHR_RUS_B3VF35HG9R)(object)Frmrservice.GetAttribute(EhrRusVCLibLinkBox.DataPath);
            if (ehr == null)
                Frmrservice.SetAttribute(AKUZ.Entities.FRMR_service.siaCode, null);
            else
                Frmrservice.Code.Value = ehr.IdEHR.Value;
            RefreshData();
        }

        #endregion
        
    }   // class FrmrserviceForm
    
}   // namespace AKUZ.Client
