/*
 * Edits the siaSpecInstruction text of one NONDRUG_MEDMANIPULATION_SPECINSTR record in a multiline
 * text box, placed under the 'Особые указания:' caption. The constructor builds the controls
 * through InitializeComponent. CustomInitControls then sets the text box's data path and connects
 * it to the form. The form's size is fixed at 542 by 171, and the text box has no anchors, so it
 * stays at 536 by 143.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Crypto;
using PriteTra.Security.License;
using PriteTra.Data.Expression;
using PriteTra.Expression.Objects;
using PriteTra.Data;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Diagnostics;
using PriteTra.Data.Managers;
using EHR.Entities;
using PriteTra.Controls.SimpleControls;
using System.Security.Cryptography;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Crypto;
using VCSD;

namespace AKUZ.Client
{
    /// <summary>
    /// Особые указания манипуляции без применения лекарственных препаратов.
    /// </summary>
    public class NondrugMedmanipulationSpecinstrForm : AKUZDataForm
    {
        Label label1;
        /// <summary>
        /// This multiline box is the only bound control on the form; the label above it is not
        /// connected to any data.
        /// </summary>
        DbcTextBox SpecInstructionDbcTextBox;
        IContainer components;
        
        #region Свойства

        private NONDRUG_MEDMANIPULATION_SPECINSTR NondrugMedmanipulationSpecinstr
        {
            // This is an explicit cast, so it returns null when DataObjectAtPath is null and
            // throws InvalidCastException on a mismatched type.
            get { return (NONDRUG_MEDMANIPULATION_SPECINSTR)DataObjectAtPath; }    
            
        } 
        
        #endregion

        #region Конструкторы

        public NondrugMedmanipulationSpecinstrForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределённые

        protected override void CustomInitControls()
        {
            // The data path is set before Connect registers the control with the form.
            this.SpecInstructionDbcTextBox.SetDataPath(NONDRUG_MEDMANIPULATION_SPECINSTR.siaSpecInstruction);
            this.Connect(this.SpecInstructionDbcTextBox);
        }

        #endregion

        #region Освобождение ресурсов

        /// <summary>
        /// Высвобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть высвобожден; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null. The base
            // class's Dispose runs afterwards in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора -- не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SpecInstructionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Особые указания:";
            // 
            // SpecInstructionDbcTextBox
            // 
            this.SpecInstructionDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.SpecInstructionDbcTextBox.Multiline = true;
            this.SpecInstructionDbcTextBox.Name = "SpecInstructionDbcTextBox";
            this.SpecInstructionDbcTextBox.Size = new System.Drawing.Size(536, 143);
            this.SpecInstructionDbcTextBox.TabIndex = 1;
            // 
            // NondrugMedmanipulationSpecinstrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SpecInstructionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 171);
            this.MinimumSize = new System.Drawing.Size(542, 171);
            this.Name = "NondrugMedmanipulationSpecinstrForm";
            this.Size = new System.Drawing.Size(542, 171);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
