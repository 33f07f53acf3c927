/*
 * Edit form for a CDA_CODING_VITAL_PARAM object. A check box, a date box and a list view are laid
 * out in InitializeComponent, then CustomInitControls binds each one to a field of the object and
 * passes it to Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Кодирование витального параметра
	/// </summary>
	public class CdaCodingVitalParamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcCheckBox StatusMeasureDbcCheckBox;
		private VCLibDateBox DateMeasureVCLibDateBox;
		private DbcListView2 CdaVitalParameterCodingsDbcListView2;
		private Label DateMeasureLabel;
		private Label CdaVitalParameterCodingsLabel;

		/// <summary>
		/// Casts the base form's DataObjectAtPath, so a non-null object of another type throws
		/// here.
		/// </summary>
		private CDA_CODING_VITAL_PARAM CdaCodingVitalParam => (CDA_CODING_VITAL_PARAM)DataObjectAtPath;

		public CdaCodingVitalParamForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			StatusMeasureDbcCheckBox.SetDataPath(CDA_CODING_VITAL_PARAM.siaStatusMeasure);
			Connect(StatusMeasureDbcCheckBox);

			DateMeasureVCLibDateBox.SetDataPath(CDA_CODING_VITAL_PARAM.siaDateMeasure);
			Connect(DateMeasureVCLibDateBox);

			// Unlike the other two controls, the list view gets its member constant wrapped in a
			// new Path.
			CdaVitalParameterCodingsDbcListView2.SetDataPath(new Path(CDA_CODING_VITAL_PARAM.sicCdaVitalParameterCodings));
			Connect(CdaVitalParameterCodingsDbcListView2);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DateMeasureLabel = new Label();
			CdaVitalParameterCodingsLabel = new Label();
			StatusMeasureDbcCheckBox = new DbcCheckBox();
			DateMeasureVCLibDateBox = new VCLibDateBox();
			CdaVitalParameterCodingsDbcListView2 = new DbcListView2();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// DateMeasureLabel
			// 
			DateMeasureLabel.AutoSize = true;
			DateMeasureLabel.BackColor = Color.Transparent;
			DateMeasureLabel.Location = new Point(12, 60);
			DateMeasureLabel.Name = "DateMeasureLabel";
			DateMeasureLabel.Size = new Size(95, 13);
			DateMeasureLabel.TabIndex = 4;
			DateMeasureLabel.Text = "Дата измерения:";
			// 
			// CdaVitalParameterCodingsLabel
			// 
			CdaVitalParameterCodingsLabel.AutoSize = true;
			CdaVitalParameterCodingsLabel.BackColor = Color.Transparent;
			CdaVitalParameterCodingsLabel.Location = new Point(12, 135);
			CdaVitalParameterCodingsLabel.Name = "CdaVitalParameterCodingsLabel";
			CdaVitalParameterCodingsLabel.Size = new Size(196, 13);
			CdaVitalParameterCodingsLabel.TabIndex = 6;
			CdaVitalParameterCodingsLabel.Text = "Кодирование витального параметра:";
			// 
			// StatusMeasureDbcCheckBox
			// 
			StatusMeasureDbcCheckBox.AutoSize = true;
			StatusMeasureDbcCheckBox.BackColor = Color.Transparent;
			StatusMeasureDbcCheckBox.Location = new Point(15, 25);
			StatusMeasureDbcCheckBox.Name = "StatusMeasureDbcCheckBox";
			StatusMeasureDbcCheckBox.Size = new Size(184, 17);
			StatusMeasureDbcCheckBox.TabIndex = 3;
			StatusMeasureDbcCheckBox.Text = "Статус измерения - выполнено";
			StatusMeasureDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// DateMeasureVCLibDateBox
			// 
			DateMeasureVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
			DateMeasureVCLibDateBox.Location = new Point(240, 60);
			DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
			DateMeasureVCLibDateBox.Size = new Size(120, 20);
			DateMeasureVCLibDateBox.TabIndex = 5;
			// 
			// CdaVitalParameterCodingsDbcListView2
			// 
			CdaVitalParameterCodingsDbcListView2.CanOpenObjects = true;
			CdaVitalParameterCodingsDbcListView2.ForceReadOnly = false;
			CdaVitalParameterCodingsDbcListView2.FullRowSelect = true;
			CdaVitalParameterCodingsDbcListView2.GridLines = true;
			CdaVitalParameterCodingsDbcListView2.HideSelection = false;
			CdaVitalParameterCodingsDbcListView2.Location = new Point(240, 85);
			CdaVitalParameterCodingsDbcListView2.Name = "CdaVitalParameterCodingsDbcListView2";
			CdaVitalParameterCodingsDbcListView2.OwnerDraw = true;
			CdaVitalParameterCodingsDbcListView2.SelectedObject = null;
			CdaVitalParameterCodingsDbcListView2.ShowItemToolTips = true;
			CdaVitalParameterCodingsDbcListView2.Size = new Size(247, 120);
			CdaVitalParameterCodingsDbcListView2.StyleType = null;
			CdaVitalParameterCodingsDbcListView2.TabIndex = 7;
			CdaVitalParameterCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaVitalParameterCodingsDbcListView2.View = View.Details;
			// 
			// CdaCodingVitalParamForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(StatusMeasureDbcCheckBox);
			Controls.Add(DateMeasureLabel);
			Controls.Add(DateMeasureVCLibDateBox);
			Controls.Add(CdaVitalParameterCodingsLabel);
			Controls.Add(CdaVitalParameterCodingsDbcListView2);
			FetchMode = FetchMode.None;
			Name = "CdaCodingVitalParamForm";
			Size = new Size(490, 235);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
