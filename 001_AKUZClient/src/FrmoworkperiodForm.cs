/*
 * Lets the user edit one work-period record: a weekday drop-down, plus start and end time boxes
 * grouped in one box. The constructor builds the controls through InitializeComponent.
 * CustomInitControls then points each control at a field of the record with SetDataPath and
 * registers it with Connect. The Frmoworkperiod property reads the form's current data object as
 * that record type.
 */
using PriteTra.Data;
using PriteTra.Text;
using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Client.Registration;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class FrmoworkperiodForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox workTimeBeginDbcTextBox;
        private PriteTra.UI.DbcTextBox workTimeEndDbcTextBox;
        private System.Windows.Forms.Label workDayLabel;
        private System.Windows.Forms.Label workTimeBeginLabel;
        private System.Windows.Forms.Label workTimeEndLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Despite its name, this is a DbcComboBoxTbl in DropDownList style that holds seven
        /// weekday names, so the day is picked from the list rather than typed.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl workDayDbcTextBox;

        private FRMO_workPeriod Frmoworkperiod
        {
            // This is a direct cast, so a data object of any other type throws
            // InvalidCastException on read, while a null data object comes back as null.
            get { return (FRMO_workPeriod)DataObjectAtPath; }
        }

        public FrmoworkperiodForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its path before Connect is called on it, and the same
            // path-then-connect order is used for all three controls.
            workDayDbcTextBox.SetDataPath(FRMO_workPeriod.siaworkDay);
            Connect(workDayDbcTextBox);
            workTimeBeginDbcTextBox.SetDataPath(FRMO_workPeriod.siaworkTimeBegin);
            Connect(workTimeBeginDbcTextBox);
            workTimeEndDbcTextBox.SetDataPath(FRMO_workPeriod.siaworkTimeEnd);
            Connect(workTimeEndDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go on when no container was created;
            // InitializeComponent here never assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.workDayLabel = new System.Windows.Forms.Label();
            this.workTimeBeginLabel = new System.Windows.Forms.Label();
            this.workTimeEndLabel = new System.Windows.Forms.Label();
            this.workTimeBeginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.workTimeEndDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.workDayDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // workDayLabel
            // 
            this.workDayLabel.AutoSize = true;
            this.workDayLabel.Location = new System.Drawing.Point(9, 28);
            this.workDayLabel.Name = "workDayLabel";
            this.workDayLabel.Size = new System.Drawing.Size(76, 13);
            this.workDayLabel.TabIndex = 0;
            this.workDayLabel.Text = "День недели:";
            // 
            // workTimeBeginLabel
            // 
            this.workTimeBeginLabel.AutoSize = true;
            this.workTimeBeginLabel.Location = new System.Drawing.Point(9, 51);
            this.workTimeBeginLabel.Name = "workTimeBeginLabel";
            this.workTimeBeginLabel.Size = new System.Drawing.Size(47, 13);
            this.workTimeBeginLabel.TabIndex = 2;
            this.workTimeBeginLabel.Text = "Начало:";
            // 
            // workTimeEndLabel
            // 
            this.workTimeEndLabel.AutoSize = true;
            this.workTimeEndLabel.Location = new System.Drawing.Point(9, 76);
            this.workTimeEndLabel.Name = "workTimeEndLabel";
            this.workTimeEndLabel.Size = new System.Drawing.Size(41, 13);
            this.workTimeEndLabel.TabIndex = 4;
            this.workTimeEndLabel.Text = "Конец:";
            // 
            // workTimeBeginDbcTextBox
            // 
            this.workTimeBeginDbcTextBox.Location = new System.Drawing.Point(192, 51);
            this.workTimeBeginDbcTextBox.Name = "workTimeBeginDbcTextBox";
            this.workTimeBeginDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.workTimeBeginDbcTextBox.TabIndex = 3;
            // 
            // workTimeEndDbcTextBox
            // 
            this.workTimeEndDbcTextBox.Location = new System.Drawing.Point(192, 76);
            this.workTimeEndDbcTextBox.Name = "workTimeEndDbcTextBox";
            this.workTimeEndDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.workTimeEndDbcTextBox.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.workDayDbcTextBox);
            this.groupBox1.Controls.Add(this.workTimeBeginLabel);
            this.groupBox1.Controls.Add(this.workDayLabel);
            this.groupBox1.Controls.Add(this.workTimeBeginDbcTextBox);
            this.groupBox1.Controls.Add(this.workTimeEndLabel);
            this.groupBox1.Controls.Add(this.workTimeEndDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Время работы МО";
            // 
            // workDayDbcTextBox
            // 
            this.workDayDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workDayDbcTextBox.FormattingEnabled = true;
            this.workDayDbcTextBox.Items.AddRange(new object[] {
            "Понедельник",
            "Вторник",
            "Среда",
            "Четверг",
            "Пятница",
            "Суббота",
            "Воскресенье"});
            this.workDayDbcTextBox.Location = new System.Drawing.Point(192, 19);
            this.workDayDbcTextBox.Name = "workDayDbcTextBox";
            this.workDayDbcTextBox.Size = new System.Drawing.Size(224, 21);
            this.workDayDbcTextBox.TabIndex = 32;
            // 
            // FrmoworkperiodForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "FrmoworkperiodForm";
            this.Size = new System.Drawing.Size(458, 126);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        # endregion
    }
}
