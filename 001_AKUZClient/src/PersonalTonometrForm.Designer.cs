namespace AKUZ.Client
{
    partial class PersonalTonometrForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.AKUZNumBox MetricsCountAKUZNumBox;
        private System.Windows.Forms.Label PersonalMedicalDeviceLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label DeviceTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl DeviceTypeDbcComboBox;
        private System.Windows.Forms.TabPage CriticaltabPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox HeartMinTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox HeartMaxTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox TargetHeartTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox DiasMaxTextBox;
        private PriteTra.UI.DbcTextBox DiasMinTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox SysMaxTextBox;
        private PriteTra.UI.DbcTextBox SysMinTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox TargetDiasTextBox;
        private PriteTra.UI.DbcTextBox TargetSysTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.DbcTextBox MaxTargetDiasTextBox;
        private PriteTra.UI.DbcTextBox MaxTargetSysTextBox;
        private PriteTra.UI.DbcTextBox MaxTargetHeartTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabControl tabControl1;
        private PriteTra.UI.DbcDataGridView dbcDataGridView1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcTextBox MeasurementDescriptionDbcTextBox;
        private PriteTra.UI.AKUZNumBox MeasurementsCountNumBox;
        private System.Windows.Forms.Label MetricsCountLabel;
        private PriteTra.UI.DbcBitCheckedListBox ExtraOptionsDbcBitCheckedListBox;
        private PriteTra.UI.VCLibDateBox EndTimeDateBox;
        private PriteTra.UI.VCLibDateBox BeginTimeDateBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label21;
        private AKUZ.Client.CustomControls.PmpDeviceControl setPmpDeviceControl;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox deviceSerialDbcTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
