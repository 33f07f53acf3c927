/*
 * Edits one CDA_OCCUPATIONAL_HAZARD record on an AKUZDataForm, using a link box bound to
 * sipEhrRusPrf26 and a multiline text box bound to siaDescription. The constructor builds the
 * controls through InitializeComponent. The CustomInitControls override then gives each control
 * its data path and connects it to the form. Dispose releases the components container, if there
 * is one, before the base class cleans up.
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
using AKUZ.Client.FormProviders;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Diagnostics;
using PriteTra.Data.Managers;
using PriteTra.Controls.DragDrop;
using VMP.Entities;
using PriteTra.Client.DynamicExpression.Preset;
using EHR.Entities;
using PriteTra.Utils;
using PriteTra.Controls.SimpleControls;
using System.Security.Cryptography;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Crypto;

namespace AKUZ.Client
{
    public class CdaOccupationalHazardForm : AKUZDataForm
    {
        /// <summary>
        /// The text box is multiline and anchored on all four sides, so it stretches in both
        /// directions when the form grows. The form's minimum size equals its initial size of 393
        /// by 187, so the form never shrinks below its designed layout.
        /// </summary>
        DbcTextBox DescriptionDbcTextBox;
        /// <summary>
        /// The link box is anchored top, left and right, so it widens with the form but keeps its
        /// 20-pixel height.
        /// </summary>
        VCLibLinkBox EhrRusPrf26VCLibLinkBox;
        private Label DescriptionLabel;
        private Label EhrRusPrf26Label;
        private IContainer components;

        #region Свойства

        private CDA_OCCUPATIONAL_HAZARD CdaOccupationalHazard
        {
            // This is an explicit cast, so it returns null when DataObjectAtPath is null and
            // throws InvalidCastException when it holds an object of another type.
            get { return (CDA_OCCUPATIONAL_HAZARD)DataObjectAtPath; }

        }
        #endregion


        #region Конструкторы

        public CdaOccupationalHazardForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределенные
        protected override void CustomInitControls()
        {
            // Each control gets its data path first, and only then is it passed to Connect.
            this.DescriptionDbcTextBox.SetDataPath(CDA_OCCUPATIONAL_HAZARD.siaDescription);
            this.Connect(this.DescriptionDbcTextBox);
            this.EhrRusPrf26VCLibLinkBox.SetDataPath(CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26);
            this.Connect(this.EhrRusPrf26VCLibLinkBox);
        }

        #endregion

        #region Освобождение ресурсов

        /// <summary>
        /// Высвобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть высвобожден; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, when disposing is true, and only
            // if it is non-null. base.Dispose runs in both cases.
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
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusPrf26Label = new System.Windows.Forms.Label();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusPrf26VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(11, 56);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Описание:";
            // 
            // EhrRusPrf26Label
            // 
            this.EhrRusPrf26Label.AutoSize = true;
            this.EhrRusPrf26Label.Location = new System.Drawing.Point(10, 9);
            this.EhrRusPrf26Label.Name = "EhrRusPrf26Label";
            this.EhrRusPrf26Label.Size = new System.Drawing.Size(166, 13);
            this.EhrRusPrf26Label.TabIndex = 2;
            this.EhrRusPrf26Label.Text = "Профессиональная вредность:";
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(9, 73);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(375, 107);
            this.DescriptionDbcTextBox.TabIndex = 1;
            // 
            // EhrRusPrf26VCLibLinkBox
            // 
            this.EhrRusPrf26VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrf26VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrf26VCLibLinkBox.EnteredText = "";
            this.EhrRusPrf26VCLibLinkBox.Location = new System.Drawing.Point(9, 27);
            this.EhrRusPrf26VCLibLinkBox.Name = "EhrRusPrf26VCLibLinkBox";
            this.EhrRusPrf26VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.EhrRusPrf26VCLibLinkBox.TabIndex = 0;
            // 
            // CdaOccupationalHazardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusPrf26Label);
            this.Controls.Add(this.EhrRusPrf26VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(393, 187);
            this.Name = "CdaOccupationalHazardForm";
            this.Size = new System.Drawing.Size(393, 187);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
