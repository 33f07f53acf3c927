/*
 * Holds a DialogFormBase dialog's controls as private fields: four text boxes, one check box, one
 * DbcComboBoxTbl, one number box, one link box and seven labels.
 */
namespace App.Forms.EntryDetails {
    public class EntryDetailsForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox txtUnit;
        /// <summary>
        /// Label names carry numbers rather than the name of a box, so which label sits beside
        /// which box cannot be read from the fields.
        /// </summary>
        private System.Windows.Forms.Label lbl88;
        private PriteTra.UI.DbcCheckBox dbcCheckBox1;
        private System.Windows.Forms.Label lbl25;
        private PriteTra.UI.DbcComboBoxTbl cmbAlias;
        private System.Windows.Forms.Label lbl229735;
        private PriteTra.UI.DbcTextBox txtHomeName;
        private PriteTra.UI.DbcTextBox txtGroup;
        private System.Windows.Forms.Label lbl438;
        private PriteTra.UI.DbcTextBox txtGIDCode;
        private System.Windows.Forms.Label lbl129;
        private System.Windows.Forms.Label lbl37;
        private PriteTra.UI.DbcNumBox numLeft;
        private PriteTra.UI.VCLibLinkBox ctlItemWarehouse;
        private System.Windows.Forms.Label lbl229094;
    }
}
