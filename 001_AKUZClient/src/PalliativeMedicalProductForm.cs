/*
 * Binds the editing controls of a data form to a PALLIATIVE_MEDICAL_PRODUCT object: parent link,
 * child list, left and right index, tree level, name, code, and begin and end dates. The
 * constructor builds the controls through InitializeComponent, and CustomInitControls then gives
 * each control its data path and registers it with Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class PalliativeMedicalProductForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the object the form holds at its data path; a null passes through as null, and an
        /// object of any other type throws InvalidCastException.
        /// </summary>
        private PALLIATIVE_MEDICAL_PRODUCT PalliativeMedicalProduct
        {
            get { return (PALLIATIVE_MEDICAL_PRODUCT) DataObjectAtPath; }
        }

        public PalliativeMedicalProductForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its data path first and only then passed to Connect; every
            // field below follows the same pair of calls.
            ParentIDVCLibLinkBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.sipParentID);
            Connect(ParentIDVCLibLinkBox);

            // Unlike the other controls, which receive the static member directly, the children
            // list takes its path wrapped in a new Path object.
            ChildrenDbcListView2.SetDataPath(new Path(PALLIATIVE_MEDICAL_PRODUCT.sicChildren));
            Connect(ChildrenDbcListView2);

            LeftIndexAKUZNumBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaLeftIndex);
            Connect(LeftIndexAKUZNumBox);

            RightIndexAKUZNumBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaRightIndex);
            Connect(RightIndexAKUZNumBox);

            TreeLevelAKUZNumBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaTreeLevel);
            Connect(TreeLevelAKUZNumBox);

            NameDbcTextBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaName);
            Connect(NameDbcTextBox);

            CodeAKUZNumBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaCode);
            Connect(CodeAKUZNumBox);

            DateBeginVCLibDateBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            DateEndVCLibDateBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCT.siaDateEnd);
            Connect(DateEndVCLibDateBox);

        }
    }
}
