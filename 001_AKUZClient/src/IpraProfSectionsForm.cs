/*
 * Shows one IPRA_PROF_SECTIONS entity for editing in a set of data-bound controls.
 * InitializeComponent builds and positions the controls. CustomInitControls then binds each
 * control to one member of the entity through SetDataPath, followed by Connect. Scalar members
 * (sia/sip prefixes) go to text, date, check and link boxes. The four collection members (sic
 * prefix) go to DbcListView2 lists. The form keeps no state of its own beyond the control fields;
 * the bound object is reached through the inherited DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Interface;
using PriteTra.Common.Message;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataChannel;
using PriteTra.UI.FormHandler;
using VCLib.Client.EntityMeta;
using VCLib.Common;
using AKUZ.Client.General.Menus;
using AKUZ.Entities;
using PriteTra.Expression.Parser;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class IpraProfSectionsForm : AKUZDataForm
	{
		/// <summary>
		/// Container created first in InitializeComponent and released in Dispose.
		/// </summary>
		private IContainer components;
		private VCLibLinkBox GroupTypeVCLibLinkBox;
		private DbcCheckBox NeedDbcCheckBox;
		private VCLibDateBox PeriodFromVCLibDateBox;
		private VCLibDateBox PeriodToVCLibDateBox;
		private DbcTextBox ExecutorDbcTextBox;
		/// <summary>
		/// These four list views are the only controls bound to collection members; each fills its
		/// own tab page of tabControl1.
		/// </summary>
		private DbcListView2 FacilityLaborRestrictedConditionsDbcListView2;
		private DbcListView2 FacilityLaborAllowedConditionsDbcListView2;
		private DbcListView2 RecommendedWorkConditionsDbcListView2;
		private DbcTextBox ContraindicationsForLearningDbcTextBox;
		private DbcTextBox SpecialWorkPlaceRecommendationsDbcTextBox;
		private DbcListView2 DicRecordFacilityPrognozRezultsDbcListView2;
		private System.Windows.Forms.Label GroupTypeLabel;
		private System.Windows.Forms.Label PeriodFromLabel;
		private System.Windows.Forms.Label PeriodToLabel;
		private System.Windows.Forms.Label ExecutorLabel;
		private System.Windows.Forms.Label ContraindicationsForLearningLabel;
		private System.Windows.Forms.Label SpecialWorkPlaceRecommendationsLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Panel panel1;
		private VCLibDateBox EmploymentServiceInfoDateVcLibDateBox;
		private System.Windows.Forms.Label label1;
		private DbcCheckBox EmploymentServiceHelpAgreeDbcCheckBox;
		private System.Windows.Forms.Label label2;
		private DbcTextBox SpecialWorkPlaceRecomForBadVisionDbcTextBox;
		private System.Windows.Forms.Label label3;
		private DbcTextBox SpecialWorkPlaceRecomForBadHearingDbcTextBox;
		private System.Windows.Forms.Label label4;
		private DbcTextBox SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox;
		private System.Windows.Forms.Label label5;
		private DbcTextBox SpecialWorkPlaceRecomForWheelChairDbcTextBox;
		private System.Windows.Forms.Label label6;
		private DbcTextBox SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox;
		private DbcCheckBox NeedSpecialWorkPlaceRecomDbcCheckBox;
		private DbcCheckBox NeedSocPsychAdaptationDbcCheckBox;
		private DbcCheckBox NeedSocProdAdaptationDbcCheckBox;
		/// <summary>
		/// Sits beside the period-end date box but is bound to siaPeriodToClass, not to
		/// siaPeriodTo.
		/// </summary>
		private DbcTextBox EndDateClassDbcTextBox;

		private IPRA_PROF_SECTIONS IpraProfSections
		{
			// Explicit cast of whatever object sits at the form's data path; a null passes through
			// as null, and an object of another type throws InvalidCastException.
			get { return (IPRA_PROF_SECTIONS)DataObjectAtPath; }
		}

		public IpraProfSectionsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the same two steps for every control: give it the entity member it reads and
		/// writes, then hand it to Connect. A control added in InitializeComponent but left out
		/// here shows no entity data. Some members are passed directly and others are wrapped in
		/// new Path; both forms are accepted by SetDataPath.
		/// </summary>
		protected override void CustomInitControls()
		{
			GroupTypeVCLibLinkBox.SetDataPath(IPRA_PROF_SECTIONS.sipGroupType);
			Connect(GroupTypeVCLibLinkBox);
			NeedDbcCheckBox.SetDataPath(IPRA_PROF_SECTIONS.siaNeed);
			Connect(NeedDbcCheckBox);
			PeriodFromVCLibDateBox.SetDataPath(IPRA_PROF_SECTIONS.siaPeriodFrom);
			Connect(PeriodFromVCLibDateBox);
			PeriodToVCLibDateBox.SetDataPath(IPRA_PROF_SECTIONS.siaPeriodTo);
			Connect(PeriodToVCLibDateBox);
			ExecutorDbcTextBox.SetDataPath(IPRA_PROF_SECTIONS.siaExecutor);
			Connect(ExecutorDbcTextBox);
			// Collection members are always wrapped in a Path before binding a list view.
			FacilityLaborRestrictedConditionsDbcListView2.SetDataPath(new Path(IPRA_PROF_SECTIONS.sicFacilityLaborRestrictedConditions));
			Connect(FacilityLaborRestrictedConditionsDbcListView2);
			FacilityLaborAllowedConditionsDbcListView2.SetDataPath(new Path(IPRA_PROF_SECTIONS.sicFacilityLaborAllowedConditions));
			Connect(FacilityLaborAllowedConditionsDbcListView2);
			RecommendedWorkConditionsDbcListView2.SetDataPath(new Path(IPRA_PROF_SECTIONS.sicRecommendedWorkConditions));
			Connect(RecommendedWorkConditionsDbcListView2);
			ContraindicationsForLearningDbcTextBox.SetDataPath(IPRA_PROF_SECTIONS.siaContraindicationsForLearning);
			Connect(ContraindicationsForLearningDbcTextBox);
			SpecialWorkPlaceRecommendationsDbcTextBox.SetDataPath(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecommendations);
			Connect(SpecialWorkPlaceRecommendationsDbcTextBox);
			DicRecordFacilityPrognozRezultsDbcListView2.SetDataPath(new Path(IPRA_PROF_SECTIONS.sicDicRecordFacilityPrognozRezults));
			Connect(DicRecordFacilityPrognozRezultsDbcListView2);
      EmploymentServiceInfoDateVcLibDateBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaEmploymentServiceInfoDate));
      Connect(EmploymentServiceInfoDateVcLibDateBox);
      EmploymentServiceHelpAgreeDbcCheckBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaEmploymentServiceHelpAgree));
      Connect(EmploymentServiceHelpAgreeDbcCheckBox);
      SpecialWorkPlaceRecomForBadVisionDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecomForBadVision));
      Connect(SpecialWorkPlaceRecomForBadVisionDbcTextBox);
      SpecialWorkPlaceRecomForBadHearingDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecomForBadHearing));
      Connect(SpecialWorkPlaceRecomForBadHearingDbcTextBox);
      SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecomForBadVisionHearing));
      Connect(SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox);
      SpecialWorkPlaceRecomForWheelChairDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecomForWheelChair));
      Connect(SpecialWorkPlaceRecomForWheelChairDbcTextBox);
      SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaSpecialWorkPlaceRecomForOtherDeseases));
      Connect(SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox);
      NeedSpecialWorkPlaceRecomDbcCheckBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaNeedSpecialWorkPlaceRecom));
      Connect(NeedSpecialWorkPlaceRecomDbcCheckBox);
      NeedSocPsychAdaptationDbcCheckBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaNeedSocPsychAdaptation));
      Connect(NeedSocPsychAdaptationDbcCheckBox);
      NeedSocProdAdaptationDbcCheckBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaNeedSocProdAdaptation));
      Connect(NeedSocProdAdaptationDbcCheckBox);
      // The period-end class text box is bound here under its own member, separate from the
      // period-end date.
      EndDateClassDbcTextBox.SetDataPath(new Path(IPRA_PROF_SECTIONS.siaPeriodToClass));
      Connect(EndDateClassDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			// components can be null if Dispose runs after a failed InitializeComponent;
			// base.Dispose still runs in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a nested layout. Period, group-type, need and executor controls sit directly on
		/// the form above tabControl2. tabControl2's first page holds the flat employment and
		/// workplace editors. Its second page holds tabControl1, with four list-view pages, and
		/// panel1, which is docked to the bottom with two text boxes. Layout is suspended on every
		/// container before properties are set and resumed after. The inherited errorProvider is
		/// wrapped in BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupTypeLabel = new System.Windows.Forms.Label();
			this.PeriodFromLabel = new System.Windows.Forms.Label();
			this.PeriodToLabel = new System.Windows.Forms.Label();
			this.ExecutorLabel = new System.Windows.Forms.Label();
			this.ContraindicationsForLearningLabel = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecommendationsLabel = new System.Windows.Forms.Label();
			this.GroupTypeVCLibLinkBox = new VCLibLinkBox();
			this.NeedDbcCheckBox = new DbcCheckBox();
			this.PeriodFromVCLibDateBox = new VCLibDateBox();
			this.PeriodToVCLibDateBox = new VCLibDateBox();
			this.ExecutorDbcTextBox = new DbcTextBox();
			this.FacilityLaborRestrictedConditionsDbcListView2 = new DbcListView2();
			this.FacilityLaborAllowedConditionsDbcListView2 = new DbcListView2();
			this.RecommendedWorkConditionsDbcListView2 = new DbcListView2();
			this.ContraindicationsForLearningDbcTextBox = new DbcTextBox();
			this.SpecialWorkPlaceRecommendationsDbcTextBox = new DbcTextBox();
			this.DicRecordFacilityPrognozRezultsDbcListView2 = new DbcListView2();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.NeedSocProdAdaptationDbcCheckBox = new DbcCheckBox();
			this.NeedSocPsychAdaptationDbcCheckBox = new DbcCheckBox();
			this.NeedSpecialWorkPlaceRecomDbcCheckBox = new DbcCheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox = new DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecomForWheelChairDbcTextBox = new DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox = new DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecomForBadHearingDbcTextBox = new DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SpecialWorkPlaceRecomForBadVisionDbcTextBox = new DbcTextBox();
			this.EmploymentServiceHelpAgreeDbcCheckBox = new DbcCheckBox();
			this.EmploymentServiceInfoDateVcLibDateBox = new VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.EndDateClassDbcTextBox = new DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupTypeLabel
			// 
			this.GroupTypeLabel.AutoSize = true;
			this.GroupTypeLabel.Location = new System.Drawing.Point(3, 58);
			this.GroupTypeLabel.Name = "GroupTypeLabel";
			this.GroupTypeLabel.Size = new System.Drawing.Size(99, 13);
			this.GroupTypeLabel.TabIndex = 4;
			this.GroupTypeLabel.Text = "Тип мероприятий:";
			// 
			// PeriodFromLabel
			// 
			this.PeriodFromLabel.AutoSize = true;
			this.PeriodFromLabel.Location = new System.Drawing.Point(3, 7);
			this.PeriodFromLabel.Name = "PeriodFromLabel";
			this.PeriodFromLabel.Size = new System.Drawing.Size(92, 13);
			this.PeriodFromLabel.TabIndex = 0;
			this.PeriodFromLabel.Text = "Начало периода:";
			// 
			// PeriodToLabel
			// 
			this.PeriodToLabel.AutoSize = true;
			this.PeriodToLabel.Location = new System.Drawing.Point(253, 7);
			this.PeriodToLabel.Name = "PeriodToLabel";
			this.PeriodToLabel.Size = new System.Drawing.Size(110, 13);
			this.PeriodToLabel.TabIndex = 2;
			this.PeriodToLabel.Text = "Окончание периода:";
			// 
			// ExecutorLabel
			// 
			this.ExecutorLabel.AutoSize = true;
			this.ExecutorLabel.Location = new System.Drawing.Point(3, 84);
			this.ExecutorLabel.Name = "ExecutorLabel";
			this.ExecutorLabel.Size = new System.Drawing.Size(77, 13);
			this.ExecutorLabel.TabIndex = 7;
			this.ExecutorLabel.Text = "Исполнитель:";
			// 
			// ContraindicationsForLearningLabel
			// 
			this.ContraindicationsForLearningLabel.AutoSize = true;
			this.ContraindicationsForLearningLabel.Location = new System.Drawing.Point(3, 3);
			this.ContraindicationsForLearningLabel.Name = "ContraindicationsForLearningLabel";
			this.ContraindicationsForLearningLabel.Size = new System.Drawing.Size(671, 13);
			this.ContraindicationsForLearningLabel.TabIndex = 10;
			this.ContraindicationsForLearningLabel.Text = "Заключение об отсутствии или наличии противопоказаний для обучения в образовательных организациях высшего образования:";
			// 
			// SpecialWorkPlaceRecommendationsLabel
			// 
			this.SpecialWorkPlaceRecommendationsLabel.AutoSize = true;
			this.SpecialWorkPlaceRecommendationsLabel.Location = new System.Drawing.Point(3, 42);
			this.SpecialWorkPlaceRecommendationsLabel.Name = "SpecialWorkPlaceRecommendationsLabel";
			this.SpecialWorkPlaceRecommendationsLabel.Size = new System.Drawing.Size(487, 13);
			this.SpecialWorkPlaceRecommendationsLabel.TabIndex = 12;
			this.SpecialWorkPlaceRecommendationsLabel.Text = "Рекомендации по оснащению (оборудованию) рабочего места для трудоустройства инвалида:";
			// 
			// GroupTypeVCLibLinkBox
			// 
			this.GroupTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.GroupTypeVCLibLinkBox.EnteredText = "";
			this.GroupTypeVCLibLinkBox.Location = new System.Drawing.Point(101, 55);
			this.GroupTypeVCLibLinkBox.Name = "GroupTypeVCLibLinkBox";
			this.GroupTypeVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
			this.GroupTypeVCLibLinkBox.TabIndex = 5;
			// 
			// NeedDbcCheckBox
			// 
			this.NeedDbcCheckBox.AutoSize = true;
			this.NeedDbcCheckBox.Location = new System.Drawing.Point(371, 57);
			this.NeedDbcCheckBox.Name = "NeedDbcCheckBox";
			this.NeedDbcCheckBox.Size = new System.Drawing.Size(123, 17);
			this.NeedDbcCheckBox.TabIndex = 6;
			this.NeedDbcCheckBox.Text = "Нуждается или нет";
			this.NeedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PeriodFromVCLibDateBox
			// 
			this.PeriodFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodFromVCLibDateBox.Location = new System.Drawing.Point(101, 3);
			this.PeriodFromVCLibDateBox.Name = "PeriodFromVCLibDateBox";
			this.PeriodFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.PeriodFromVCLibDateBox.TabIndex = 1;
			// 
			// PeriodToVCLibDateBox
			// 
			this.PeriodToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodToVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodToVCLibDateBox.Location = new System.Drawing.Point(369, 3);
			this.PeriodToVCLibDateBox.Name = "PeriodToVCLibDateBox";
			this.PeriodToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.PeriodToVCLibDateBox.TabIndex = 3;
			// 
			// ExecutorDbcTextBox
			// 
			this.ExecutorDbcTextBox.Location = new System.Drawing.Point(101, 81);
			this.ExecutorDbcTextBox.Name = "ExecutorDbcTextBox";
			this.ExecutorDbcTextBox.Size = new System.Drawing.Size(411, 20);
			this.ExecutorDbcTextBox.TabIndex = 8;
			// 
			// FacilityLaborRestrictedConditionsDbcListView2
			// 
			this.FacilityLaborRestrictedConditionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FacilityLaborRestrictedConditionsDbcListView2.ForceReadOnly = false;
			this.FacilityLaborRestrictedConditionsDbcListView2.FullRowSelect = true;
			this.FacilityLaborRestrictedConditionsDbcListView2.GridLines = true;
			this.FacilityLaborRestrictedConditionsDbcListView2.HideSelection = false;
			this.FacilityLaborRestrictedConditionsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FacilityLaborRestrictedConditionsDbcListView2.Name = "FacilityLaborRestrictedConditionsDbcListView2";
			this.FacilityLaborRestrictedConditionsDbcListView2.OwnerDraw = true;
			this.FacilityLaborRestrictedConditionsDbcListView2.SelectedObject = null;
			this.FacilityLaborRestrictedConditionsDbcListView2.ShowItemToolTips = true;
			this.FacilityLaborRestrictedConditionsDbcListView2.Size = new System.Drawing.Size(692, 214);
			this.FacilityLaborRestrictedConditionsDbcListView2.StyleType = null;
			this.FacilityLaborRestrictedConditionsDbcListView2.TabIndex = 11;
			this.FacilityLaborRestrictedConditionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FacilityLaborRestrictedConditionsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FacilityLaborAllowedConditionsDbcListView2
			// 
			this.FacilityLaborAllowedConditionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FacilityLaborAllowedConditionsDbcListView2.ForceReadOnly = false;
			this.FacilityLaborAllowedConditionsDbcListView2.FullRowSelect = true;
			this.FacilityLaborAllowedConditionsDbcListView2.GridLines = true;
			this.FacilityLaborAllowedConditionsDbcListView2.HideSelection = false;
			this.FacilityLaborAllowedConditionsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FacilityLaborAllowedConditionsDbcListView2.Name = "FacilityLaborAllowedConditionsDbcListView2";
			this.FacilityLaborAllowedConditionsDbcListView2.OwnerDraw = true;
			this.FacilityLaborAllowedConditionsDbcListView2.SelectedObject = null;
			this.FacilityLaborAllowedConditionsDbcListView2.ShowItemToolTips = true;
			this.FacilityLaborAllowedConditionsDbcListView2.Size = new System.Drawing.Size(692, 214);
			this.FacilityLaborAllowedConditionsDbcListView2.StyleType = null;
			this.FacilityLaborAllowedConditionsDbcListView2.TabIndex = 13;
			this.FacilityLaborAllowedConditionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FacilityLaborAllowedConditionsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// RecommendedWorkConditionsDbcListView2
			// 
			this.RecommendedWorkConditionsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RecommendedWorkConditionsDbcListView2.ForceReadOnly = false;
			this.RecommendedWorkConditionsDbcListView2.FullRowSelect = true;
			this.RecommendedWorkConditionsDbcListView2.GridLines = true;
			this.RecommendedWorkConditionsDbcListView2.HideSelection = false;
			this.RecommendedWorkConditionsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.RecommendedWorkConditionsDbcListView2.Name = "RecommendedWorkConditionsDbcListView2";
			this.RecommendedWorkConditionsDbcListView2.OwnerDraw = true;
			this.RecommendedWorkConditionsDbcListView2.SelectedObject = null;
			this.RecommendedWorkConditionsDbcListView2.ShowItemToolTips = true;
			this.RecommendedWorkConditionsDbcListView2.Size = new System.Drawing.Size(692, 214);
			this.RecommendedWorkConditionsDbcListView2.StyleType = null;
			this.RecommendedWorkConditionsDbcListView2.TabIndex = 15;
			this.RecommendedWorkConditionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.RecommendedWorkConditionsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ContraindicationsForLearningDbcTextBox
			// 
			this.ContraindicationsForLearningDbcTextBox.Location = new System.Drawing.Point(6, 19);
			this.ContraindicationsForLearningDbcTextBox.Name = "ContraindicationsForLearningDbcTextBox";
			this.ContraindicationsForLearningDbcTextBox.Size = new System.Drawing.Size(695, 20);
			this.ContraindicationsForLearningDbcTextBox.TabIndex = 11;
			// 
			// SpecialWorkPlaceRecommendationsDbcTextBox
			// 
			this.SpecialWorkPlaceRecommendationsDbcTextBox.Location = new System.Drawing.Point(6, 58);
			this.SpecialWorkPlaceRecommendationsDbcTextBox.Name = "SpecialWorkPlaceRecommendationsDbcTextBox";
			this.SpecialWorkPlaceRecommendationsDbcTextBox.Size = new System.Drawing.Size(695, 20);
			this.SpecialWorkPlaceRecommendationsDbcTextBox.TabIndex = 13;
			// 
			// DicRecordFacilityPrognozRezultsDbcListView2
			// 
			this.DicRecordFacilityPrognozRezultsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DicRecordFacilityPrognozRezultsDbcListView2.ForceReadOnly = false;
			this.DicRecordFacilityPrognozRezultsDbcListView2.FullRowSelect = true;
			this.DicRecordFacilityPrognozRezultsDbcListView2.GridLines = true;
			this.DicRecordFacilityPrognozRezultsDbcListView2.HideSelection = false;
			this.DicRecordFacilityPrognozRezultsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.DicRecordFacilityPrognozRezultsDbcListView2.Name = "DicRecordFacilityPrognozRezultsDbcListView2";
			this.DicRecordFacilityPrognozRezultsDbcListView2.OwnerDraw = true;
			this.DicRecordFacilityPrognozRezultsDbcListView2.SelectedObject = null;
			this.DicRecordFacilityPrognozRezultsDbcListView2.ShowItemToolTips = true;
			this.DicRecordFacilityPrognozRezultsDbcListView2.Size = new System.Drawing.Size(692, 214);
			this.DicRecordFacilityPrognozRezultsDbcListView2.StyleType = null;
			this.DicRecordFacilityPrognozRezultsDbcListView2.TabIndex = 0;
			this.DicRecordFacilityPrognozRezultsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.DicRecordFacilityPrognozRezultsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(706, 246);
			this.tabControl1.TabIndex = 9;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.FacilityLaborAllowedConditionsDbcListView2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(698, 220);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Доступные условия и виды труда";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.RecommendedWorkConditionsDbcListView2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(698, 220);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Рекомендуемые условия труда";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.FacilityLaborRestrictedConditionsDbcListView2);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(698, 220);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Противопоказанные условия";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.DicRecordFacilityPrognozRezultsDbcListView2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(698, 220);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Результат проф. реабилитации";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Location = new System.Drawing.Point(0, 107);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(720, 362);
			this.tabControl2.TabIndex = 9;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.NeedSocProdAdaptationDbcCheckBox);
			this.tabPage5.Controls.Add(this.NeedSocPsychAdaptationDbcCheckBox);
			this.tabPage5.Controls.Add(this.NeedSpecialWorkPlaceRecomDbcCheckBox);
			this.tabPage5.Controls.Add(this.label6);
			this.tabPage5.Controls.Add(this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox);
			this.tabPage5.Controls.Add(this.label5);
			this.tabPage5.Controls.Add(this.SpecialWorkPlaceRecomForWheelChairDbcTextBox);
			this.tabPage5.Controls.Add(this.label4);
			this.tabPage5.Controls.Add(this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox);
			this.tabPage5.Controls.Add(this.label3);
			this.tabPage5.Controls.Add(this.SpecialWorkPlaceRecomForBadHearingDbcTextBox);
			this.tabPage5.Controls.Add(this.label2);
			this.tabPage5.Controls.Add(this.SpecialWorkPlaceRecomForBadVisionDbcTextBox);
			this.tabPage5.Controls.Add(this.EmploymentServiceHelpAgreeDbcCheckBox);
			this.tabPage5.Controls.Add(this.EmploymentServiceInfoDateVcLibDateBox);
			this.tabPage5.Controls.Add(this.label1);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(712, 336);
			this.tabPage5.TabIndex = 0;
			this.tabPage5.Text = "ИПРА версии >= 2.0";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// NeedSocProdAdaptationDbcCheckBox
			// 
			this.NeedSocProdAdaptationDbcCheckBox.AutoSize = true;
			this.NeedSocProdAdaptationDbcCheckBox.Location = new System.Drawing.Point(9, 317);
			this.NeedSocProdAdaptationDbcCheckBox.Name = "NeedSocProdAdaptationDbcCheckBox";
			this.NeedSocProdAdaptationDbcCheckBox.Size = new System.Drawing.Size(302, 17);
			this.NeedSocProdAdaptationDbcCheckBox.TabIndex = 15;
			this.NeedSocProdAdaptationDbcCheckBox.Text = "Нуждается в социально-производственной адаптации";
			this.NeedSocProdAdaptationDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// NeedSocPsychAdaptationDbcCheckBox
			// 
			this.NeedSocPsychAdaptationDbcCheckBox.AutoSize = true;
			this.NeedSocPsychAdaptationDbcCheckBox.Location = new System.Drawing.Point(9, 294);
			this.NeedSocPsychAdaptationDbcCheckBox.Name = "NeedSocPsychAdaptationDbcCheckBox";
			this.NeedSocPsychAdaptationDbcCheckBox.Size = new System.Drawing.Size(294, 17);
			this.NeedSocPsychAdaptationDbcCheckBox.TabIndex = 14;
			this.NeedSocPsychAdaptationDbcCheckBox.Text = "Нуждается в социально-психологической адаптации";
			this.NeedSocPsychAdaptationDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// NeedSpecialWorkPlaceRecomDbcCheckBox
			// 
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.AutoSize = true;
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.Location = new System.Drawing.Point(9, 271);
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.Name = "NeedSpecialWorkPlaceRecomDbcCheckBox";
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.Size = new System.Drawing.Size(407, 17);
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.TabIndex = 13;
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.Text = "Нуждается в рекомендациях по оснащению специального рабочего места";
			this.NeedSpecialWorkPlaceRecomDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 229);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(518, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Рекомендации по оснащению специального рабочего места для инвалида с прочими нарушениями:";
			// 
			// SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox
			// 
			this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox.Location = new System.Drawing.Point(9, 245);
			this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox.Name = "SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox";
			this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox.Size = new System.Drawing.Size(697, 20);
			this.SpecialWorkPlaceRecomForOtherDeseasesDbcTextBox.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 175);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(700, 28);
			this.label5.TabIndex = 9;
			this.label5.Text = "Рекомендации по оснащению специального рабочего места для инвалида с нарушением функций опорно-двигательного аппарата, в том числе передвигающегося с использованием кресла-коляски:";
			// 
			// SpecialWorkPlaceRecomForWheelChairDbcTextBox
			// 
			this.SpecialWorkPlaceRecomForWheelChairDbcTextBox.Location = new System.Drawing.Point(9, 206);
			this.SpecialWorkPlaceRecomForWheelChairDbcTextBox.Name = "SpecialWorkPlaceRecomForWheelChairDbcTextBox";
			this.SpecialWorkPlaceRecomForWheelChairDbcTextBox.Size = new System.Drawing.Size(697, 20);
			this.SpecialWorkPlaceRecomForWheelChairDbcTextBox.TabIndex = 10;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 136);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(545, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Рекомендации по оснащению специального рабочего места для инвалида с нарушением слуха и зрения:";
			// 
			// SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox
			// 
			this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox.Location = new System.Drawing.Point(9, 152);
			this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox.Name = "SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox";
			this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox.Size = new System.Drawing.Size(697, 20);
			this.SpecialWorkPlaceRecomForBadVisionHearingDbcTextBox.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(497, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Рекомендации по оснащению специального рабочего места для инвалида с нарушением слуха:";
			// 
			// SpecialWorkPlaceRecomForBadHearingDbcTextBox
			// 
			this.SpecialWorkPlaceRecomForBadHearingDbcTextBox.Location = new System.Drawing.Point(9, 113);
			this.SpecialWorkPlaceRecomForBadHearingDbcTextBox.Name = "SpecialWorkPlaceRecomForBadHearingDbcTextBox";
			this.SpecialWorkPlaceRecomForBadHearingDbcTextBox.Size = new System.Drawing.Size(697, 20);
			this.SpecialWorkPlaceRecomForBadHearingDbcTextBox.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(505, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Рекомендации по оснащению специального рабочего места для инвалида с нарушением зрения:";
			// 
			// SpecialWorkPlaceRecomForBadVisionDbcTextBox
			// 
			this.SpecialWorkPlaceRecomForBadVisionDbcTextBox.Location = new System.Drawing.Point(9, 74);
			this.SpecialWorkPlaceRecomForBadVisionDbcTextBox.Name = "SpecialWorkPlaceRecomForBadVisionDbcTextBox";
			this.SpecialWorkPlaceRecomForBadVisionDbcTextBox.Size = new System.Drawing.Size(697, 20);
			this.SpecialWorkPlaceRecomForBadVisionDbcTextBox.TabIndex = 4;
			// 
			// EmploymentServiceHelpAgreeDbcCheckBox
			// 
			this.EmploymentServiceHelpAgreeDbcCheckBox.AutoSize = true;
			this.EmploymentServiceHelpAgreeDbcCheckBox.Location = new System.Drawing.Point(9, 32);
			this.EmploymentServiceHelpAgreeDbcCheckBox.Name = "EmploymentServiceHelpAgreeDbcCheckBox";
			this.EmploymentServiceHelpAgreeDbcCheckBox.Size = new System.Drawing.Size(646, 17);
			this.EmploymentServiceHelpAgreeDbcCheckBox.TabIndex = 2;
			this.EmploymentServiceHelpAgreeDbcCheckBox.Text = "Инвалид согласен на обращение к нему органов службы занятости в целях оказания ему содействия в трудоустройстве";
			this.EmploymentServiceHelpAgreeDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// EmploymentServiceInfoDateVcLibDateBox
			// 
			this.EmploymentServiceInfoDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EmploymentServiceInfoDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.EmploymentServiceInfoDateVcLibDateBox.Location = new System.Drawing.Point(549, 6);
			this.EmploymentServiceInfoDateVcLibDateBox.Name = "EmploymentServiceInfoDateVcLibDateBox";
			this.EmploymentServiceInfoDateVcLibDateBox.Size = new System.Drawing.Size(157, 20);
			this.EmploymentServiceInfoDateVcLibDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(537, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Дата информирования о возможности трудоустройства путем постановки на учет в органах занятости:";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.tabControl1);
			this.tabPage6.Controls.Add(this.panel1);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(712, 336);
			this.tabPage6.TabIndex = 1;
			this.tabPage6.Text = "ИПРА версии < 2.0";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ContraindicationsForLearningLabel);
			this.panel1.Controls.Add(this.ContraindicationsForLearningDbcTextBox);
			this.panel1.Controls.Add(this.SpecialWorkPlaceRecommendationsLabel);
			this.panel1.Controls.Add(this.SpecialWorkPlaceRecommendationsDbcTextBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 249);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(706, 84);
			this.panel1.TabIndex = 14;
			// 
			// EndDateClassDbcTextBox
			// 
			this.EndDateClassDbcTextBox.Location = new System.Drawing.Point(256, 29);
			this.EndDateClassDbcTextBox.Name = "EndDateClassDbcTextBox";
			this.EndDateClassDbcTextBox.Size = new System.Drawing.Size(256, 20);
			this.EndDateClassDbcTextBox.TabIndex = 10;
			// 
			// IpraProfSectionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EndDateClassDbcTextBox);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.GroupTypeVCLibLinkBox);
			this.Controls.Add(this.NeedDbcCheckBox);
			this.Controls.Add(this.PeriodFromVCLibDateBox);
			this.Controls.Add(this.PeriodToVCLibDateBox);
			this.Controls.Add(this.ExecutorLabel);
			this.Controls.Add(this.ExecutorDbcTextBox);
			this.Controls.Add(this.PeriodFromLabel);
			this.Controls.Add(this.PeriodToLabel);
			this.Controls.Add(this.GroupTypeLabel);
			this.FetchMode = FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(720, 471);
			this.Name = "IpraProfSectionsForm";
			this.Size = new System.Drawing.Size(720, 471);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
