/*
 * Binds the controls of a laboratory-parameter editing form to fields of the
 * CDA_DIC_LABORATORY_PARAMETER object the form edits. The form is built on AKUZDataForm, and its
 * CustomInitControls override does the binding. The list view shows the parameter's linker
 * collection. The link boxes, text boxes and combo box each map to one field of the parameter.
 */
using System.Windows.Forms;

using PriteTra.Data;
using PriteTra.Common.Data;
using PriteTra.Common.Security;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaDicLaboratoryParameterForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// Typed view of the edited object: a null DataObjectAtPath comes back as null, and an
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        private CDA_DIC_LABORATORY_PARAMETER CdaDicLaboratoryParameter
        {
            get
            {
                return (CDA_DIC_LABORATORY_PARAMETER)this.DataObjectAtPath;
            }
        }
        #endregion Properties

        #region Constructors

        public CdaDicLaboratoryParameterForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Every control gets its path from SetDataPath before it is handed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaDicLaboratoryLinkersDbcListView2.SetDataPath(new Path(CDA_DIC_LABORATORY_PARAMETER.sicCdaDicLaboratoryLinkers));
            CdaDicLaboratoryLinkersDbcListView2.SmallImageList = null;
            // Only one attribute is listed, the linker's custom name, which matches the single
            // column header set up for this list view.
            CdaDicLaboratoryLinkersDbcListView2.Attributes = new PathsList { new Path(CDA_DIC_LABORATORY_LINKER.siaCustomName) };
            Connect(CdaDicLaboratoryLinkersDbcListView2);

            LaboratoryTestVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sipLaboratoryTest);
            Connect(LaboratoryTestVCLibLinkBox);

            DescriptionDbcTextBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.siaDescription);
            Connect(DescriptionDbcTextBox);

            ResultTypeDbcComboBoxTbl.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sichResultType);
            Connect(ResultTypeDbcComboBoxTbl);

            QuantityMeasureVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sipQuantityMeasure);
            Connect(QuantityMeasureVCLibLinkBox);

            ReferenceValueMaxDbcTextBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.siaReferenceValueMax);
            Connect(ReferenceValueMaxDbcTextBox);

            ReferenceValueMinDbcTextBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.siaReferenceValueMin);
            Connect(ReferenceValueMinDbcTextBox);

            RefferenceDescriptionVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sipRefferenceDescription);
            Connect(RefferenceDescriptionVCLibLinkBox);

            ValueMaxLinkBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sipValueMaxInterpretation);
            Connect(ValueMaxLinkBox);

            ValueMinLinkBox.SetDataPath(CDA_DIC_LABORATORY_PARAMETER.sipValueMinInterpretation);
            Connect(ValueMinLinkBox);
        }
        #endregion
    }
}
