using System;


using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Constrains;
using PriteTra.UI.Common.Libraries;
using PriteTra.UI.DataSources;
using PriteTra.Client;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client {
  public class MovementResultRehabLoadForm : AKUZDataForm {

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label SurgicalOperationLabel;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcTextBox VolumeRehabilitationLoadTextBox;
    private PriteTra.UI.DbcComboBoxTbl RehabilitationLoadTypeComboBox;

    /// <summary>
    /// Освобождает все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Обязательный метод для поддержки конструктора - не изменяйте
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.SurgicalOperationLabel = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.VolumeRehabilitationLoadTextBox = new PriteTra.UI.DbcTextBox();
      this.RehabilitationLoadTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // SurgicalOperationLabel
      // 
      this.SurgicalOperationLabel.AutoSize = true;
      this.SurgicalOperationLabel.Location = new System.Drawing.Point(6, 31);
      this.SurgicalOperationLabel.Name = "SurgicalOperationLabel";
      this.SurgicalOperationLabel.Size = new System.Drawing.Size(221, 13);
      this.SurgicalOperationLabel.TabIndex = 0;
      this.SurgicalOperationLabel.Text = "Объем реабилитационной нагрузки (мин.)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Тип реабилитационной нагрузки";
            // 
            // VolumeRehabilitationLoadTextBox
            // 
            this.VolumeRehabilitationLoadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VolumeRehabilitationLoadTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VolumeRehabilitationLoadTextBox.Location = new System.Drawing.Point(233, 29);
            this.VolumeRehabilitationLoadTextBox.Name = "VolumeRehabilitationLoadTextBox";
            this.VolumeRehabilitationLoadTextBox.Size = new System.Drawing.Size(254, 20);
            this.VolumeRehabilitationLoadTextBox.TabIndex = 4;
            // 
            // RehabilitationLoadTypeComboBox
            // 
            this.RehabilitationLoadTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RehabilitationLoadTypeComboBox.ChoiceAttributeMode = true;
            this.RehabilitationLoadTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RehabilitationLoadTypeComboBox.Location = new System.Drawing.Point(233, 3);
            this.RehabilitationLoadTypeComboBox.Name = "RehabilitationLoadTypeComboBox";
            this.RehabilitationLoadTypeComboBox.Size = new System.Drawing.Size(254, 21);
            this.RehabilitationLoadTypeComboBox.TabIndex = 24;
            // 
            // MovementResultRehabLoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RehabilitationLoadTypeComboBox);
            this.Controls.Add(this.VolumeRehabilitationLoadTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SurgicalOperationLabel);
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.MaximumSize = new System.Drawing.Size(1000, 77);
            this.MinimumSize = new System.Drawing.Size(490, 54);
            this.Name = "MovementResultRehabLoadForm";
            this.Size = new System.Drawing.Size(490, 54);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

        private AKUZ.Entities.MOVEMENT_RESULT_REHAB_LOAD MovementResultRehabLoad => (AKUZ.Entities.MOVEMENT_RESULT_REHAB_LOAD)DataObjectAtPath;
    /// <summary>
    /// Конструктор формы.
    /// </summary>
    public MovementResultRehabLoadForm()
    {
      //
      // Требуется для поддержки конструктора форм
      //
      InitializeComponent();
    }


    #region ControlsInit
    /// <summary>
    /// Установка источника данных и привязка контролов формы
    /// </summary>
    protected override void CustomInitControls()
        {
            this.RehabilitationLoadTypeComboBox.SetDataPath(MOVEMENT_RESULT_REHAB_LOAD.sichRehabilitationLoadType);
            this.Connect(this.RehabilitationLoadTypeComboBox);
            this.VolumeRehabilitationLoadTextBox.SetDataPath(MOVEMENT_RESULT_REHAB_LOAD.siaVolumeRehabilitationLoad);
            this.Connect(this.VolumeRehabilitationLoadTextBox);
        }
    #endregion

    protected override void OnValidated(EventArgs e)
    {            
      base.OnValidated(e);
    }

        public override bool IsValid()
        {
            bool valid = base.IsValid();
            if (valid && this.MovementResultRehabLoad.RehabilitationLoadType.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Поле \"Тип реабилитационной нагрузки\" обязательное", "Валидация",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            if (valid && this.MovementResultRehabLoad.VolumeRehabilitationLoad.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Поле \"Объем реабилитационной нагрузки (мин.)\" обязательное", "Валидация",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            return valid;
        }

  } // покрыть class MovementResultRehabLoadForm
} // покрыть namespace
