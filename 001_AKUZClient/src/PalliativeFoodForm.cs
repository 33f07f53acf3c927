/*
 * Binds the five input controls built in InitializeComponent to PALLIATIVE_FOOD fields. The
 * constructor builds the controls, and the CustomInitControls override gives each one a data path
 * and passes it to Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grid;
using System.Windows.Forms;

namespace AKUZ.Client {
    public partial class PalliativeFoodForm : AKUZDataForm {
        public PalliativeFoodForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is handed to Connect. The labels get no
        /// binding.
        /// </summary>
        protected override void CustomInitControls() {
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_FOOD.siaName);
            Connect(NameDbcTextBox);
            this.DealerDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_FOOD.siaDealer);
            Connect(DealerDbcTextBox);
            this.VolumeDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_FOOD.siaVolume);
            Connect(VolumeDbcTextBox);
            this.InsertionRouteDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PALLIATIVE_FOOD.sichInsertionRoute);
            Connect(InsertionRouteDbcComboBoxTbl);
            this.FormDbcTextBox.SetDataPath(AKUZ.Entities.PALLIATIVE_FOOD.siaForm);
            Connect(FormDbcTextBox);
        }
    }
}
