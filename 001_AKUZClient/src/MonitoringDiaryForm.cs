/*
 * A data-bound editor for a MONITORING_DIARY record. CustomInitControls binds the date, time,
 * type, text and value controls to the record's attribute paths. Each date box and its time box
 * share one path. RefreshFields reads the diary type and enables either the free-text box or the
 * value box. It runs both on RefreshData and when the combo's selection changes, so the enabled
 * state follows loaded data and user edits alike.
 */
namespace AKUZ.Client {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.UI;

    public class MonitoringDiaryForm : AKUZDataForm {
        //-----------------------------------------------------------------------------
        private MONITORING_DIARY MonitoringDiary {
            get {
                // The direct cast throws InvalidCastException if the bound object is not a
                // MONITORING_DIARY.
                return (MONITORING_DIARY) this.DataObjectAtPath;
            }
        }

        //-----------------------------------------------------------------------------
        public MonitoringDiaryForm() : base() {
            this.InitializeComponent();
        }

        //-----------------------------------------------------------------------------
        protected override void CustomInitControls() {
            this.DateBox.SetDataPath(MONITORING_DIARY.siaDiaryDateTime);
            this.Connect(this.DateBox);


            // This uses the same path as DateBox. TimeDateBox is set to format HH:mm with its
            // button hidden, so the pair edits the date part and time part of one value.
            this.TimeDateBox.SetDataPath(MONITORING_DIARY.siaDiaryDateTime);
            this.Connect(this.TimeDateBox);

            this.DateEndBox.SetDataPath(MONITORING_DIARY.siaDiaryDateTimeEnd);
            this.Connect(this.DateEndBox);


            this.TimeEndDateBox.SetDataPath(MONITORING_DIARY.siaDiaryDateTimeEnd);
            this.Connect(this.TimeEndDateBox);


            this.DiaryTypeComboBox.SetDataPath(MONITORING_DIARY.sichDiaryType);
            this.Connect(this.DiaryTypeComboBox);


            this.DiaryTextBox.SetDataPath(MONITORING_DIARY.siaDiaryText);
            this.Connect(this.DiaryTextBox);

            this.DiaryValueTextBox.SetDataPath(MONITORING_DIARY.siaDiaryValue);
            this.Connect(this.DiaryValueTextBox);
        }

        //-----------------------------------------------------------------------------
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            // The diary type path is added to the base set because RefreshFields reads DiaryType.
            result.Add(new Path(MONITORING_DIARY.sichDiaryType));

            return result;
        }

		//-----------------------------------------------------------------------------
		public override void RefreshData() {
		    // The enable rule is applied before the base refresh runs.
		    this.RefreshFields();
			base.RefreshData();
		}
		//-----------------------------------------------------------------------------
		private void RefreshFields() {
		    // With no type set, neither box's Enabled is touched, so both keep their previous
		    // state.
		    if (this.MonitoringDiary.DiaryType.IsNull)
		        return;

            // For example, type 0 enables the text box and disables the value box, while type 3
            // does the reverse.
            if (this.MonitoringDiary.DiaryType.Value == 0) {
                this.DiaryTextBox.Enabled = true;
                this.DiaryValueTextBox.Enabled = false;
            }
            else {
                this.DiaryTextBox.Enabled = false;
                this.DiaryValueTextBox.Enabled = true;
            }

		}

		//-----------------------------------------------------------------------------
		private void DiaryTypeComboBox_SelectedValueChanged(object sender, EventArgs e) {
		    // This is wired in InitializeComponent. It reads the record's DiaryType rather than
		    // the combo's own value.
		    this.RefreshFields();
		}
		#region Component Designer generated code

