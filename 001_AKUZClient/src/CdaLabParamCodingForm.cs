/*
 * Defines an editing panel, derived from AKUZDataForm, for a CDA_LAB_PARAM_CODING object. The
 * constructor builds the labels and input controls in InitializeComponent. The CustomInitControls
 * override then gives each input control the identifier of one member of CDA_LAB_PARAM_CODING
 * through SetDataPath and hands it to Connect. The typed property exposes the base form's
 * DataObjectAtPath as that entity type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Controls.HistoryBox;
using VCLib.Controls.TreeList;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaLabParamCodingForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// Uses an explicit cast, so a data object of another type throws InvalidCastException,
		/// while null comes back as null.
		/// </summary>
		CDA_LAB_PARAM_CODING CdaLabParamCoding
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return (CDA_LAB_PARAM_CODING)this.DataObjectAtPath;
			}
		}
		
		/// <summary>
		/// Only creates and lays out the controls; no control is bound to data until
		/// CustomInitControls runs.
		/// </summary>
		public CdaLabParamCodingForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Each of the nine input controls gets its data path before it is passed to Connect; the
		/// labels are never bound.
		/// </summary>
		protected override void CustomInitControls()

		{
			EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_LAB_PARAM_CODING.sipEhrRusNbpeonsbp4);
			Connect(EhrRusNbpeonsbp4VCLibLinkBox);

			LabRunTimeVCLibDateBox.SetDataPath(CDA_LAB_PARAM_CODING.siaLabRunTime);
			Connect(LabRunTimeVCLibDateBox);

			ResultEncodingDbcTextBox.SetDataPath(CDA_LAB_PARAM_CODING.siaResultEncoding);
			Connect(ResultEncodingDbcTextBox);

			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_LAB_PARAM_CODING.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

			EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(CDA_LAB_PARAM_CODING.sipEhrRus2glkfs0nqj);
			Connect(EhrRus2glkfs0nqjVCLibLinkBox);

			// The list view takes a Path built from the collection member identifier, whereas the
			// other controls take the bare identifier.
			CdaInfUsedEquipmentsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_PARAM_CODING.sicCdaInfUsedEquipments));
			Connect(CdaInfUsedEquipmentsDbcListView2);

			ReferenceIntervalDbcTextBox.SetDataPath(CDA_LAB_PARAM_CODING.siaReferenceInterval);
			Connect(ReferenceIntervalDbcTextBox);

			EhrRusS0JLHGTLBJOnkoVCLibLinkBox.SetDataPath(CDA_LAB_PARAM_CODING.sipEhrRusS0JLHGTLBJOnko);
			Connect(EhrRusS0JLHGTLBJOnkoVCLibLinkBox);

			ReferenceIntervalTypeCodeDbcTextBox.SetDataPath(CDA_LAB_PARAM_CODING.siaReferenceIntervalTypeCode);
			Connect(ReferenceIntervalTypeCodeDbcTextBox);


		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
			this.LabRunTimeLabel = new System.Windows.Forms.Label();
			this.ResultEncodingLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
			this.CdaInfUsedEquipmentsLabel = new System.Windows.Forms.Label();
			this.ReferenceIntervalLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJOnkoLabel = new System.Windows.Forms.Label();
			this.ReferenceIntervalTypeCodeLabel = new System.Windows.Forms.Label();
			this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LabRunTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultEncodingDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaInfUsedEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ReferenceIntervalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ReferenceIntervalTypeCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusNbpeonsbp4Label
			// 
			this.EhrRusNbpeonsbp4Label.AutoSize = true;
			this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(12, 12);
			this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
			this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(560, 13);
			this.EhrRusNbpeonsbp4Label.TabIndex = 2;
			this.EhrRusNbpeonsbp4Label.Text = "Федеральный справочник лабораторных исследований. Справочник лабораторных материа" +
				"лов и образцов:";
			// 
			// LabRunTimeLabel
			// 
			this.LabRunTimeLabel.AutoSize = true;
			this.LabRunTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.LabRunTimeLabel.Location = new System.Drawing.Point(12, 60);
			this.LabRunTimeLabel.Name = "LabRunTimeLabel";
			this.LabRunTimeLabel.Size = new System.Drawing.Size(262, 13);
			this.LabRunTimeLabel.TabIndex = 4;
			this.LabRunTimeLabel.Text = "Время выполнения лабораторного исследования:";
			// 
			// ResultEncodingLabel
			// 
			this.ResultEncodingLabel.AutoSize = true;
			this.ResultEncodingLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultEncodingLabel.Location = new System.Drawing.Point(12, 85);
			this.ResultEncodingLabel.Name = "ResultEncodingLabel";
			this.ResultEncodingLabel.Size = new System.Drawing.Size(137, 13);
			this.ResultEncodingLabel.TabIndex = 6;
			this.ResultEncodingLabel.Text = "Кодирование результата:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 110);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 8;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// EhrRus2glkfs0nqjLabel
			// 
			this.EhrRus2glkfs0nqjLabel.AutoSize = true;
			this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 135);
			this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
			this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(248, 13);
			this.EhrRus2glkfs0nqjLabel.TabIndex = 10;
			this.EhrRus2glkfs0nqjLabel.Text = "Справочник кодов интерпретации результатов:";
			// 
			// CdaInfUsedEquipmentsLabel
			// 
			this.CdaInfUsedEquipmentsLabel.AutoSize = true;
			this.CdaInfUsedEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaInfUsedEquipmentsLabel.Location = new System.Drawing.Point(12, 160);
			this.CdaInfUsedEquipmentsLabel.Name = "CdaInfUsedEquipmentsLabel";
			this.CdaInfUsedEquipmentsLabel.Size = new System.Drawing.Size(383, 13);
			this.CdaInfUsedEquipmentsLabel.TabIndex = 12;
			this.CdaInfUsedEquipmentsLabel.Text = "Информация об использованном оборудовании и расходных материалах:";
			// 
			// ReferenceIntervalLabel
			// 
			this.ReferenceIntervalLabel.AutoSize = true;
			this.ReferenceIntervalLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceIntervalLabel.Location = new System.Drawing.Point(12, 285);
			this.ReferenceIntervalLabel.Name = "ReferenceIntervalLabel";
			this.ReferenceIntervalLabel.Size = new System.Drawing.Size(130, 13);
			this.ReferenceIntervalLabel.TabIndex = 14;
			this.ReferenceIntervalLabel.Text = "Референтный интервал:";
			// 
			// EhrRusS0JLHGTLBJOnkoLabel
			// 
			this.EhrRusS0JLHGTLBJOnkoLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJOnkoLabel.Location = new System.Drawing.Point(12, 310);
			this.EhrRusS0JLHGTLBJOnkoLabel.Name = "EhrRusS0JLHGTLBJOnkoLabel";
			this.EhrRusS0JLHGTLBJOnkoLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJOnkoLabel.TabIndex = 16;
			this.EhrRusS0JLHGTLBJOnkoLabel.Text = "Справочник единиц измерения:";
			// 
			// ReferenceIntervalTypeCodeLabel
			// 
			this.ReferenceIntervalTypeCodeLabel.AutoSize = true;
			this.ReferenceIntervalTypeCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceIntervalTypeCodeLabel.Location = new System.Drawing.Point(12, 335);
			this.ReferenceIntervalTypeCodeLabel.Name = "ReferenceIntervalTypeCodeLabel";
			this.ReferenceIntervalTypeCodeLabel.Size = new System.Drawing.Size(186, 13);
			this.ReferenceIntervalTypeCodeLabel.TabIndex = 18;
			this.ReferenceIntervalTypeCodeLabel.Text = "Код типа референтного интервала:";
			// 
			// EhrRusNbpeonsbp4VCLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(309, 34);
			this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(263, 20);
			this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 0;
			// 
			// LabRunTimeVCLibDateBox
			// 
			this.LabRunTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.LabRunTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabRunTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LabRunTimeVCLibDateBox.Location = new System.Drawing.Point(309, 60);
			this.LabRunTimeVCLibDateBox.Name = "LabRunTimeVCLibDateBox";
			this.LabRunTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.LabRunTimeVCLibDateBox.TabIndex = 1;
			// 
			// ResultEncodingDbcTextBox
			// 
			this.ResultEncodingDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ResultEncodingDbcTextBox.Location = new System.Drawing.Point(309, 86);
			this.ResultEncodingDbcTextBox.Name = "ResultEncodingDbcTextBox";
			this.ResultEncodingDbcTextBox.Size = new System.Drawing.Size(263, 20);
			this.ResultEncodingDbcTextBox.TabIndex = 2;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(309, 112);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(263, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRus2glkfs0nqjVCLibLinkBox
			// 
			this.EhrRus2glkfs0nqjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(309, 138);
			this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(263, 20);
			this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 4;
			// 
			// CdaInfUsedEquipmentsDbcListView2
			// 
			this.CdaInfUsedEquipmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaInfUsedEquipmentsDbcListView2.CanOpenObjects = true;
			this.CdaInfUsedEquipmentsDbcListView2.ForceReadOnly = false;
			this.CdaInfUsedEquipmentsDbcListView2.FullRowSelect = true;
			this.CdaInfUsedEquipmentsDbcListView2.GridLines = true;
			this.CdaInfUsedEquipmentsDbcListView2.HideSelection = false;
			this.CdaInfUsedEquipmentsDbcListView2.Location = new System.Drawing.Point(309, 194);
			this.CdaInfUsedEquipmentsDbcListView2.Name = "CdaInfUsedEquipmentsDbcListView2";
			this.CdaInfUsedEquipmentsDbcListView2.OwnerDraw = true;
			this.CdaInfUsedEquipmentsDbcListView2.SelectedObject = null;
			this.CdaInfUsedEquipmentsDbcListView2.ShowItemToolTips = true;
			this.CdaInfUsedEquipmentsDbcListView2.Size = new System.Drawing.Size(263, 78);
			this.CdaInfUsedEquipmentsDbcListView2.StyleType = null;
			this.CdaInfUsedEquipmentsDbcListView2.TabIndex = 5;
			this.CdaInfUsedEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaInfUsedEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ReferenceIntervalDbcTextBox
			// 
			this.ReferenceIntervalDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ReferenceIntervalDbcTextBox.Location = new System.Drawing.Point(309, 278);
			this.ReferenceIntervalDbcTextBox.Name = "ReferenceIntervalDbcTextBox";
			this.ReferenceIntervalDbcTextBox.Size = new System.Drawing.Size(263, 20);
			this.ReferenceIntervalDbcTextBox.TabIndex = 6;
			// 
			// EhrRusS0JLHGTLBJOnkoVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Location = new System.Drawing.Point(309, 310);
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Name = "EhrRusS0JLHGTLBJOnkoVCLibLinkBox";
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.Size = new System.Drawing.Size(263, 20);
			this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox.TabIndex = 7;
			// 
			// ReferenceIntervalTypeCodeDbcTextBox
			// 
			this.ReferenceIntervalTypeCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ReferenceIntervalTypeCodeDbcTextBox.Location = new System.Drawing.Point(309, 336);
			this.ReferenceIntervalTypeCodeDbcTextBox.Name = "ReferenceIntervalTypeCodeDbcTextBox";
			this.ReferenceIntervalTypeCodeDbcTextBox.Size = new System.Drawing.Size(263, 20);
			this.ReferenceIntervalTypeCodeDbcTextBox.TabIndex = 8;
			// 
			// CdaLabParamCodingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusNbpeonsbp4Label);
			this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
			this.Controls.Add(this.LabRunTimeLabel);
			this.Controls.Add(this.LabRunTimeVCLibDateBox);
			this.Controls.Add(this.ResultEncodingLabel);
			this.Controls.Add(this.ResultEncodingDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
			this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
			this.Controls.Add(this.CdaInfUsedEquipmentsLabel);
			this.Controls.Add(this.CdaInfUsedEquipmentsDbcListView2);
			this.Controls.Add(this.ReferenceIntervalLabel);
			this.Controls.Add(this.ReferenceIntervalDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJOnkoLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJOnkoVCLibLinkBox);
			this.Controls.Add(this.ReferenceIntervalTypeCodeLabel);
			this.Controls.Add(this.ReferenceIntervalTypeCodeDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaLabParamCodingForm";
			this.Size = new System.Drawing.Size(577, 360);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// TabIndex values 0 to 8 assigned in InitializeComponent move focus through these inputs
		/// from top to bottom.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox LabRunTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResultEncodingDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaInfUsedEquipmentsDbcListView2;
		private PriteTra.UI.DbcTextBox ReferenceIntervalDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJOnkoVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ReferenceIntervalTypeCodeDbcTextBox;
		private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
		private System.Windows.Forms.Label LabRunTimeLabel;
		private System.Windows.Forms.Label ResultEncodingLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
		private System.Windows.Forms.Label CdaInfUsedEquipmentsLabel;
		private System.Windows.Forms.Label ReferenceIntervalLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJOnkoLabel;
		private System.Windows.Forms.Label ReferenceIntervalTypeCodeLabel;
	}
}
