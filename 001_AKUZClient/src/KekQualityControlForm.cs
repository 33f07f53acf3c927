/*
 * Edits a KEK_QUALITY_CONTROL record. CustomInitControls binds each data control to an attribute
 * of the record, which is reached through DataObjectAtPath. RefreshData then makes the defect and
 * deviation text boxes editable only while their flag is set. Toggling either flag writes or
 * clears a fixed placeholder text in the paired field and calls RefreshData again, so the text and
 * its lock state change together. A link opens a separate correction form on a copy of the record
 * and merges the copy back only when that form returns one. IsValid adds checks for blank required
 * text.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.UI.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class KekQualityControlForm : AKUZDataForm
    {
        private PriteTra.UI.DbcCheckBox DeviationCheckBox;
        private PriteTra.UI.DbcTextBox DeviationStandartsDbcTextBox;
        private Label DeviationStandartsLabel;
        private PriteTra.UI.DbcTextBox DefectsDbcTextBox;
        private Label DefectsLabel;
        private PriteTra.UI.DbcCheckBox IsDefectedCheckBox;
        private IContainer components;
        private GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox UsedCodesTextBox;
        private Label label2;
        private LinkLabel ResultCorrectionlinkLabel;
        private LinkLabel ResultAddlinkLabel;
        private PriteTra.UI.DbcTextBox ResultInTextBox;

        public KekQualityControlForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            IsDefectedCheckBox.SetDataPath(KEK_QUALITY_CONTROL.siaDefectContains);
            this.Connect(IsDefectedCheckBox);
            DeviationCheckBox.SetDataPath(KEK_QUALITY_CONTROL.siaDeviationContains);
            this.Connect(DeviationCheckBox);
            DeviationStandartsDbcTextBox.SetDataPath(KEK_QUALITY_CONTROL.siaDeviationStandarts);
            this.Connect(DeviationStandartsDbcTextBox);
            DefectsDbcTextBox.SetDataPath(KEK_QUALITY_CONTROL.siaDefects);
            this.Connect(DefectsDbcTextBox);
            ResultInTextBox.SetDataPath(KEK_QUALITY_CONTROL.siaResultInText);
            this.Connect(ResultInTextBox);
            // UsedCodesTextBox is created with ReadOnly and ForceReadOnly set, and RefreshData
            // never touches it, so the codes are shown here but not edited.
            UsedCodesTextBox.SetDataPath(KEK_QUALITY_CONTROL.siaUsedCodesResult);
            this.Connect(UsedCodesTextBox);
        }

        public override void RefreshData()
        {
            // The base refresh runs first, so the ReadOnly values set below are the last ones
            // applied to these two boxes.
            base.RefreshData();
            // For example, DefectContains true makes the defects box editable, while false locks
            // it, leaving it showing the placeholder written by the checkbox handler.
            if (KekQualityControl.DefectContains.Value)
            {
                DefectsDbcTextBox.ReadOnly = false;
            }
            else
            {
                DefectsDbcTextBox.ReadOnly = true;
            }
            if (KekQualityControl.DeviationContains.Value)
            {
                DeviationStandartsDbcTextBox.ReadOnly = false;
            }
            else
            {
                DeviationStandartsDbcTextBox.ReadOnly = true;
            }
        }

        private void IsDefectedCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Checking the flag clears the field only when it still holds exactly the placeholder,
            // so text typed earlier survives a re-check. Unchecking overwrites whatever was there
            // with the placeholder.
            if (KekQualityControl.DefectContains.Value)
            {
                if (KekQualityControl.Defects.Value == "не обнаружены")
                {
                    KekQualityControl.Defects.Value = string.Empty;
                }
            }
            else
            {
                KekQualityControl.Defects.Value = "не обнаружены";
            }
            // RefreshData re-applies the ReadOnly state, so the defects box unlocks or locks to
            // match the new flag value.
            this.RefreshData();
        }

        private void DeviationCheckBox_OnEdited(object sender, EventArgs e)
        {
            // This mirrors the defect flag with its own placeholder. The comparison is exact, so
            // the placeholder with extra spaces would not be cleared.
            if (KekQualityControl.DeviationContains.Value)
            {
                if (KekQualityControl.DeviationStandarts.Value == "стандарты не нарушены")
                {
                    KekQualityControl.DeviationStandarts.Value = string.Empty;
                }
            }
            else
            {
                KekQualityControl.DeviationStandarts.Value = "стандарты не нарушены";
            }
            this.RefreshData();
        }

        private void ResultAddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The correction form works on a clone, so a null result from it, such as a cancelled
            // form, leaves the bound record unchanged.
            var res1 = KekQualityControl.Clone() as KEK_QUALITY_CONTROL;

            res1 = PriteTra.Processes.UI.OpenFormProcess.Run(res1, true, @"KEKQRCorrection", this,
                                                            new PriteTra.Expression.Path(PriteTra.Expression.Step.CurrentObject))
                as KEK_QUALITY_CONTROL;

            if (res1 != null)
            {
                // The returned copy is merged back with Overwrite mode. SetDirty then marks the
                // form as changed, and RefreshData updates the controls and the lock states from
                // the merged values.
                KekQualityControl.MergeFrom(res1, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void ResultCorrectionlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        public override bool IsValid()
        {
            // Every check runs even after an earlier one fails, so the user may see several
            // message boxes in a row. The result is false if the base check or any check here
            // fails.
            bool result = base.IsValid();
            if (KekQualityControl.DefectContains.Value)
            {
                // IsEmpty is tested before Value.Trim(), so an empty attribute is never trimmed.
                // Text made only of whitespace also counts as missing.
                if (KekQualityControl.Defects.IsEmpty || KekQualityControl.Defects.Value.Trim().Length == 0)
                {
                    result = false;
                    MessageBox.Show("Не указаны найденные дефекты");
                }
            }
            if (KekQualityControl.DeviationContains.Value)
            {
                if (KekQualityControl.DeviationStandarts.IsEmpty || KekQualityControl.DeviationStandarts.Value.Trim().Length == 0)
                {
                    result = false;
                    MessageBox.Show("Не указаны найденные отклонения от стандартов");
                }
            }
            // The assessment text is required whatever the two flags are set to.
            if (KekQualityControl.ResultInText.IsEmpty || KekQualityControl.ResultInText.Value.Trim().Length == 0)
            {
                result = false;
                MessageBox.Show("Не дана оценка качества СМО");
            }

            return result;
        }

        /// <summary>
        /// The cast runs on every access, so a bound object that is not a KEK_QUALITY_CONTROL
        /// throws InvalidCastException on first use.
        /// </summary>
        private KEK_QUALITY_CONTROL KekQualityControl
        {
            get { return (KEK_QUALITY_CONTROL)DataObjectAtPath; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DeviationStandartsLabel = new System.Windows.Forms.Label();
            this.DefectsLabel = new System.Windows.Forms.Label();
            this.DeviationStandartsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DefectsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsDefectedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DeviationCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UsedCodesTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResultCorrectionlinkLabel = new System.Windows.Forms.LinkLabel();
            this.ResultAddlinkLabel = new System.Windows.Forms.LinkLabel();
            this.ResultInTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeviationStandartsLabel
            // 
            this.DeviationStandartsLabel.AutoSize = true;
            this.DeviationStandartsLabel.Location = new System.Drawing.Point(6, 6);
            this.DeviationStandartsLabel.Name = "DeviationStandartsLabel";
            this.DeviationStandartsLabel.Size = new System.Drawing.Size(146, 13);
            this.DeviationStandartsLabel.TabIndex = 2;
            this.DeviationStandartsLabel.Text = "Отклонение от стандартов:";
            // 
            // DefectsLabel
            // 
            this.DefectsLabel.AutoSize = true;
            this.DefectsLabel.Location = new System.Drawing.Point(6, 86);
            this.DefectsLabel.Name = "DefectsLabel";
            this.DefectsLabel.Size = new System.Drawing.Size(58, 13);
            this.DefectsLabel.TabIndex = 4;
            this.DefectsLabel.Text = "Дефекты:";
            // 
            // DeviationStandartsDbcTextBox
            // 
            this.DeviationStandartsDbcTextBox.Location = new System.Drawing.Point(184, 3);
            this.DeviationStandartsDbcTextBox.Multiline = true;
            this.DeviationStandartsDbcTextBox.Name = "DeviationStandartsDbcTextBox";
            this.DeviationStandartsDbcTextBox.Size = new System.Drawing.Size(521, 77);
            this.DeviationStandartsDbcTextBox.TabIndex = 1;
            // 
            // DefectsDbcTextBox
            // 
            this.DefectsDbcTextBox.Location = new System.Drawing.Point(184, 86);
            this.DefectsDbcTextBox.Multiline = true;
            this.DefectsDbcTextBox.Name = "DefectsDbcTextBox";
            this.DefectsDbcTextBox.Size = new System.Drawing.Size(521, 77);
            this.DefectsDbcTextBox.TabIndex = 3;
            // 
            // IsDefectedCheckBox
            // 
            this.IsDefectedCheckBox.AutoSize = true;
            this.IsDefectedCheckBox.Location = new System.Drawing.Point(163, 86);
            this.IsDefectedCheckBox.Name = "IsDefectedCheckBox";
            this.IsDefectedCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsDefectedCheckBox.TabIndex = 2;
            this.IsDefectedCheckBox.UseVisualStyleBackColor = true;
            this.IsDefectedCheckBox.OnEdited += new System.EventHandler(this.IsDefectedCheckBox_OnEdited);
            // 
            // DeviationCheckBox
            // 
            this.DeviationCheckBox.AutoSize = true;
            this.DeviationCheckBox.Location = new System.Drawing.Point(163, 6);
            this.DeviationCheckBox.Name = "DeviationCheckBox";
            this.DeviationCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DeviationCheckBox.TabIndex = 0;
            this.DeviationCheckBox.UseVisualStyleBackColor = true;
            this.DeviationCheckBox.OnEdited += new System.EventHandler(this.DeviationCheckBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ResultInTextBox);
            this.groupBox1.Controls.Add(this.UsedCodesTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(184, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 160);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // UsedCodesTextBox
            // 
            this.UsedCodesTextBox.ForceReadOnly = true;
            this.UsedCodesTextBox.Location = new System.Drawing.Point(136, 13);
            this.UsedCodesTextBox.Name = "UsedCodesTextBox";
            this.UsedCodesTextBox.ReadOnly = true;
            this.UsedCodesTextBox.Size = new System.Drawing.Size(379, 20);
            this.UsedCodesTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Использованные коды";
            // 
            // ResultCorrectionlinkLabel
            // 
            this.ResultCorrectionlinkLabel.AutoSize = true;
            this.ResultCorrectionlinkLabel.Location = new System.Drawing.Point(6, 205);
            this.ResultCorrectionlinkLabel.Name = "ResultCorrectionlinkLabel";
            this.ResultCorrectionlinkLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultCorrectionlinkLabel.TabIndex = 5;
            this.ResultCorrectionlinkLabel.TabStop = true;
            this.ResultCorrectionlinkLabel.Text = "Исправить";
            this.ResultCorrectionlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResultCorrectionlinkLabel_LinkClicked);
            // 
            // ResultAddlinkLabel
            // 
            this.ResultAddlinkLabel.AutoSize = true;
            this.ResultAddlinkLabel.Location = new System.Drawing.Point(6, 182);
            this.ResultAddlinkLabel.Name = "ResultAddlinkLabel";
            this.ResultAddlinkLabel.Size = new System.Drawing.Size(131, 13);
            this.ResultAddlinkLabel.TabIndex = 4;
            this.ResultAddlinkLabel.TabStop = true;
            this.ResultAddlinkLabel.Text = "Достижение результата";
            this.ResultAddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResultAddlinkLabel_LinkClicked);
            // 
            // ResultInTextBox
            // 
            this.ResultInTextBox.Location = new System.Drawing.Point(6, 48);
            this.ResultInTextBox.Multiline = true;
            this.ResultInTextBox.Name = "ResultInTextBox";
            this.ResultInTextBox.Size = new System.Drawing.Size(509, 106);
            this.ResultInTextBox.TabIndex = 0;
            // 
            // KekQualityControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResultCorrectionlinkLabel);
            this.Controls.Add(this.ResultAddlinkLabel);
            this.Controls.Add(this.DeviationCheckBox);
            this.Controls.Add(this.IsDefectedCheckBox);
            this.Controls.Add(this.DeviationStandartsLabel);
            this.Controls.Add(this.DeviationStandartsDbcTextBox);
            this.Controls.Add(this.DefectsLabel);
            this.Controls.Add(this.DefectsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(708, 333);
            this.MinimumSize = new System.Drawing.Size(708, 333);
            this.Name = "KekQualityControlForm";
            this.Size = new System.Drawing.Size(708, 333);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
