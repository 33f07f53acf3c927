/*
 * Edits a single vital parameter: the linked parameter, its numeric value and unit, and a
 * reference interval made of a description, a value text and a unit. CustomInitControls gives each
 * of the six bound controls a data path and then registers it through Connect. The parameter,
 * value and unit use CDA_VITALPARAM_CHILD paths, while the three reference-interval fields use
 * CDA_VITALPARAM_MEDEXAMINFO paths. The designer fixes the form at 542 by 176 pixels.
 */
using System.Windows.Forms;
using AKUZ.Common.CDA;
using VCLib.Client.Client.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Constructions;
using PriteTra.Processes;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Компонент формы для секции "VITALPARAM_MEDEXAMINFO" ЭМАПЗ-3
    /// </summary>
    public class CdaVitalparamMedexaminfoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private VCLibLinkBox EhrRus672CB5S1Q8VcLibLinkBox;
        private Label label6;
        private DbcNumBox ValueNumBox;
        private VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox1;
        private Label label2;
        private VCLibLinkBox RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox;
        private Label label3;
        private DbcTextBox RefIntervalValueDbcTextBox;
        private Label label4;
        private DbcTextBox RefIntervalDescriptionDbcTextBox;
        private Label label5;

        // витальные параметры
        private AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO CdaVitalparamMedexaminfo
        {
            // Yields null when the form's current object is of another type.
            get { return this.DataObjectAtPath as AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO; }
        }
        
        public CdaVitalparamMedexaminfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control follows the same two steps: first SetDataPath, then Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            // витальный параметр
            this.EhrRus672CB5S1Q8VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM_CHILD.sipEhrRus672CB5S1Q8);
            this.Connect(this.EhrRus672CB5S1Q8VcLibLinkBox);
            // значение патамера
            this.ValueNumBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM_CHILD.siaValue);
            this.Connect(this.ValueNumBox);
            // единица измерения параметра
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.SetDataPath(AKUZ.Entities.CDA_VITALPARAM_CHILD.sipEhrRusS0JLHGTLBJ);
            this.Connect(this.EhrRusS0JLHGTLBJVcLibLinkBox1);
            // описание референтного интервала
            this.RefIntervalDescriptionDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO.siaRefIntervalDescription);
            this.Connect(this.RefIntervalDescriptionDbcTextBox);
            // значение референтного интервала
            this.RefIntervalValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO.siaRefIntervalValue);
            this.Connect(this.RefIntervalValueDbcTextBox);
            // единица измерения референтного интервала
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO.sipRefIntervalEhrRusS0JLHGTLBJ);
            this.Connect(this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox);
        }
        
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing and only if it exists; base
            // disposal always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ValueNumBox = new PriteTra.UI.DbcNumBox();
            this.EhrRusS0JLHGTLBJVcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RefIntervalValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RefIntervalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Витальный параметр:";
            // 
            // EhrRus672CB5S1Q8VcLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus672CB5S1Q8VcLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRus672CB5S1Q8VcLibLinkBox.Name = "EhrRus672CB5S1Q8VcLibLinkBox";
            this.EhrRus672CB5S1Q8VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRus672CB5S1Q8VcLibLinkBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Значение параметра:";
            // 
            // ValueNumBox
            // 
            this.ValueNumBox.Location = new System.Drawing.Point(6, 64);
            this.ValueNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ValueNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ValueNumBox.Name = "ValueNumBox";
            this.ValueNumBox.Size = new System.Drawing.Size(404, 20);
            this.ValueNumBox.TabIndex = 12;
            this.ValueNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // EhrRusS0JLHGTLBJVcLibLinkBox1
            // 
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.EnteredText = "";
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.Location = new System.Drawing.Point(416, 64);
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.Name = "EhrRusS0JLHGTLBJVcLibLinkBox1";
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.Size = new System.Drawing.Size(115, 20);
            this.EhrRusS0JLHGTLBJVcLibLinkBox1.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(413, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Единица измерения:";
            // 
            // RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox
            // 
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(416, 148);
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.Name = "RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox";
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(115, 20);
            this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(413, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Единица измерения:";
            // 
            // RefIntervalValueDbcTextBox
            // 
            this.RefIntervalValueDbcTextBox.Location = new System.Drawing.Point(6, 148);
            this.RefIntervalValueDbcTextBox.Name = "RefIntervalValueDbcTextBox";
            this.RefIntervalValueDbcTextBox.Size = new System.Drawing.Size(404, 20);
            this.RefIntervalValueDbcTextBox.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Значение параметра:";
            // 
            // RefIntervalDescriptionDbcTextBox
            // 
            this.RefIntervalDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 106);
            this.RefIntervalDescriptionDbcTextBox.Name = "RefIntervalDescriptionDbcTextBox";
            this.RefIntervalDescriptionDbcTextBox.Size = new System.Drawing.Size(525, 20);
            this.RefIntervalDescriptionDbcTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Описание референтного интервала:";
            // 
            // CdaVitalparamMedexaminfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ValueNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RefIntervalValueDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RefIntervalDescriptionDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RefIntervalEhrRusS0JLHGTLBJVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox1);
            this.Controls.Add(this.EhrRus672CB5S1Q8VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 176);
            this.MinimumSize = new System.Drawing.Size(542, 176);
            this.Name = "CdaVitalparamMedexaminfoForm";
            this.Size = new System.Drawing.Size(542, 176);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
