/*
 * A fixed-size WinForms editor for an OBSTETRIC_PARAM_CODE record. It binds an element-code text
 * box and a dictionary-code text box to the record's two code attributes when the base form
 * initializes its controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using PriteTra.UI.Common;
using OBSC.Entities;
using OBSC.Client.Model;

namespace OBSC.Client
{
    /// <summary>
    /// Форма редактирования OBSTETRIC_PARAM_CODE
    /// </summary>
    public class ObstetricParamCodeForm : OBSCDataForm
    {
        #region Components
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 
        /// </summary>
        private DbcTextBox CodeDbcTextBox;

        /// <summary>
        /// 
        /// </summary>
        private DbcTextBox DictionaryCodeDbcTextBox;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.Label CodeLabel;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.Label DictionaryCodeLabel;

        #endregion

        /// <summary>
        /// 
        /// </summary>
        private OBSTETRIC_PARAM_CODE ObstetricParamCode
        {
            // The explicit cast throws InvalidCastException if the bound object is of another
            // type.
            get { return (OBSTETRIC_PARAM_CODE)DataObjectAtPath; }
        }


        #region [public] .ctor()
        /// <summary>
        /// 
        /// </summary>
        public ObstetricParamCodeForm()
        {
            InitializeComponent();
        }
        #endregion
        #region [protected] override void CustomInitControls()
        /// <summary>
        /// 
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each text box gets its attribute path before Connect, so the binding uses that
            // attribute.
            CodeDbcTextBox.SetDataPath(OBSTETRIC_PARAM_CODE.siaCode);
            Connect(CodeDbcTextBox);

            DictionaryCodeDbcTextBox.SetDataPath(OBSTETRIC_PARAM_CODE.siaDictionaryCode);
            Connect(DictionaryCodeDbcTextBox);
        }
        #endregion

        #region Description
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out two label and text box rows and fixes the form at 330 by 52, because the
        /// minimum and maximum sizes match. The control therefore cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.DictionaryCodeLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DictionaryCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(3, 6);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(78, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Код элемента";
            // 
            // DictionaryCodeLabel
            // 
            this.DictionaryCodeLabel.AutoSize = true;
            this.DictionaryCodeLabel.Location = new System.Drawing.Point(3, 32);
            this.DictionaryCodeLabel.Name = "DictionaryCodeLabel";
            this.DictionaryCodeLabel.Size = new System.Drawing.Size(94, 13);
            this.DictionaryCodeLabel.TabIndex = 4;
            this.DictionaryCodeLabel.Text = "Код справочника";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(103, 3);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // DictionaryCodeDbcTextBox
            // 
            this.DictionaryCodeDbcTextBox.Location = new System.Drawing.Point(103, 29);
            this.DictionaryCodeDbcTextBox.Name = "DictionaryCodeDbcTextBox";
            this.DictionaryCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DictionaryCodeDbcTextBox.TabIndex = 5;
            // 
            // ObstetricParamCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.DictionaryCodeLabel);
            this.Controls.Add(this.DictionaryCodeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(330, 52);
            this.MinimumSize = new System.Drawing.Size(330, 52);
            this.Name = "ObstetricParamCodeForm";
            this.Size = new System.Drawing.Size(330, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
