/*
 * Edits a CDA_LAB_PARAMETER_ONKO object: a lab test link, run date and time, result quantity with
 * its unit link, an analyser list, and a reference interval group with description, unit link, and
 * low and high bounds. InitializeComponent builds and places the controls, and CustomInitControls
 * binds each one to an attribute path of the object and connects it to the form. RefreshData and
 * the edit handler of the reference unit link both call SetUnitLabels, which shows that link's
 * name in the two unit labels beside the bounds, or hides them when there is no link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class CdaLabParameterOnkoForm: AKUZDataForm
	{
		private IContainer components;
		private VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
		private VCLibDateBox LabRuntimeVCLibDateBox;
		private DbcTextBox QuantityDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private DbcListView2 CdaLabParameterAnalyserDbcListView2;
		private DbcTextBox RefIntDescDbcTextBox;
		private DbcTextBox RefIntLowDbcTextBox;
		private DbcTextBox RefIntHighDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJrefVCLibLinkBox;
		private Label EhrRusTtn3rj4bcgLabel;
		private Label ExecutionTimeLabel;
		private Label ResultLabel;
		private Label ResultEhrRusS0JLHGTLBJLabel;
		private Label CdaAnalyserNorviNexLinksLabel;
		private Label RefIntervalDescLabel;
		private Label RefLowLabel;
		private Label RefHighLabel;
		private Label RefEhrRusS0JLHGTLBJLabel;
		private VCLibDateBox LabRuntime1VcLibDateBox;
		private Label Unit1Label;
		private Label Unit2Label;
		private GroupBox groupBox1;

		/// <summary>
		/// A bound object of any other type makes this cast throw InvalidCastException.
		/// </summary>
		private CDA_LAB_PARAMETER_ONKO CdaLabParameterOnko { get { return (CDA_LAB_PARAMETER_ONKO) DataObjectAtPath; } }
		private bool firstRefresh = true;

		public CdaLabParameterOnkoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			((DbcLinkBox2)EhrRusTtn3rj4bcgVCLibLinkBox).SetDataPath(CDA_LAB_PARAMETER_ONKO.sipEhrRusTtn3rj4bcg);
			Connect(EhrRusTtn3rj4bcgVCLibLinkBox);

			LabRuntimeVCLibDateBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaLabRuntime);
			Connect(LabRuntimeVCLibDateBox);

			// Bound to the same attribute as LabRuntimeVCLibDateBox but formatted as HH:mm, so
			// date and time edit one value.
			LabRuntime1VcLibDateBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaLabRuntime);
			Connect(LabRuntime1VcLibDateBox);

			QuantityDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaQuantity);
			Connect(QuantityDbcTextBox);

			((DbcLinkBox2)EhrRusS0JLHGTLBJVCLibLinkBox).SetDataPath(CDA_LAB_PARAMETER_ONKO.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

			// The analyser collection identifier is wrapped in a Path, unlike the single-attribute
			// bindings above.
			CdaLabParameterAnalyserDbcListView2.SetDataPath(new Path(CDA_LAB_PARAMETER_ONKO.sicCdaLabParameterAnalysers));
			Connect(CdaLabParameterAnalyserDbcListView2);

			RefIntDescDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaRefIntDesc);
			Connect(RefIntDescDbcTextBox);

			RefIntLowDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaRefIntLow);
			Connect(RefIntLowDbcTextBox);

			RefIntHighDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_ONKO.siaRefIntHigh);
			Connect(RefIntHighDbcTextBox);

			((DbcLinkBox2)EhrRusS0JLHGTLBJrefVCLibLinkBox).SetDataPath(CDA_LAB_PARAMETER_ONKO.sipEhrRusS0JLHGTLBJref);
			Connect(EhrRusS0JLHGTLBJrefVCLibLinkBox);
		}

		public override void RefreshData()
		{
			// Unit labels are set before the base refresh runs.
			if (firstRefresh)
				SetUnitLabels();
			
			base.RefreshData();
		}

		/// <summary>
		/// Wired to OnEdited of EhrRusS0JLHGTLBJrefVCLibLinkBox, so choosing another reference unit
		/// updates the labels at once.
		/// </summary>
		private void RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			SetUnitLabels();
		}

		private void SetUnitLabels()
		{
			if (CdaLabParameterOnko.EhrRusS0JLHGTLBJref != null) 
			{
				Unit1Label.Text = Unit2Label.Text = CdaLabParameterOnko.EhrRusS0JLHGTLBJref.NameEHR.Value;
				Unit1Label.Visible = Unit2Label.Visible = true;
			}
			else
				Unit1Label.Visible = Unit2Label.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// MinimumSize and MaximumSize equal Size, so the form is fixed at 602 by 350.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CdaLabParameterOnkoForm));
			this.EhrRusTtn3rj4bcgLabel = new Label();
			this.ExecutionTimeLabel = new Label();
			this.ResultLabel = new Label();
			this.ResultEhrRusS0JLHGTLBJLabel = new Label();
			this.CdaAnalyserNorviNexLinksLabel = new Label();
			this.RefIntervalDescLabel = new Label();
			this.RefLowLabel = new Label();
			this.RefHighLabel = new Label();
			this.RefEhrRusS0JLHGTLBJLabel = new Label();
			this.EhrRusTtn3rj4bcgVCLibLinkBox = new VCLibLinkBox();
			this.LabRuntimeVCLibDateBox = new VCLibDateBox();
			this.QuantityDbcTextBox = new DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
			this.CdaLabParameterAnalyserDbcListView2 = new DbcListView2();
			this.RefIntDescDbcTextBox = new DbcTextBox();
			this.RefIntLowDbcTextBox = new DbcTextBox();
			this.RefIntHighDbcTextBox = new DbcTextBox();
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox = new VCLibLinkBox();
			this.LabRuntime1VcLibDateBox = new VCLibDateBox();
			this.Unit1Label = new Label();
			this.Unit2Label = new Label();
			this.groupBox1 = new GroupBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusTtn3rj4bcgLabel
			// 
			this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
			this.EhrRusTtn3rj4bcgLabel.BackColor = Color.Transparent;
			this.EhrRusTtn3rj4bcgLabel.Location = new Point(8, 10);
			this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
			this.EhrRusTtn3rj4bcgLabel.Size = new Size(182, 13);
			this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
			this.EhrRusTtn3rj4bcgLabel.Text = "Справочник лабораторных тестов:";
			// 
			// ExecutionTimeLabel
			// 
			this.ExecutionTimeLabel.AutoSize = true;
			this.ExecutionTimeLabel.BackColor = Color.Transparent;
			this.ExecutionTimeLabel.Location = new Point(8, 35);
			this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
			this.ExecutionTimeLabel.Size = new Size(183, 13);
			this.ExecutionTimeLabel.TabIndex = 2;
			this.ExecutionTimeLabel.Text = "Время выполнения исследования:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.BackColor = Color.Transparent;
			this.ResultLabel.Location = new Point(8, 63);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new Size(62, 13);
			this.ResultLabel.TabIndex = 5;
			this.ResultLabel.Text = "Результат:";
			// 
			// ResultEhrRusS0JLHGTLBJLabel
			// 
			this.ResultEhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.ResultEhrRusS0JLHGTLBJLabel.BackColor = Color.Transparent;
			this.ResultEhrRusS0JLHGTLBJLabel.Location = new Point(370, 63);
			this.ResultEhrRusS0JLHGTLBJLabel.Name = "ResultEhrRusS0JLHGTLBJLabel";
			this.ResultEhrRusS0JLHGTLBJLabel.Size = new Size(114, 13);
			this.ResultEhrRusS0JLHGTLBJLabel.TabIndex = 7;
			this.ResultEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// CdaAnalyserNorviNexLinksLabel
			// 
			this.CdaAnalyserNorviNexLinksLabel.AutoSize = true;
			this.CdaAnalyserNorviNexLinksLabel.BackColor = Color.Transparent;
			this.CdaAnalyserNorviNexLinksLabel.Location = new Point(8, 133);
			this.CdaAnalyserNorviNexLinksLabel.Name = "CdaAnalyserNorviNexLinksLabel";
			this.CdaAnalyserNorviNexLinksLabel.Size = new Size(78, 13);
			this.CdaAnalyserNorviNexLinksLabel.TabIndex = 9;
			this.CdaAnalyserNorviNexLinksLabel.Text = "Анализаторы:";
			// 
			// RefIntervalDescLabel
			// 
			this.RefIntervalDescLabel.AutoSize = true;
			this.RefIntervalDescLabel.BackColor = Color.Transparent;
			this.RefIntervalDescLabel.Location = new Point(6, 31);
			this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
			this.RefIntervalDescLabel.Size = new Size(191, 13);
			this.RefIntervalDescLabel.TabIndex = 0;
			this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
			// 
			// RefLowLabel
			// 
			this.RefLowLabel.AutoSize = true;
			this.RefLowLabel.BackColor = Color.Transparent;
			this.RefLowLabel.Location = new Point(6, 86);
			this.RefLowLabel.Name = "RefLowLabel";
			this.RefLowLabel.Size = new Size(225, 13);
			this.RefLowLabel.TabIndex = 4;
			this.RefLowLabel.Text = "Нижняя граница референтного интервала:";
			// 
			// RefHighLabel
			// 
			this.RefHighLabel.AutoSize = true;
			this.RefHighLabel.BackColor = Color.Transparent;
			this.RefHighLabel.Location = new Point(5, 111);
			this.RefHighLabel.Name = "RefHighLabel";
			this.RefHighLabel.Size = new Size(227, 13);
			this.RefHighLabel.TabIndex = 7;
			this.RefHighLabel.Text = "Верхняя граница референтного интервала:";
			// 
			// RefEhrRusS0JLHGTLBJLabel
			// 
			this.RefEhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.RefEhrRusS0JLHGTLBJLabel.BackColor = Color.Transparent;
			this.RefEhrRusS0JLHGTLBJLabel.Location = new Point(6, 57);
			this.RefEhrRusS0JLHGTLBJLabel.Name = "RefEhrRusS0JLHGTLBJLabel";
			this.RefEhrRusS0JLHGTLBJLabel.Size = new Size(114, 13);
			this.RefEhrRusS0JLHGTLBJLabel.TabIndex = 2;
			this.RefEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// EhrRusTtn3rj4bcgVCLibLinkBox
			// 
			this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new Point(244, 10);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new Size(344, 20);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 1;
			// 
			// LabRuntimeVCLibDateBox
			// 
			this.LabRuntimeVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.LabRuntimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LabRuntimeVCLibDateBox.Location = new Point(244, 35);
			this.LabRuntimeVCLibDateBox.Name = "LabRuntimeVCLibDateBox";
			this.LabRuntimeVCLibDateBox.Size = new Size(120, 20);
			this.LabRuntimeVCLibDateBox.TabIndex = 3;
			// 
			// QuantityDbcTextBox
			// 
			this.QuantityDbcTextBox.Location = new Point(244, 60);
			this.QuantityDbcTextBox.Name = "QuantityDbcTextBox";
			this.QuantityDbcTextBox.Size = new Size(120, 20);
			this.QuantityDbcTextBox.TabIndex = 6;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new Point(490, 60);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new Size(98, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 8;
			// 
			// CdaLabParameterAnalyserDbcListView2
			// 
			this.CdaLabParameterAnalyserDbcListView2.ForceReadOnly = false;
			this.CdaLabParameterAnalyserDbcListView2.FullRowSelect = true;
			this.CdaLabParameterAnalyserDbcListView2.GridLines = true;
			this.CdaLabParameterAnalyserDbcListView2.HideSelection = false;
			this.CdaLabParameterAnalyserDbcListView2.Location = new Point(244, 86);
			this.CdaLabParameterAnalyserDbcListView2.Name = "CdaLabParameterAnalyserDbcListView2";
			this.CdaLabParameterAnalyserDbcListView2.OwnerDraw = true;
			this.CdaLabParameterAnalyserDbcListView2.SelectedObject = null;
			this.CdaLabParameterAnalyserDbcListView2.ShowItemToolTips = true;
			this.CdaLabParameterAnalyserDbcListView2.Size = new Size(344, 120);
			this.CdaLabParameterAnalyserDbcListView2.StyleType = null;
			this.CdaLabParameterAnalyserDbcListView2.TabIndex = 10;
			this.CdaLabParameterAnalyserDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaLabParameterAnalyserDbcListView2.View = View.Details;
			// 
			// RefIntDescDbcTextBox
			// 
			this.RefIntDescDbcTextBox.Location = new Point(238, 31);
			this.RefIntDescDbcTextBox.Name = "RefIntDescDbcTextBox";
			this.RefIntDescDbcTextBox.Size = new Size(347, 20);
			this.RefIntDescDbcTextBox.TabIndex = 1;
			// 
			// RefIntLowDbcTextBox
			// 
			this.RefIntLowDbcTextBox.Location = new Point(238, 83);
			this.RefIntLowDbcTextBox.Name = "RefIntLowDbcTextBox";
			this.RefIntLowDbcTextBox.Size = new Size(120, 20);
			this.RefIntLowDbcTextBox.TabIndex = 5;
			// 
			// RefIntHighDbcTextBox
			// 
			this.RefIntHighDbcTextBox.Location = new Point(238, 108);
			this.RefIntHighDbcTextBox.Name = "RefIntHighDbcTextBox";
			this.RefIntHighDbcTextBox.Size = new Size(120, 20);
			this.RefIntHighDbcTextBox.TabIndex = 8;
			// 
			// EhrRusS0JLHGTLBJrefVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.Location = new Point(238, 57);
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.Name = "EhrRusS0JLHGTLBJrefVCLibLinkBox";
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.Size = new Size(120, 20);
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.TabIndex = 3;
			this.EhrRusS0JLHGTLBJrefVCLibLinkBox.OnEdited += new EventHandler(this.RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
			// 
			// LabRuntime1VcLibDateBox
			// 
			this.LabRuntime1VcLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.LabRuntime1VcLibDateBox.ButtonVisible = false;
			this.LabRuntime1VcLibDateBox.DateTimeFormat = "HH:mm";
			this.LabRuntime1VcLibDateBox.InputDateFormat = default(VCLibDateBox.InputFormat);
			this.LabRuntime1VcLibDateBox.Location = new Point(370, 35);
			this.LabRuntime1VcLibDateBox.Name = "LabRuntime1VcLibDateBox";
			this.LabRuntime1VcLibDateBox.Size = new Size(79, 20);
			this.LabRuntime1VcLibDateBox.TabIndex = 4;
			// 
			// Unit1Label
			// 
			this.Unit1Label.AutoSize = true;
			this.Unit1Label.BackColor = Color.Transparent;
			this.Unit1Label.Location = new Point(364, 86);
			this.Unit1Label.Name = "Unit1Label";
			this.Unit1Label.Size = new Size(52, 13);
			this.Unit1Label.TabIndex = 6;
			this.Unit1Label.Text = "Ед. изм.:";
			// 
			// Unit2Label
			// 
			this.Unit2Label.AutoSize = true;
			this.Unit2Label.BackColor = Color.Transparent;
			this.Unit2Label.Location = new Point(364, 111);
			this.Unit2Label.Name = "Unit2Label";
			this.Unit2Label.Size = new Size(52, 13);
			this.Unit2Label.TabIndex = 9;
			this.Unit2Label.Text = "Ед. изм.:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.RefIntervalDescLabel);
			this.groupBox1.Controls.Add(this.Unit2Label);
			this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJrefVCLibLinkBox);
			this.groupBox1.Controls.Add(this.Unit1Label);
			this.groupBox1.Controls.Add(this.RefEhrRusS0JLHGTLBJLabel);
			this.groupBox1.Controls.Add(this.RefIntHighDbcTextBox);
			this.groupBox1.Controls.Add(this.RefHighLabel);
			this.groupBox1.Controls.Add(this.RefIntLowDbcTextBox);
			this.groupBox1.Controls.Add(this.RefLowLabel);
			this.groupBox1.Controls.Add(this.RefIntDescDbcTextBox);
			this.groupBox1.Location = new Point(3, 212);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(592, 133);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Референтный интервал";
			// 
			// CdaLabParameterOnkoForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.LabRuntime1VcLibDateBox);
			this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
			this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
			this.Controls.Add(this.ExecutionTimeLabel);
			this.Controls.Add(this.LabRuntimeVCLibDateBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.QuantityDbcTextBox);
			this.Controls.Add(this.ResultEhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.CdaAnalyserNorviNexLinksLabel);
			this.Controls.Add(this.CdaLabParameterAnalyserDbcListView2);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new Size(602, 350);
			this.MinimumSize = new Size(602, 350);
			this.Name = "CdaLabParameterOnkoForm";
			this.Size = new Size(602, 350);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
