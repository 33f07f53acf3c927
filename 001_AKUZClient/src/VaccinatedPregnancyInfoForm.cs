/*
 * Edits a single vaccinated-pregnancy record on a data form. The constructor builds the controls
 * through the designer method, and CustomInitControls then binds each control to a property path
 * of the record and registers it with the base form through Connect. Scalar fields use date,
 * number, text and link boxes. The newborn and exam collections use two list views, each with its
 * own pair of add and delete link labels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities.SDServices;
using PriteTra.Entities.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

namespace AKUZ.Client
{
	public class VaccinatedPregnancyInfoForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// The record is cast from DataObjectAtPath: a null stays null, and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.VACCINATED_PREGNANCY_INFO VaccinatedPregnancyInfo
		{
			get { return (AKUZ.Entities.VACCINATED_PREGNANCY_INFO) DataObjectAtPath; }
		}
		#endregion

		#region ctor

		public VaccinatedPregnancyInfoForm()
			: base()
		{
			// This creates every control field that CustomInitControls dereferences, so it must
			// complete before any binding happens.
			InitializeComponent();
		}

		#endregion

		#region Переопределения

		/// <summary>
		/// Each control gets its data path before Connect registers it with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			EstimatedDateVCLibDateBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaEstimatedDate);
			Connect(EstimatedDateVCLibDateBox);
			PregnancyOrderAKUZNumBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaPregnancyOrder);
			Connect(PregnancyOrderAKUZNumBox);
			ChildbirthOrderNumBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaChildbirthOrder);
			Connect(ChildbirthOrderNumBox);
			PregnancyOutcomeDateVCLibDateBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaPregnancyOutcomeDate);
			Connect(PregnancyOutcomeDateVCLibDateBox);
			ChildBirthTermAKUZNumBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaChildBirthTerm);
			Connect(ChildBirthTermAKUZNumBox);
			ChildBirthFeaturesDbcTextBox.SetDataPath(VACCINATED_PREGNANCY_INFO.siaChildBirthFeatures);
			Connect(ChildBirthFeaturesDbcTextBox);
			EhrRusHvp675LinkBox.SetDataPath(VACCINATED_PREGNANCY_INFO.sipEhrRusHvp675);
			Connect(EhrRusHvp675LinkBox);
			BirthLpuMainVCLibLinkBox.SetDataPath(VACCINATED_PREGNANCY_INFO.sipBirthLpuMain);
			// The hidden filter is assigned before Connect, so it is already in place when the box
			// is registered. It holds a criterion on LPU_MAIN.sipEhrRusMdr308 with a
			// BaseObjectOperand naming EHR.EHR_RUS_MDR308.
			BirthLpuMainVCLibLinkBox.HiddenFilter = new Criterion(LPU_MAIN.sipEhrRusMdr308, new BaseObjectOperand("EHR.EHR_RUS_MDR308", null, null), true);
			Connect(BirthLpuMainVCLibLinkBox);
			// Collection properties are wrapped in a new Path, unlike the scalar bindings above.
			// The add and delete labels are attached before Connect.
			VaccinatedPregnancyChildsDbcListView2.SetDataPath(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyChilds));
			VaccinatedPregnancyChildsDbcListView2.SetAddButton(ChildAddLabel);
			VaccinatedPregnancyChildsDbcListView2.SetDelButton(ChildDelLabel);
			Connect(VaccinatedPregnancyChildsDbcListView2);
			VaccinatedPregnancyExamsDbcListView2.SetDataPath(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyExams));
			VaccinatedPregnancyExamsDbcListView2.SetAddButton(ExamsAddLabel);
			VaccinatedPregnancyExamsDbcListView2.SetDelButton(ExamsDelLabel);
			Connect(VaccinatedPregnancyExamsDbcListView2);
		}
		#endregion

		#region Dispose

		/// <summary>
		/// The components container is disposed only when disposing is true, while base.Dispose
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox EstimatedDateVCLibDateBox;
		/// <summary>
		/// The designer limits every AKUZNumBox on this form to the range 0 to 100.
		/// </summary>
		private PriteTra.UI.AKUZNumBox PregnancyOrderAKUZNumBox;
		private PriteTra.UI.VCLibDateBox PregnancyOutcomeDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox ChildBirthTermAKUZNumBox;
		private PriteTra.UI.DbcTextBox ChildBirthFeaturesDbcTextBox;
		private System.Windows.Forms.Label EstimatedDateLabel;
		private System.Windows.Forms.Label PregnancyOrderLabel;
		private System.Windows.Forms.Label PregnancyOutcomeDateLabel;
		private System.Windows.Forms.Label ChildBirthTermLabel;
		private System.Windows.Forms.Label ChildBirthFeaturesLabel;
		private PriteTra.UI.DbcListView2 VaccinatedPregnancyChildsDbcListView2;
		/// <summary>
		/// Going by their designer text and position, label1 heads the newborn list, label2 heads
		/// the exams list and label3 labels the outcome link box.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcListView2 VaccinatedPregnancyExamsDbcListView2;
		private System.Windows.Forms.LinkLabel ExamsDelLabel;
		private System.Windows.Forms.LinkLabel ExamsAddLabel;
		private System.Windows.Forms.LinkLabel ChildDelLabel;
		private System.Windows.Forms.LinkLabel ChildAddLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675LinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.AKUZNumBox ChildbirthOrderNumBox;
		private System.Windows.Forms.Label ChildbirthOrderLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private PriteTra.UI.VCLibLinkBox BirthLpuMainVCLibLinkBox;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EstimatedDateLabel = new System.Windows.Forms.Label();
			this.PregnancyOrderLabel = new System.Windows.Forms.Label();
			this.PregnancyOutcomeDateLabel = new System.Windows.Forms.Label();
			this.ChildBirthTermLabel = new System.Windows.Forms.Label();
			this.ChildBirthFeaturesLabel = new System.Windows.Forms.Label();
			this.EstimatedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PregnancyOrderAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PregnancyOutcomeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ChildBirthTermAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildBirthFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.VaccinatedPregnancyChildsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.VaccinatedPregnancyExamsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ExamsDelLabel = new System.Windows.Forms.LinkLabel();
			this.ExamsAddLabel = new System.Windows.Forms.LinkLabel();
			this.ChildDelLabel = new System.Windows.Forms.LinkLabel();
			this.ChildAddLabel = new System.Windows.Forms.LinkLabel();
			this.EhrRusHvp675LinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ChildbirthOrderNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildbirthOrderLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.BirthLpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EstimatedDateLabel
			// 
			this.EstimatedDateLabel.AutoSize = true;
			this.EstimatedDateLabel.Location = new System.Drawing.Point(16, 12);
			this.EstimatedDateLabel.Name = "EstimatedDateLabel";
			this.EstimatedDateLabel.Size = new System.Drawing.Size(156, 13);
			this.EstimatedDateLabel.TabIndex = 7;
			this.EstimatedDateLabel.Text = "Предполагаемая дата родов:";
			// 
			// PregnancyOrderLabel
			// 
			this.PregnancyOrderLabel.AutoSize = true;
			this.PregnancyOrderLabel.Location = new System.Drawing.Point(16, 37);
			this.PregnancyOrderLabel.Name = "PregnancyOrderLabel";
			this.PregnancyOrderLabel.Size = new System.Drawing.Size(129, 13);
			this.PregnancyOrderLabel.TabIndex = 8;
			this.PregnancyOrderLabel.Text = "Беременность по счету:";
			// 
			// PregnancyOutcomeDateLabel
			// 
			this.PregnancyOutcomeDateLabel.AutoSize = true;
			this.PregnancyOutcomeDateLabel.Location = new System.Drawing.Point(16, 91);
			this.PregnancyOutcomeDateLabel.Name = "PregnancyOutcomeDateLabel";
			this.PregnancyOutcomeDateLabel.Size = new System.Drawing.Size(74, 13);
			this.PregnancyOutcomeDateLabel.TabIndex = 9;
			this.PregnancyOutcomeDateLabel.Text = "Дата исхода:";
			// 
			// ChildBirthTermLabel
			// 
			this.ChildBirthTermLabel.AutoSize = true;
			this.ChildBirthTermLabel.Location = new System.Drawing.Point(16, 116);
			this.ChildBirthTermLabel.Name = "ChildBirthTermLabel";
			this.ChildBirthTermLabel.Size = new System.Drawing.Size(130, 13);
			this.ChildBirthTermLabel.TabIndex = 10;
			this.ChildBirthTermLabel.Text = "Срок родов (в неделях).:";
			// 
			// ChildBirthFeaturesLabel
			// 
			this.ChildBirthFeaturesLabel.AutoSize = true;
			this.ChildBirthFeaturesLabel.Location = new System.Drawing.Point(19, 199);
			this.ChildBirthFeaturesLabel.Name = "ChildBirthFeaturesLabel";
			this.ChildBirthFeaturesLabel.Size = new System.Drawing.Size(110, 13);
			this.ChildBirthFeaturesLabel.TabIndex = 11;
			this.ChildBirthFeaturesLabel.Text = "Особенности родов:";
			// 
			// EstimatedDateVCLibDateBox
			// 
			this.EstimatedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EstimatedDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EstimatedDateVCLibDateBox.Location = new System.Drawing.Point(175, 8);
			this.EstimatedDateVCLibDateBox.Name = "EstimatedDateVCLibDateBox";
			this.EstimatedDateVCLibDateBox.Size = new System.Drawing.Size(162, 20);
			this.EstimatedDateVCLibDateBox.TabIndex = 0;
			// 
			// PregnancyOrderAKUZNumBox
			// 
			this.PregnancyOrderAKUZNumBox.Editing = false;
			this.PregnancyOrderAKUZNumBox.Location = new System.Drawing.Point(175, 33);
			this.PregnancyOrderAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PregnancyOrderAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PregnancyOrderAKUZNumBox.Name = "PregnancyOrderAKUZNumBox";
			this.PregnancyOrderAKUZNumBox.Size = new System.Drawing.Size(265, 20);
			this.PregnancyOrderAKUZNumBox.TabIndex = 1;
			// 
			// PregnancyOutcomeDateVCLibDateBox
			// 
			this.PregnancyOutcomeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PregnancyOutcomeDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PregnancyOutcomeDateVCLibDateBox.Location = new System.Drawing.Point(175, 87);
			this.PregnancyOutcomeDateVCLibDateBox.Name = "PregnancyOutcomeDateVCLibDateBox";
			this.PregnancyOutcomeDateVCLibDateBox.Size = new System.Drawing.Size(162, 20);
			this.PregnancyOutcomeDateVCLibDateBox.TabIndex = 3;
			// 
			// ChildBirthTermAKUZNumBox
			// 
			this.ChildBirthTermAKUZNumBox.Editing = false;
			this.ChildBirthTermAKUZNumBox.Location = new System.Drawing.Point(175, 112);
			this.ChildBirthTermAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildBirthTermAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildBirthTermAKUZNumBox.Name = "ChildBirthTermAKUZNumBox";
			this.ChildBirthTermAKUZNumBox.Size = new System.Drawing.Size(265, 20);
			this.ChildBirthTermAKUZNumBox.TabIndex = 4;
			// 
			// ChildBirthFeaturesDbcTextBox
			// 
			this.ChildBirthFeaturesDbcTextBox.Location = new System.Drawing.Point(19, 215);
			this.ChildBirthFeaturesDbcTextBox.Multiline = true;
			this.ChildBirthFeaturesDbcTextBox.Name = "ChildBirthFeaturesDbcTextBox";
			this.ChildBirthFeaturesDbcTextBox.Size = new System.Drawing.Size(421, 76);
			this.ChildBirthFeaturesDbcTextBox.TabIndex = 6;
			// 
			// VaccinatedPregnancyChildsDbcListView2
			// 
			this.VaccinatedPregnancyChildsDbcListView2.CanOpenObjects = true;
			this.VaccinatedPregnancyChildsDbcListView2.ForceReadOnly = false;
			this.VaccinatedPregnancyChildsDbcListView2.FullRowSelect = true;
			this.VaccinatedPregnancyChildsDbcListView2.GridLines = true;
			this.VaccinatedPregnancyChildsDbcListView2.HideSelection = false;
			this.VaccinatedPregnancyChildsDbcListView2.Location = new System.Drawing.Point(19, 450);
			this.VaccinatedPregnancyChildsDbcListView2.Name = "VaccinatedPregnancyChildsDbcListView2";
			this.VaccinatedPregnancyChildsDbcListView2.SelectedObject = null;
			this.VaccinatedPregnancyChildsDbcListView2.ShowItemToolTips = true;
			this.VaccinatedPregnancyChildsDbcListView2.Size = new System.Drawing.Size(421, 121);
			this.VaccinatedPregnancyChildsDbcListView2.StyleType = null;
			this.VaccinatedPregnancyChildsDbcListView2.TabIndex = 12;
			this.VaccinatedPregnancyChildsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.VaccinatedPregnancyChildsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 434);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(153, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Сведения о новорожденном:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 294);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Осмотры:";
			// 
			// VaccinatedPregnancyExamsDbcListView2
			// 
			this.VaccinatedPregnancyExamsDbcListView2.CanOpenObjects = true;
			this.VaccinatedPregnancyExamsDbcListView2.ForceReadOnly = false;
			this.VaccinatedPregnancyExamsDbcListView2.FullRowSelect = true;
			this.VaccinatedPregnancyExamsDbcListView2.GridLines = true;
			this.VaccinatedPregnancyExamsDbcListView2.HideSelection = false;
			this.VaccinatedPregnancyExamsDbcListView2.Location = new System.Drawing.Point(22, 310);
			this.VaccinatedPregnancyExamsDbcListView2.Name = "VaccinatedPregnancyExamsDbcListView2";
			this.VaccinatedPregnancyExamsDbcListView2.SelectedObject = null;
			this.VaccinatedPregnancyExamsDbcListView2.ShowItemToolTips = true;
			this.VaccinatedPregnancyExamsDbcListView2.Size = new System.Drawing.Size(418, 121);
			this.VaccinatedPregnancyExamsDbcListView2.StyleType = null;
			this.VaccinatedPregnancyExamsDbcListView2.TabIndex = 9;
			this.VaccinatedPregnancyExamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.VaccinatedPregnancyExamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ExamsDelLabel
			// 
			this.ExamsDelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ExamsDelLabel.AutoSize = true;
			this.ExamsDelLabel.Location = new System.Drawing.Point(387, 294);
			this.ExamsDelLabel.Name = "ExamsDelLabel";
			this.ExamsDelLabel.Size = new System.Drawing.Size(50, 13);
			this.ExamsDelLabel.TabIndex = 8;
			this.ExamsDelLabel.TabStop = true;
			this.ExamsDelLabel.Text = "Удалить";
			// 
			// ExamsAddLabel
			// 
			this.ExamsAddLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ExamsAddLabel.AutoSize = true;
			this.ExamsAddLabel.Location = new System.Drawing.Point(324, 294);
			this.ExamsAddLabel.Name = "ExamsAddLabel";
			this.ExamsAddLabel.Size = new System.Drawing.Size(57, 13);
			this.ExamsAddLabel.TabIndex = 7;
			this.ExamsAddLabel.TabStop = true;
			this.ExamsAddLabel.Text = "Добавить";
			// 
			// ChildDelLabel
			// 
			this.ChildDelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChildDelLabel.AutoSize = true;
			this.ChildDelLabel.Location = new System.Drawing.Point(387, 434);
			this.ChildDelLabel.Name = "ChildDelLabel";
			this.ChildDelLabel.Size = new System.Drawing.Size(50, 13);
			this.ChildDelLabel.TabIndex = 11;
			this.ChildDelLabel.TabStop = true;
			this.ChildDelLabel.Text = "Удалить";
			// 
			// ChildAddLabel
			// 
			this.ChildAddLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChildAddLabel.AutoSize = true;
			this.ChildAddLabel.Location = new System.Drawing.Point(324, 434);
			this.ChildAddLabel.Name = "ChildAddLabel";
			this.ChildAddLabel.Size = new System.Drawing.Size(57, 13);
			this.ChildAddLabel.TabIndex = 10;
			this.ChildAddLabel.TabStop = true;
			this.ChildAddLabel.Text = "Добавить";
			// 
			// EhrRusHvp675LinkBox
			// 
			this.EhrRusHvp675LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675LinkBox.EnteredText = "";
			this.EhrRusHvp675LinkBox.Location = new System.Drawing.Point(175, 160);
			this.EhrRusHvp675LinkBox.Name = "EhrRusHvp675LinkBox";
			this.EhrRusHvp675LinkBox.Size = new System.Drawing.Size(265, 20);
			this.EhrRusHvp675LinkBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Исход:";
			// 
			// ChildbirthOrderNumBox
			// 
			this.ChildbirthOrderNumBox.Editing = false;
			this.ChildbirthOrderNumBox.Location = new System.Drawing.Point(175, 59);
			this.ChildbirthOrderNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildbirthOrderNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildbirthOrderNumBox.Name = "ChildbirthOrderNumBox";
			this.ChildbirthOrderNumBox.Size = new System.Drawing.Size(265, 20);
			this.ChildbirthOrderNumBox.TabIndex = 2;
			// 
			// ChildbirthOrderLabel
			// 
			this.ChildbirthOrderLabel.AutoSize = true;
			this.ChildbirthOrderLabel.Location = new System.Drawing.Point(16, 63);
			this.ChildbirthOrderLabel.Name = "ChildbirthOrderLabel";
			this.ChildbirthOrderLabel.Size = new System.Drawing.Size(82, 13);
			this.ChildbirthOrderLabel.TabIndex = 8;
			this.ChildbirthOrderLabel.Text = "Роды по счету:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(16, 140);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(132, 13);
			this.LpuMainLabel.TabIndex = 14;
			this.LpuMainLabel.Text = "МО, принимавшая роды:";
			// 
			// BirthLpuMainVCLibLinkBox
			// 
			this.BirthLpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthLpuMainVCLibLinkBox.EnteredText = "";
			this.BirthLpuMainVCLibLinkBox.Location = new System.Drawing.Point(175, 136);
			this.BirthLpuMainVCLibLinkBox.Name = "BirthLpuMainVCLibLinkBox";
			this.BirthLpuMainVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
			this.BirthLpuMainVCLibLinkBox.TabIndex = 15;
			// 
			// VaccinatedPregnancyInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.BirthLpuMainVCLibLinkBox);
			this.Controls.Add(this.EhrRusHvp675LinkBox);
			this.Controls.Add(this.VaccinatedPregnancyExamsDbcListView2);
			this.Controls.Add(this.VaccinatedPregnancyChildsDbcListView2);
			this.Controls.Add(this.EstimatedDateLabel);
			this.Controls.Add(this.EstimatedDateVCLibDateBox);
			this.Controls.Add(this.ChildbirthOrderLabel);
			this.Controls.Add(this.PregnancyOrderLabel);
			this.Controls.Add(this.ChildbirthOrderNumBox);
			this.Controls.Add(this.PregnancyOrderAKUZNumBox);
			this.Controls.Add(this.PregnancyOutcomeDateLabel);
			this.Controls.Add(this.PregnancyOutcomeDateVCLibDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ChildBirthTermLabel);
			this.Controls.Add(this.ChildBirthTermAKUZNumBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ChildBirthFeaturesDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ChildDelLabel);
			this.Controls.Add(this.ChildAddLabel);
			this.Controls.Add(this.ExamsDelLabel);
			this.Controls.Add(this.ExamsAddLabel);
			this.Controls.Add(this.ChildBirthFeaturesLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(457, 526);
			this.Name = "VaccinatedPregnancyInfoForm";
			this.Size = new System.Drawing.Size(457, 578);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
