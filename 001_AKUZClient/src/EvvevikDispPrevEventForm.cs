/*
 * Binds the year, month, operation type, event type and error controls of an AKUZ data form to
 * fields of an EVVEVIK_DISP_PATIENT record. CustomInitControls gives each control its field path
 * and then connects it to the form. RefreshData lets the month be edited only when the record has
 * a V016 type. The month box's text handler warns about any value other than 0 to 12.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
    public partial class EvvevikDispPrevEventForm : AKUZDataForm {
        public EvvevikDispPrevEventForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            YEARAKUZNumBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PATIENT.siaYEAR);
            this.Connect(YEARAKUZNumBox);
            MONTHNumBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PATIENT.siaMonthDISP);
            this.Connect(MONTHNumBox);
            TYPEDbcComboBoxTbl.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PATIENT.sichTYPE);
            this.Connect(TYPEDbcComboBoxTbl);
            TypeV016VCLibLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PATIENT.sipV016DispType);
            this.Connect(TypeV016VCLibLinkBox);
            ERRORPDbcTextBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PATIENT.siaERROR);
            this.Connect(ERRORPDbcTextBox);
        }
        
        /// <summary>
        /// The record is cast again on every access, so an object of another type at the data path
        /// throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.EVVEVIK_DISP_PATIENT EvvevikDispPatient => (AKUZ.Entities.EVVEVIK_DISP_PATIENT)DataObjectAtPath;

        public override void RefreshData() {
            base.RefreshData();
            // The form needs a record here. A null V016DispType locks the month box, and this is
            // checked again on every refresh.
            MONTHNumBox.ReadOnly = this.EvvevikDispPatient.V016DispType == null;
        }

        private void MONTHNumBox_TextChanged(object sender, System.EventArgs e) {
            int month;
            // Only these keys are accepted: "12" finds 12, while "13" has no key.
            Dictionary<string, int> validMonths = new Dictionary<string, int> {
                {"0", 0},
                {"1", 1},
                {"2", 2},
                {"3", 3},
                {"4", 4},
                {"5", 5},
                {"6", 6},
                {"7", 7},
                {"8", 8},
                {"9", 9},
                {"10", 10},
                {"11", 11},
                {"12", 12}
            };
            // Only the exact strings "0" to "12" pass after trimming, so "07" or "+3" raise the
            // error too; an empty box is skipped. The box is not reset, and the message appears on
            // every text change, including each keystroke.
            string monthText = this.MONTHNumBox.Text.Trim();
            if (monthText.Length > 0 && validMonths.TryGetValue(monthText, out month) == false) {
                MessageBox.Show("Некорректно задан месяц.", "Изменение месяца", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
