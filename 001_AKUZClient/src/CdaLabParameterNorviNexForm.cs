/*
 * Edits one CDA_LAB_PARAMETER_KAS_RENMEZO object that the form reaches through DataObjectAtPath.
 * CustomInitControls gives each editor an attribute path and then connects it to the form.
 * RefreshData and the edit handler of the reference unit link box keep the two unit labels in step
 * with the reference unit. The analyser list's add handler opens a multi-select picker and appends
 * one link child for each analyser chosen. After that it marks the form dirty and refreshes the
 * list. InitializeComponent builds the layout and wires both handlers.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	public class CdaLabParameterNorviNexForm : AKUZDataForm
	{
		public CdaLabParameterNorviNexForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the form's bound object, so any object of another type makes this getter throw
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO CdaLabParameterNorviNex
		{
			get
			{
				return (AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO)this.DataObjectAtPath;
			}
		}

		protected override void CustomInitControls()
		{
			this.EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipEhrRusTtn3rj4bcg);
			this.Connect(this.EhrRusTtn3rj4bcgVCLibLinkBox);

			// Both date boxes bind siaExecutionTime: this one edits the date part in short format,
			// while ExecutionTimeVcLibDateBox shows HH:mm with its button hidden, so an edit in
			// either box changes the same value.
			this.ExecutionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaExecutionTime);
			this.Connect(this.ExecutionDateVCLibDateBox);

			this.ExecutionTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaExecutionTime);
			this.Connect(this.ExecutionTimeVcLibDateBox);

			this.ResultDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaResult);
			this.Connect(this.ResultDbcTextBox);

			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipResultEhrRusS0JLHGTLBJ);
			this.Connect(this.ResultEhrRusS0JLHGTLBJVCLibLinkBox);

			// The list view takes a Path built from the collection member, not the bare member
			// that the other controls take.
			this.CdaAnalyserNorviNexLinksDbcListView2.SetDataPath(
				new PriteTra.Expression.Path(
					AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sicCdaAnalyserNorviNexLinks));
			this.Connect(this.CdaAnalyserNorviNexLinksDbcListView2);

			this.RefIntervalDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefIntervalDesc);
			this.Connect(this.RefIntervalDescDbcTextBox);

			this.RefLowDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefLow);
			this.Connect(this.RefLowDbcTextBox);

			this.RefHighDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefHigh);
			this.Connect(this.RefHighDbcTextBox);

			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipRefEhrRusS0JLHGTLBJ);
			this.Connect(RefEhrRusS0JLHGTLBJVCLibLinkBox);
		}
		private bool firstRefresh = true;
		/// <summary>
		/// Sets the unit labels while firstRefresh holds, before the base refresh runs.
		/// </summary>
		public override void RefreshData()
		{
			if (firstRefresh)
			{
				this.SetUnitLabels();
			}
			base.RefreshData();
		}
		/// <summary>
		/// Without this handler, the labels would keep the old unit until the next RefreshData
		/// after the link box changes.
		/// </summary>
		private void RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			this.SetUnitLabels();
		}
		/// <summary>
		/// Both labels sit beside the low and high bound boxes and show the same NameEHR value;
		/// when no reference unit is set, both are hidden instead of showing a stale name.
		/// </summary>
		private void SetUnitLabels()
		{
			if (this.CdaLabParameterNorviNex.RefEhrRusS0JLHGTLBJ != null)
			{
				this.Unit1Label.Text = this.Unit2Label.Text = CdaLabParameterNorviNex.RefEhrRusS0JLHGTLBJ.NameEHR.Value;
				this.Unit1Label.Visible = this.Unit2Label.Visible = true;
			}
			else
			{
				this.Unit1Label.Visible = this.Unit2Label.Visible = false;
			}
		}

		private void CdaAnalyserNorviNexLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters listForm = new StandardListFormParameters();
			listForm.Entity = "AKUZ.CDA_ANALYSER_RENMEZO";
			listForm.AutoSelectNewObject = true;
			listForm.Caption = "Выберите анализатор";
			listForm.MultiSelect = true;
			// Fetches the attributes the form requires along the path links, then
			// CdaAnalyserRenmezo, so picked analysers arrive with the fields the list displays.
			listForm.FetchAttributes = GetRequiredAttributes(null).GetCollection(
				new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
					CDA_LAB_PARAMETER_KAS_RENMEZO.sicCdaAnalyserNorviNexLinks, CDA_ANALYSER_KAS_RENMEZO_LINK.sipCdaAnalyserRenmezo }));

			// With MultiSelect on, the picker can return a QueryResult of several analysers or a
			// single CDA_ANALYSER_RENMEZO. Both shapes are handled below. Any other result,
			// including a cancel, adds nothing and leaves the form clean.
			object selectedObject = OpenListProcess.Run(listForm, true);
			QueryResult selectedObjects = selectedObject as QueryResult;
			if (selectedObjects != null)
			{
				if (selectedObjects != null && selectedObjects.Count > 0)
				{
					// Each selected analyser gets its own new link child; choosing three analysers
					// adds three links.
					foreach (CDA_ANALYSER_RENMEZO item in selectedObjects)
					{
						CDA_ANALYSER_KAS_RENMEZO_LINK assocAnalyser = this.CdaLabParameterNorviNex.CdaAnalyserNorviNexLinks.AddNewChild() as CDA_ANALYSER_KAS_RENMEZO_LINK;
						assocAnalyser.CdaAnalyserRenmezo = item;
					}
					// Marked dirty once after all additions; an empty QueryResult adds nothing and
					// leaves the form clean.
					this.SetDirty();
					this.CdaAnalyserNorviNexLinksDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single picked object takes this branch; any result that is neither shape, such
				// as null, changes nothing.
				CDA_ANALYSER_RENMEZO selectedObjectFirst = selectedObject as CDA_ANALYSER_RENMEZO;
				if (selectedObjectFirst != null)
				{
					CDA_ANALYSER_KAS_RENMEZO_LINK assocAnalyser = this.CdaLabParameterNorviNex.CdaAnalyserNorviNexLinks.AddNewChild() as CDA_ANALYSER_KAS_RENMEZO_LINK;
					assocAnalyser.CdaAnalyserRenmezo = selectedObjectFirst;
					this.SetDirty();
					this.CdaAnalyserNorviNexLinksDbcListView2.RefreshData();
				}
			}
		}
		#region Designer

		/// <summary>
		/// Releases designer components only on an explicit dispose, then defers to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabParameterNorviNexForm));
			this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
			this.ExecutionTimeLabel = new System.Windows.Forms.Label();
			this.ResultLabel = new System.Windows.Forms.Label();
			this.ResultEhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.CdaAnalyserNorviNexLinksLabel = new System.Windows.Forms.Label();
			this.RefIntervalDescLabel = new System.Windows.Forms.Label();
			this.RefLowLabel = new System.Windows.Forms.Label();
			this.RefHighLabel = new System.Windows.Forms.Label();
			this.RefEhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExecutionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaAnalyserNorviNexLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RefLowDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RefHighDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.Unit1Label = new System.Windows.Forms.Label();
			this.Unit2Label = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusTtn3rj4bcgLabel
			// 
			this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
			this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(8, 10);
			this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
			this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(182, 13);
			this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
			this.EhrRusTtn3rj4bcgLabel.Text = "Справочник лабораторных тестов:";
			// 
			// ExecutionTimeLabel
			// 
			this.ExecutionTimeLabel.AutoSize = true;
			this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.ExecutionTimeLabel.Location = new System.Drawing.Point(8, 35);
			this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
			this.ExecutionTimeLabel.Size = new System.Drawing.Size(183, 13);
			this.ExecutionTimeLabel.TabIndex = 2;
			this.ExecutionTimeLabel.Text = "Время выполнения исследования:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultLabel.Location = new System.Drawing.Point(8, 63);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultLabel.TabIndex = 4;
			this.ResultLabel.Text = "Результат:";
			// 
			// ResultEhrRusS0JLHGTLBJLabel
			// 
			this.ResultEhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.ResultEhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultEhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(370, 63);
			this.ResultEhrRusS0JLHGTLBJLabel.Name = "ResultEhrRusS0JLHGTLBJLabel";
			this.ResultEhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
			this.ResultEhrRusS0JLHGTLBJLabel.TabIndex = 6;
			this.ResultEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// CdaAnalyserNorviNexLinksLabel
			// 
			this.CdaAnalyserNorviNexLinksLabel.AutoSize = true;
			this.CdaAnalyserNorviNexLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaAnalyserNorviNexLinksLabel.Location = new System.Drawing.Point(8, 133);
			this.CdaAnalyserNorviNexLinksLabel.Name = "CdaAnalyserNorviNexLinksLabel";
			this.CdaAnalyserNorviNexLinksLabel.Size = new System.Drawing.Size(78, 13);
			this.CdaAnalyserNorviNexLinksLabel.TabIndex = 8;
			this.CdaAnalyserNorviNexLinksLabel.Text = "Анализаторы:";
			// 
			// RefIntervalDescLabel
			// 
			this.RefIntervalDescLabel.AutoSize = true;
			this.RefIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefIntervalDescLabel.Location = new System.Drawing.Point(6, 31);
			this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
			this.RefIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
			this.RefIntervalDescLabel.TabIndex = 10;
			this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
			// 
			// RefLowLabel
			// 
			this.RefLowLabel.AutoSize = true;
			this.RefLowLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefLowLabel.Location = new System.Drawing.Point(6, 86);
			this.RefLowLabel.Name = "RefLowLabel";
			this.RefLowLabel.Size = new System.Drawing.Size(225, 13);
			this.RefLowLabel.TabIndex = 12;
			this.RefLowLabel.Text = "Нижняя граница референтного интервала:";
			// 
			// RefHighLabel
			// 
			this.RefHighLabel.AutoSize = true;
			this.RefHighLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefHighLabel.Location = new System.Drawing.Point(5, 111);
			this.RefHighLabel.Name = "RefHighLabel";
			this.RefHighLabel.Size = new System.Drawing.Size(227, 13);
			this.RefHighLabel.TabIndex = 14;
			this.RefHighLabel.Text = "Верхняя граница референтного интервала:";
			// 
			// RefEhrRusS0JLHGTLBJLabel
			// 
			this.RefEhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.RefEhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefEhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(6, 57);
			this.RefEhrRusS0JLHGTLBJLabel.Name = "RefEhrRusS0JLHGTLBJLabel";
			this.RefEhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
			this.RefEhrRusS0JLHGTLBJLabel.TabIndex = 16;
			this.RefEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// EhrRusTtn3rj4bcgVCLibLinkBox
			// 
			this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(244, 10);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(344, 20);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
			// 
			// ExecutionDateVCLibDateBox
			// 
			this.ExecutionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecutionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExecutionDateVCLibDateBox.Location = new System.Drawing.Point(244, 35);
			this.ExecutionDateVCLibDateBox.Name = "ExecutionDateVCLibDateBox";
			this.ExecutionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExecutionDateVCLibDateBox.TabIndex = 1;
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Location = new System.Drawing.Point(244, 60);
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.ResultDbcTextBox.TabIndex = 3;
			// 
			// ResultEhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(490, 60);
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Name = "ResultEhrRusS0JLHGTLBJVCLibLinkBox";
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(98, 20);
			this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
			// 
			// CdaAnalyserNorviNexLinksDbcListView2
			// 
			this.CdaAnalyserNorviNexLinksDbcListView2.ForceReadOnly = false;
			this.CdaAnalyserNorviNexLinksDbcListView2.FullRowSelect = true;
			this.CdaAnalyserNorviNexLinksDbcListView2.GridLines = true;
			this.CdaAnalyserNorviNexLinksDbcListView2.HideSelection = false;
			this.CdaAnalyserNorviNexLinksDbcListView2.Location = new System.Drawing.Point(244, 86);
			this.CdaAnalyserNorviNexLinksDbcListView2.Name = "CdaAnalyserNorviNexLinksDbcListView2";
			this.CdaAnalyserNorviNexLinksDbcListView2.SelectedObject = null;
			this.CdaAnalyserNorviNexLinksDbcListView2.ShowItemToolTips = true;
			this.CdaAnalyserNorviNexLinksDbcListView2.Size = new System.Drawing.Size(344, 120);
			this.CdaAnalyserNorviNexLinksDbcListView2.StyleType = null;
			this.CdaAnalyserNorviNexLinksDbcListView2.TabIndex = 5;
			this.CdaAnalyserNorviNexLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaAnalyserNorviNexLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaAnalyserNorviNexLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAnalyserNorviNexLinksDbcListView2_OnAdd);
			// 
			// RefIntervalDescDbcTextBox
			// 
			this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(238, 31);
			this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
			this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(347, 20);
			this.RefIntervalDescDbcTextBox.TabIndex = 0;
			// 
			// RefLowDbcTextBox
			// 
			this.RefLowDbcTextBox.Location = new System.Drawing.Point(238, 83);
			this.RefLowDbcTextBox.Name = "RefLowDbcTextBox";
			this.RefLowDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.RefLowDbcTextBox.TabIndex = 2;
			// 
			// RefHighDbcTextBox
			// 
			this.RefHighDbcTextBox.Location = new System.Drawing.Point(238, 108);
			this.RefHighDbcTextBox.Name = "RefHighDbcTextBox";
			this.RefHighDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.RefHighDbcTextBox.TabIndex = 3;
			// 
			// RefEhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(238, 57);
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Name = "RefEhrRusS0JLHGTLBJVCLibLinkBox";
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 1;
			this.RefEhrRusS0JLHGTLBJVCLibLinkBox.OnEdited += new System.EventHandler(this.RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
			// 
			// ExecutionTimeVcLibDateBox
			// 
			this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
			this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ExecutionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(370, 35);
			this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
			this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(79, 20);
			this.ExecutionTimeVcLibDateBox.TabIndex = 2;
			// 
			// Unit1Label
			// 
			this.Unit1Label.AutoSize = true;
			this.Unit1Label.BackColor = System.Drawing.Color.Transparent;
			this.Unit1Label.Location = new System.Drawing.Point(364, 86);
			this.Unit1Label.Name = "Unit1Label";
			this.Unit1Label.Size = new System.Drawing.Size(52, 13);
			this.Unit1Label.TabIndex = 19;
			this.Unit1Label.Text = "Ед. изм.:";
			// 
			// Unit2Label
			// 
			this.Unit2Label.AutoSize = true;
			this.Unit2Label.BackColor = System.Drawing.Color.Transparent;
			this.Unit2Label.Location = new System.Drawing.Point(364, 111);
			this.Unit2Label.Name = "Unit2Label";
			this.Unit2Label.Size = new System.Drawing.Size(52, 13);
			this.Unit2Label.TabIndex = 20;
			this.Unit2Label.Text = "Ед. изм.:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.RefIntervalDescLabel);
			this.groupBox1.Controls.Add(this.Unit2Label);
			this.groupBox1.Controls.Add(this.RefEhrRusS0JLHGTLBJVCLibLinkBox);
			this.groupBox1.Controls.Add(this.Unit1Label);
			this.groupBox1.Controls.Add(this.RefEhrRusS0JLHGTLBJLabel);
			this.groupBox1.Controls.Add(this.RefHighDbcTextBox);
			this.groupBox1.Controls.Add(this.RefHighLabel);
			this.groupBox1.Controls.Add(this.RefLowDbcTextBox);
			this.groupBox1.Controls.Add(this.RefLowLabel);
			this.groupBox1.Controls.Add(this.RefIntervalDescDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 212);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 133);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Референтный интервал";
			// 
			// CdaLabParameterNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ExecutionTimeVcLibDateBox);
			this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
			this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
			this.Controls.Add(this.ExecutionTimeLabel);
			this.Controls.Add(this.ExecutionDateVCLibDateBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcTextBox);
			this.Controls.Add(this.ResultEhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.ResultEhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.CdaAnalyserNorviNexLinksLabel);
			this.Controls.Add(this.CdaAnalyserNorviNexLinksDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(602, 350);
			this.MinimumSize = new System.Drawing.Size(602, 350);
			this.Name = "CdaLabParameterNorviNexForm";
			this.Size = new System.Drawing.Size(602, 350);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ExecutionDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox ResultEhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaAnalyserNorviNexLinksDbcListView2;
		private PriteTra.UI.DbcTextBox RefIntervalDescDbcTextBox;
		private PriteTra.UI.DbcTextBox RefLowDbcTextBox;
		private PriteTra.UI.DbcTextBox RefHighDbcTextBox;
		private PriteTra.UI.VCLibLinkBox RefEhrRusS0JLHGTLBJVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
		private System.Windows.Forms.Label ExecutionTimeLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label ResultEhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label CdaAnalyserNorviNexLinksLabel;
		private System.Windows.Forms.Label RefIntervalDescLabel;
		private System.Windows.Forms.Label RefLowLabel;
		private System.Windows.Forms.Label RefHighLabel;
		private System.Windows.Forms.Label RefEhrRusS0JLHGTLBJLabel;
		/// <summary>
		/// Bound to the same attribute as ExecutionDateVCLibDateBox.
		/// </summary>
		private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
		/// <summary>
		/// Unit1Label and Unit2Label change only through SetUnitLabels; designer text is replaced
		/// whenever a unit is set.
		/// </summary>
		private System.Windows.Forms.Label Unit1Label;
		private System.Windows.Forms.Label Unit2Label;
		private System.Windows.Forms.GroupBox groupBox1;
	}
}
