/*
 * Binds the code, name and short name of a PACKAGE_TYPE record to three text boxes:
 * CustomInitControls sets each box's data path, then registers it with Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
    public partial class PackageTypeForm : PHARMDataForm
    {
        #region свойства
        private PACKAGE_TYPE PackageType
        {
            // The cast throws InvalidCastException for an object that is not a PACKAGE_TYPE, and
            // yields null when no object is bound.
            get { return (PACKAGE_TYPE)DataObjectAtPath; }
        }
        #endregion

        #region методы
        public PackageTypeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(PACKAGE_TYPE.siaName);
            Connect(NameDbcTextBox);

            CodeDbcTextBox.SetDataPath(PACKAGE_TYPE.siaCode);
            Connect(CodeDbcTextBox);

            ShortNameTextBox.SetDataPath(PACKAGE_TYPE.siaShortName);
            Connect(ShortNameTextBox);
        }
        #endregion
    }
}