        //-----------------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            // components can be null, since InitializeComponent never assigns it.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// errorProvider and presetProvider are inherited from the base form.
		/// </summary>
		private void InitializeComponent() {
            this.DiaryDateTimeLabel = new System.Windows.Forms.Label();
            this.DateBox = new PriteTra.UI.VCLibDateBox();
            this.TextGroupBox = new System.Windows.Forms.GroupBox();
            this.DiaryTextBox = new PriteTra.UI.DbcTextBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiaryTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.DiaryValueTextBox = new PriteTra.UI.DbcTextBox();
            this.ValueLabel = new PriteTra.UI.DbcLabel();
            this.TimeEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiaryDateTimeEndLabel = new System.Windows.Forms.Label();
            this.DateEndBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TextGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiaryDateTimeLabel
            // 
            this.DiaryDateTimeLabel.AutoSize = true;
            this.DiaryDateTimeLabel.Location = new System.Drawing.Point(15, 13);
            this.DiaryDateTimeLabel.Name = "DiaryDateTimeLabel";
            this.DiaryDateTimeLabel.Size = new System.Drawing.Size(128, 13);
            this.DiaryDateTimeLabel.TabIndex = 0;
            this.DiaryDateTimeLabel.Text = "Дата и время дневника";
            // 
            // DateBox
            // 
            this.DateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBox.EditTextInShortDateFromat = true;
            this.DateBox.Location = new System.Drawing.Point(187, 13);
            this.DateBox.Name = "DateBox";
            this.DateBox.Size = new System.Drawing.Size(114, 20);
            this.DateBox.TabIndex = 1;
            // 
            // TextGroupBox
            // 
            this.TextGroupBox.Controls.Add(this.DiaryTextBox);
            this.TextGroupBox.Location = new System.Drawing.Point(6, 134);
            this.TextGroupBox.Name = "TextGroupBox";
            this.TextGroupBox.Size = new System.Drawing.Size(406, 143);
            this.TextGroupBox.TabIndex = 4;
            this.TextGroupBox.TabStop = false;
            this.TextGroupBox.Text = "Текст";
            // 
            // DiaryTextBox
            // 
            this.DiaryTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiaryTextBox.Location = new System.Drawing.Point(3, 16);
            this.DiaryTextBox.Multiline = true;
            this.DiaryTextBox.Name = "DiaryTextBox";
            this.DiaryTextBox.Size = new System.Drawing.Size(400, 124);
            this.DiaryTextBox.TabIndex = 1;
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeDateBox.Location = new System.Drawing.Point(332, 13);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(77, 20);
            this.TimeDateBox.TabIndex = 5;
            // 
            // DiaryTypeComboBox
            // 
            this.DiaryTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiaryTypeComboBox.ChoiceAttributeMode = true;
            this.DiaryTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiaryTypeComboBox.FormattingEnabled = true;
            this.DiaryTypeComboBox.Location = new System.Drawing.Point(187, 73);
            this.DiaryTypeComboBox.Name = "DiaryTypeComboBox";
            this.DiaryTypeComboBox.Size = new System.Drawing.Size(221, 21);
            this.DiaryTypeComboBox.TabIndex = 6;
            this.DiaryTypeComboBox.SelectedValueChanged += new System.EventHandler(this.DiaryTypeComboBox_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Тип дневника";
            // 
            // DiaryValueTextBox
            // 
            this.DiaryValueTextBox.Location = new System.Drawing.Point(187, 108);
            this.DiaryValueTextBox.Name = "DiaryValueTextBox";
            this.DiaryValueTextBox.Size = new System.Drawing.Size(114, 20);
            this.DiaryValueTextBox.TabIndex = 43;
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(16, 110);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(55, 13);
            this.ValueLabel.TabIndex = 44;
            this.ValueLabel.Text = "Значение";
            // 
            // TimeEndDateBox
            // 
            this.TimeEndDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeEndDateBox.ButtonVisible = false;
            this.TimeEndDateBox.DateTimeFormat = "HH:mm";
            this.TimeEndDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeEndDateBox.Location = new System.Drawing.Point(332, 43);
            this.TimeEndDateBox.Name = "TimeEndDateBox";
            this.TimeEndDateBox.Size = new System.Drawing.Size(77, 20);
            this.TimeEndDateBox.TabIndex = 47;
            // 
            // DiaryDateTimeEndLabel
            // 
            this.DiaryDateTimeEndLabel.AutoSize = true;
            this.DiaryDateTimeEndLabel.Location = new System.Drawing.Point(15, 43);
            this.DiaryDateTimeEndLabel.Name = "DiaryDateTimeEndLabel";
            this.DiaryDateTimeEndLabel.Size = new System.Drawing.Size(133, 13);
            this.DiaryDateTimeEndLabel.TabIndex = 45;
            this.DiaryDateTimeEndLabel.Text = "Дата и время окончания";
            // 
            // DateEndBox
            // 
            this.DateEndBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndBox.EditTextInShortDateFromat = true;
            this.DateEndBox.Location = new System.Drawing.Point(187, 43);
            this.DateEndBox.Name = "DateEndBox";
            this.DateEndBox.Size = new System.Drawing.Size(114, 20);
            this.DateEndBox.TabIndex = 46;
            // 
            // MonitoringDiaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeEndDateBox);
            this.Controls.Add(this.DiaryDateTimeEndLabel);
            this.Controls.Add(this.DateEndBox);
            this.Controls.Add(this.DiaryValueTextBox);
            this.Controls.Add(this.ValueLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiaryTypeComboBox);
            this.Controls.Add(this.TimeDateBox);
            this.Controls.Add(this.TextGroupBox);
            this.Controls.Add(this.DiaryDateTimeLabel);
            this.Controls.Add(this.DateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "MonitoringDiaryForm";
            this.Size = new System.Drawing.Size(420, 281);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TextGroupBox.ResumeLayout(false);
            this.TextGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox DateBox;
        private System.Windows.Forms.Label DiaryDateTimeLabel;
        private System.Windows.Forms.GroupBox TextGroupBox;
        private PriteTra.UI.DbcTextBox DiaryTextBox;
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private PriteTra.UI.DbcComboBoxTbl DiaryTypeComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox DiaryValueTextBox;
        private PriteTra.UI.DbcLabel ValueLabel;
        private PriteTra.UI.VCLibDateBox TimeEndDateBox;
        private System.Windows.Forms.Label DiaryDateTimeEndLabel;
        private PriteTra.UI.VCLibDateBox DateEndBox;
        #endregion

        //-----------------------------------------------------------------------------
    }
}
