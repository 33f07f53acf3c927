/*
 * Lays out a fixed 315×78 panel with four data-bound inputs under Russian captions: two link
 * boxes, a numeric quantity box limited to 0–100 and a barcode text box. The constructor builds
 * the controls through InitializeComponent. CustomInitControls then gives each input a data path
 * and registers it with the base form through Connect.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.KeyEngine;
using PriteTra.Expression;
using PriteTra.Controls.Primitives;

using VCLib.Client;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaStudySapmleInfoRenmezoNewForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
        /// is of another type.
        /// </summary>
        private AKUZ.Entities.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW CdaStudySampleInfo
        {
            get { return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)DataObjectAtPath; }
        }
		
		#region Constructors, Destructors, Initialization

		public CdaStudySapmleInfoRenmezoNewForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// In each pair the data path is set before Connect, and every path is a field constant of
        /// CDA_SAMPLE_INFO_KAS_RENMEZO.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4VcLibLinkBox);

            QuantityDbcNumBox.SetDataPath(AKUZ.Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.siaQuantity);
            Connect(QuantityDbcNumBox);

            BarcodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.siaBarcode);
            Connect(BarcodeDbcTextBox);

            // This link box sits at (242,29), to the right of the unit-of-measure caption on the
            // quantity row.
            EhrRuss0jlhgtlbjvcLibLinkBox.SetDataPath(CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRuss0jlhgtlbjvcLibLinkBox);
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called with disposing true, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed in both cases.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            EhrRusNbpeonsbp4VcLibLinkBox = new VCLibLinkBox();
            QuantityDbcNumBox = new DbcNumBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            BarcodeDbcTextBox = new DbcTextBox();
            label4 = new Label();
            EhrRuss0jlhgtlbjvcLibLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // EhrRusNbpeonsbp4VcLibLinkBox
            // 
            EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
            EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(75, 3);
            EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
            EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(238, 20);
            EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 0;
            // 
            // QuantityDbcNumBox
            // 
            QuantityDbcNumBox.Location = new System.Drawing.Point(75, 29);
            QuantityDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            QuantityDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            QuantityDbcNumBox.Name = "QuantityDbcNumBox";
            QuantityDbcNumBox.Size = new System.Drawing.Size(73, 20);
            QuantityDbcNumBox.TabIndex = 1;
            QuantityDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 2;
            label1.Text = "Материал";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(3, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 13);
            label2.TabIndex = 3;
            label2.Text = "Количество";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(2, 58);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 13);
            label3.TabIndex = 5;
            label3.Text = "Штрихкод";
            // 
            // BarcodeDbcTextBox
            // 
            BarcodeDbcTextBox.Location = new System.Drawing.Point(75, 55);
            BarcodeDbcTextBox.Name = "BarcodeDbcTextBox";
            BarcodeDbcTextBox.Size = new System.Drawing.Size(238, 20);
            BarcodeDbcTextBox.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(154, 32);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(82, 13);
            label4.TabIndex = 7;
            label4.Text = "Ед. измерения";
            // 
            // EhrRuss0jlhgtlbjvcLibLinkBox
            // 
            EhrRuss0jlhgtlbjvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRuss0jlhgtlbjvcLibLinkBox.EnteredText = "";
            EhrRuss0jlhgtlbjvcLibLinkBox.Location = new System.Drawing.Point(242, 29);
            EhrRuss0jlhgtlbjvcLibLinkBox.Name = "EhrRuss0jlhgtlbjvcLibLinkBox";
            EhrRuss0jlhgtlbjvcLibLinkBox.Size = new System.Drawing.Size(70, 20);
            EhrRuss0jlhgtlbjvcLibLinkBox.TabIndex = 0;
            // 
            // CdaStudySapmleInfoRenmezoNewForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(label4);
            Controls.Add(BarcodeDbcTextBox);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(QuantityDbcNumBox);
            Controls.Add(EhrRuss0jlhgtlbjvcLibLinkBox);
            Controls.Add(EhrRusNbpeonsbp4VcLibLinkBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(315, 78);
            MinimumSize = new System.Drawing.Size(315, 78);
            Name = "CdaStudySapmleInfoRenmezoNewForm";
            Size = new System.Drawing.Size(315, 78);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
        /// <summary>
        /// Limited in InitializeComponent to the range 0 through 100.
        /// </summary>
        private DbcNumBox QuantityDbcNumBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private DbcTextBox BarcodeDbcTextBox;
        private Label label4;
        private VCLibLinkBox EhrRuss0jlhgtlbjvcLibLinkBox;
        #endregion

        #endregion
    }
}
