/*
 * Edits a reproductive health route map by hosting two questionnaire sub-forms, one male and one
 * female, bound to the same examination reference, plus a first-diagnosis checkbox on the results
 * tab. RefreshData removes the questionnaire tab that does not match the examination's runtime
 * type. The print link runs a CREATE_DOCUMENT process on the examination, picks the template by
 * the same type test, and opens the first result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма ввода маршрутной карты репродуктивного здоровья
	/// </summary>
	public class RouteMapReproductiveForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
		/// is not a ROUTE_MAP_REPRODUCTIVE.
		/// </summary>
		private AKUZ.Entities.ROUTE_MAP_REPRODUCTIVE RouteMapReproductive { get { return (AKUZ.Entities.ROUTE_MAP_REPRODUCTIVE)this.DataObjectAtPath; } }

		/// <summary>
		/// Both sub-forms are bound to the same examination reference; RefreshData leaves only one
		/// of their tabs in place.
		/// </summary>
		private ClinicalExaminationReproductiveWomanForm clinicalExaminationReproductiveWomanForm;
		private ClinicalExaminationReproductiveManForm clinicalExaminationReproductiveManForm;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.LinkLabel PrintAnketаLinkLabel;
		private System.Windows.Forms.TabControl RouteMapTabControl;
		private System.Windows.Forms.TabPage WomanReproductivePage;
		private System.Windows.Forms.TabPage ManReproductivePage;
		private System.Windows.Forms.TabPage ResultPage;
		private PriteTra.UI.DbcCheckBox FirstDiagnosisCheckBox;

		public RouteMapReproductiveForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		protected override void CustomInitControls()
		{
			// StepAs views the shared ClinicalExaminationBase reference as the male examination
			// type; the female form below does the same with the female type.
			this.clinicalExaminationReproductiveManForm.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.ROUTE_MAP_REPRODUCTIVE.silClinicalExaminationBase, new PriteTra.Expression.StepAs("AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN")));
			this.Connect(this.clinicalExaminationReproductiveManForm);

			this.clinicalExaminationReproductiveWomanForm.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.ROUTE_MAP_REPRODUCTIVE.silClinicalExaminationBase, new PriteTra.Expression.StepAs("AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN")));
			this.Connect(this.clinicalExaminationReproductiveWomanForm);

			this.FirstDiagnosisCheckBox.SetDataPath(AKUZ.Entities.ROUTE_MAP_REPRODUCTIVE.siaFirstDiagnosis);
			this.Connect(this.FirstDiagnosisCheckBox);

			// The base initialization runs after this form's own bindings are connected.
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			// Any examination that is not the male type, including a null reference, keeps the
			// female tab instead.
			if (RouteMapReproductive.ClinicalExaminationBase is AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)
			{
				this.RouteMapTabControl.TabPages.Remove(WomanReproductivePage);
			}
			else
			{
				this.RouteMapTabControl.TabPages.Remove(ManReproductivePage);
			}

			// The base refresh runs only after the tab pages are settled.
			base.RefreshData();
		}

		private void PrintAnketаLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			VCLib.Common.Process prc = new VCLib.Common.Process("CREATE_DOCUMENT", this.RouteMapReproductive.ClinicalExaminationBase);
			// Uses the same type test as RefreshData, so the printed template matches the
			// questionnaire tab left visible.
			prc.SetParameterValue("Template", (this.RouteMapReproductive.ClinicalExaminationBase is AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN) ? "ClinicalExaminationReproductiveMan" : "ClinicalExaminationReproductiveWoman");
			prc.SetParameterValue("NEED_FETCH", true);
			// Run returns results keyed by process; this process's entry is cast to ReportResults,
			// and only its first item is opened.
			VCLib.Common.Collections.ReportResults results = (VCLib.Common.Collections.ReportResults)prc.Run()[prc];

			Utils.OpenFile(results[0], false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.clinicalExaminationReproductiveWomanForm = new ClinicalExaminationReproductiveWomanForm();
			this.clinicalExaminationReproductiveManForm = new ClinicalExaminationReproductiveManForm();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PrintAnketаLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.RouteMapTabControl = new System.Windows.Forms.TabControl();
			this.WomanReproductivePage = new System.Windows.Forms.TabPage();
			this.ManReproductivePage = new System.Windows.Forms.TabPage();
			this.ResultPage = new System.Windows.Forms.TabPage();
			this.FirstDiagnosisCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.presetProvider.BeginInit();
			this.helpProvider.BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.RouteMapTabControl.SuspendLayout();
			this.WomanReproductivePage.SuspendLayout();
			this.ManReproductivePage.SuspendLayout();
			this.ResultPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// clinicalExaminationReproductiveWomanForm
			// 
			this.clinicalExaminationReproductiveWomanForm.AutoScroll = true;
			this.clinicalExaminationReproductiveWomanForm.DisplayAttributes = null;
			this.clinicalExaminationReproductiveWomanForm.DisplayFormat = null;
			this.clinicalExaminationReproductiveWomanForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clinicalExaminationReproductiveWomanForm.InModalState = false;
			this.clinicalExaminationReproductiveWomanForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.clinicalExaminationReproductiveWomanForm.Location = new System.Drawing.Point(3, 3);
			this.clinicalExaminationReproductiveWomanForm.Margin = new System.Windows.Forms.Padding(4);
			this.clinicalExaminationReproductiveWomanForm.MinimumSize = new System.Drawing.Size(735, 703);
			this.clinicalExaminationReproductiveWomanForm.Name = "clinicalExaminationReproductiveWomanForm";
			this.clinicalExaminationReproductiveWomanForm.ShowErrorsForm = true;
			this.clinicalExaminationReproductiveWomanForm.Size = new System.Drawing.Size(735, 703);
			this.clinicalExaminationReproductiveWomanForm.TabIndex = 1;
			// 
			// clinicalExaminationReproductiveManForm
			// 
			this.clinicalExaminationReproductiveManForm.AutoScroll = true;
			this.clinicalExaminationReproductiveManForm.DisplayAttributes = null;
			this.clinicalExaminationReproductiveManForm.DisplayFormat = null;
			this.clinicalExaminationReproductiveManForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clinicalExaminationReproductiveManForm.InModalState = false;
			this.clinicalExaminationReproductiveManForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.clinicalExaminationReproductiveManForm.Location = new System.Drawing.Point(3, 3);
			this.clinicalExaminationReproductiveManForm.Margin = new System.Windows.Forms.Padding(4);
			this.clinicalExaminationReproductiveManForm.MinimumSize = new System.Drawing.Size(735, 700);
			this.clinicalExaminationReproductiveManForm.Name = "clinicalExaminationReproductiveManForm";
			this.clinicalExaminationReproductiveManForm.ShowErrorsForm = true;
			this.clinicalExaminationReproductiveManForm.Size = new System.Drawing.Size(735, 700);
			this.clinicalExaminationReproductiveManForm.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.PrintAnketаLinkLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(746, 30);
			this.panel1.TabIndex = 2;
			// 
			// PrintAnketаLinkLabel
			// 
			this.PrintAnketаLinkLabel.AutoSize = true;
			this.PrintAnketаLinkLabel.Location = new System.Drawing.Point(12, 8);
			this.PrintAnketаLinkLabel.Name = "PrintAnketаLinkLabel";
			this.PrintAnketаLinkLabel.Size = new System.Drawing.Size(133, 15);
			this.PrintAnketаLinkLabel.TabIndex = 3;
			this.PrintAnketаLinkLabel.TabStop = true;
			this.PrintAnketаLinkLabel.Text = "Отправить на печать";
			this.PrintAnketаLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintAnketаLinkLabel_LinkClicked);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.RouteMapTabControl);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 30);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(746, 720);
			this.panel2.TabIndex = 3;
			// 
			// RouteMapTabControl
			// 
			this.RouteMapTabControl.Controls.Add(this.WomanReproductivePage);
			this.RouteMapTabControl.Controls.Add(this.ManReproductivePage);
			this.RouteMapTabControl.Controls.Add(this.ResultPage);
			this.RouteMapTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteMapTabControl.Location = new System.Drawing.Point(0, 0);
			this.RouteMapTabControl.Name = "RouteMapTabControl";
			this.RouteMapTabControl.SelectedIndex = 0;
			this.RouteMapTabControl.Size = new System.Drawing.Size(746, 720);
			this.RouteMapTabControl.TabIndex = 2;
			// 
			// WomanReproductivePage
			// 
			this.WomanReproductivePage.Controls.Add(this.clinicalExaminationReproductiveWomanForm);
			this.WomanReproductivePage.Location = new System.Drawing.Point(4, 25);
			this.WomanReproductivePage.Name = "WomanReproductivePage";
			this.WomanReproductivePage.Padding = new System.Windows.Forms.Padding(3);
			this.WomanReproductivePage.Size = new System.Drawing.Size(738, 691);
			this.WomanReproductivePage.TabIndex = 0;
			this.WomanReproductivePage.Text = "Анкетирование";
			this.WomanReproductivePage.UseVisualStyleBackColor = true;
			// 
			// ManReproductivePage
			// 
			this.ManReproductivePage.Controls.Add(this.clinicalExaminationReproductiveManForm);
			this.ManReproductivePage.Location = new System.Drawing.Point(4, 25);
			this.ManReproductivePage.Name = "ManReproductivePage";
			this.ManReproductivePage.Padding = new System.Windows.Forms.Padding(3);
			this.ManReproductivePage.Size = new System.Drawing.Size(738, 691);
			this.ManReproductivePage.TabIndex = 1;
			this.ManReproductivePage.Text = "Анкетирование";
			this.ManReproductivePage.UseVisualStyleBackColor = true;
			// 
			// ResultPage
			// 
			this.ResultPage.Controls.Add(this.FirstDiagnosisCheckBox);
			this.ResultPage.Location = new System.Drawing.Point(4, 25);
			this.ResultPage.Name = "ResultPage";
			this.ResultPage.Size = new System.Drawing.Size(738, 691);
			this.ResultPage.TabIndex = 2;
			this.ResultPage.Text = "Результаты";
			this.ResultPage.UseVisualStyleBackColor = true;
			// 
			// FirstDiagnosisCheckBox
			// 
			this.FirstDiagnosisCheckBox.AutoSize = true;
			this.FirstDiagnosisCheckBox.Location = new System.Drawing.Point(11, 15);
			this.FirstDiagnosisCheckBox.Name = "FirstDiagnosisCheckBox";
			this.FirstDiagnosisCheckBox.Size = new System.Drawing.Size(480, 19);
			this.FirstDiagnosisCheckBox.TabIndex = 0;
			this.FirstDiagnosisCheckBox.Text = "Признак впервые выявленного заболевания или патологического состояния";
			this.FirstDiagnosisCheckBox.UseVisualStyleBackColor = true;
			// 
			// RouteMapReproductiveForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(746, 750);
			this.Name = "RouteMapReproductiveForm";
			this.Size = new System.Drawing.Size(746, 750);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.presetProvider.EndInit();
			this.helpProvider.EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.RouteMapTabControl.ResumeLayout(false);
			this.WomanReproductivePage.ResumeLayout(false);
			this.ManReproductivePage.ResumeLayout(false);
			this.ResultPage.ResumeLayout(false);
			this.ResultPage.PerformLayout();
			this.ResumeLayout(false);

		}

	}
}
