/*
 * Collects a registration date, category and cause for a list of object ids and runs the process
 * named NotInStateCriteriaGroupProcess on them. On load, both combo boxes are filled from the
 * choice pairs of the StateProfile attribute of AKUZ.STATE and the Cause attribute of
 * AKUZ.REGISTRATION. The parallel lists Values and CauseValues hold the keys at the same indexes
 * as the items. On OK the selected indexes are mapped back to keys, and any string output of the
 * process is shown in the log box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Description;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.Client;

namespace AKUZ.Client
{
	public class RegistrationChangeForm : Form
    {
        /// <summary>
        /// Values[i] is the key of CategoryComboBox item i, so the two must always be filled
        /// together and in the same order.
        /// </summary>
        List<int> Values = new List<int>();
        List<int> CauseValues = new List<int>();
        IList<Guid> objectsList;
        STATE State;

        private IContainer components;
        private Label label1;
        private Button OkButton;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label3;
        private GroupBox groupBox1;
        private TextBox LogTextBox;
        private ComboBox CategoryComboBox;
        private Label label4;
        private Label label5;
        private ComboBox CauseComboBox;

        public RegistrationChangeForm(IList<Guid> list, STATE state)
		{
            objectsList = list;
            State = state;
            InitializeComponent();
		}

        private void RegistrationChangeForm_Load(object sender, EventArgs e)
        {
            label3.Text = objectsList.Count.ToString();
            var enumerator = ((IChoiceAttribute)((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.STATE").Attributes["StateProfile"])).Pairs;
            enumerator.Reset();
            Values = new List<int>();

            // Stays -1 when State is null or no key matches, which leaves the category unselected;
            // the designer disables CategoryComboBox, so the user cannot pick one and OK only
            // shows the warning.
            int state_val = -1;
            while (enumerator.MoveNext())
            {
                Values.Add(enumerator.Current.Key);
                CategoryComboBox.Items.Add(enumerator.Current.Value);
                if (State != null)
                    if (enumerator.Current.Key == State.StateProfile.Value)
                        state_val = Values.Count - 1;
            }
            CategoryComboBox.SelectedIndex = state_val;

            var enumerator2 = ((IChoiceAttribute)((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.REGISTRATION").Attributes["Cause"])).Pairs;
            enumerator2.Reset();
            CauseValues = new List<int>();
            while (enumerator2.MoveNext())
            {
                // Only causes with keys 1 and 3 are offered; all other pairs are skipped, so
                // CauseValues holds at most those two.
                if (enumerator2.Current.Key != 1 && enumerator2.Current.Key != 3)
                    continue;
                CauseValues.Add(enumerator2.Current.Key);
                CauseComboBox.Items.Add(enumerator2.Current.Value);
            }
            // If neither key exists the combo is empty, and setting index 0 throws
            // ArgumentOutOfRangeException.
            CauseComboBox.SelectedIndex = 0;

        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (CategoryComboBox.SelectedIndex == -1 || CauseComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Не указан тип или причина прикрепления.", "Смена прикрепления", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Process p = new Process("NotInStateCriteriaGroupProcess", objectsList)
                            { NeedReturn = true};
            p.SetParameterValue("RegDate", dateTimePicker1.Value.Date);
            p.SetParameterValue("Category", Values[CategoryComboBox.SelectedIndex]);
            p.SetParameterValue("Cause", CauseValues[CauseComboBox.SelectedIndex]);
            ProcessOutput po = p.Run();
            // Output that is not a string leaves the log box unchanged.
            if (po[p] is string)
                LogTextBox.Text = (string)po[p];
            // Disabling the date and button blocks a second run from this form.
            dateTimePicker1.Enabled = false;
            OkButton.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.OkButton = new Button();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.LogTextBox = new TextBox();
            this.CategoryComboBox = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.CauseComboBox = new ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Будет изменено объектов";
            // 
            // OkButton
            // 
            this.OkButton.Location = new Point(383, 86);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(140, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "Выполнить изменения";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата прикрепления";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new Point(171, 33);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(145, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new Point(168, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.LogTextBox);
            this.groupBox1.Location = new Point(22, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(501, 373);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Лог изменений";
            // 
            // LogTextBox
            // 
            this.LogTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LogTextBox.Location = new Point(8, 19);
            this.LogTextBox.Multiline = true;
            this.LogTextBox.Name = "LogTextBox";
            this.LogTextBox.ScrollBars = ScrollBars.Both;
            this.LogTextBox.Size = new Size(487, 348);
            this.LogTextBox.TabIndex = 0;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CategoryComboBox.Enabled = false;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Location = new Point(171, 59);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new Size(143, 21);
            this.CategoryComboBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(22, 64);
            this.label4.Name = "label4";
            this.label4.Size = new Size(101, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Тип прикрепления";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(22, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(125, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Причина прикрепления";
            // 
            // CauseComboBox
            // 
            this.CauseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CauseComboBox.FormattingEnabled = true;
            this.CauseComboBox.Location = new Point(171, 86);
            this.CauseComboBox.Name = "CauseComboBox";
            this.CauseComboBox.Size = new Size(143, 21);
            this.CauseComboBox.TabIndex = 3;
            // 
            // RegistrationChangeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 501);
            this.Controls.Add(this.CauseComboBox);
            this.Controls.Add(this.CategoryComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(551, 540);
            this.Name = "RegistrationChangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Смена прикрепления";
            this.Load += new EventHandler(this.RegistrationChangeForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
