/*
 * Edits one CDA_CLINICAL_SCALE_PARAMETER record in a data form: the designer builds the labels, a
 * date box and a link box, and CustomInitControls binds each editor to its field by data path and
 * then hands it to Connect.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaClinicalScaleParameterForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if DataObjectAtPath holds a different type, and
        /// yields null if it is null.
        /// </summary>
        private CDA_CLINICAL_SCALE_PARAMETER CdaClinicalScaleParameter { get { return (CDA_CLINICAL_SCALE_PARAMETER)DataObjectAtPath; } }
        
        #region Инициализация и диструкция
        public CdaClinicalScaleParameterForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DateMeasureVCLibDateBox.SetDataPath(CDA_CLINICAL_SCALE_PARAMETER.siaDateMeasure);
            Connect(DateMeasureVCLibDateBox);

            EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_PARAMETER.sipEhrRusR5BNFBVEJD);
            Connect(EhrRusR5BNFBVEJDVCLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container may stay null, so it is disposed only when present, while
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
