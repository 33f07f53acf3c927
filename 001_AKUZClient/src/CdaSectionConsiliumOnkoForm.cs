/*
 * Edits one CDA_SECTION_CONSILIUM_ONKO object taken from the base form's DataObjectAtPath.
 * CustomInitControls binds the plain fields to the entity's field paths, and RefreshData sets four
 * add/delete button pairs according to whether each of four child sections exists. An add handler
 * edits a clone through OpenFormProcess.Run and merges it back only when the run returns non-null.
 * A delete handler clears the child. Every successful change calls SetDirty and then RefreshData,
 * so the button states always follow the data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Forms;
using PriteTra.Processes.UI;
using VCLib.Common.ObjectViewer;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionConsiliumOnkoForm : AKUZDataForm
	{
		/// <summary>
		/// Casts again on every read, so it always reflects whatever object the base form currently
		/// holds. RefreshData and all click handlers dereference it without a null check, so they
		/// need an object to be bound.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO CdaSectionConsiliumOnko { get { return (AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO)this.DataObjectAtPath; } }

		public CdaSectionConsiliumOnkoForm()
		{
			// Only builds and lays out the controls. Data binding is done separately in
			// CustomInitControls.
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its field path through SetDataPath and is then registered with the
		/// form through Connect. A new bound field needs both calls.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region VCLibLinkBox
			EhrRusMvuebujfjgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.sipEhrRusMvuebujfjg);
			this.Connect(EhrRusMvuebujfjgVCLibLinkBox);
			#endregion
			#region DbcTextBox
			ProtocolNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.siaProtocolNumber);
			this.Connect(ProtocolNumberDbcTextBox);
			#endregion
			#region VCLibLinkBox
			EhrRusU311I1V534VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.sipEhrRusU311I1V534);
			this.Connect(EhrRusU311I1V534VCLibLinkBox);
			#endregion
			#region VCLibLinkBox
			EhrRus6hi4t2e908VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.sipEhrRus6hi4t2e908);
			this.Connect(EhrRus6hi4t2e908VCLibLinkBox);
			#endregion
			#region DbcCheckBox
			ApplicationTelemedicineDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.siaApplicationTelemedicine);
			this.Connect(ApplicationTelemedicineDbcCheckBox);
			#endregion
			#region DbcTextBox
			CouncilMinutesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.siaCouncilMinutes);
			this.Connect(CouncilMinutesDbcTextBox);
			#endregion
			#region DbcListView2
			// The list view takes a Path built from the collection member, while the single-value
			// controls take the member directly.
			CdaCodingOpinionMemberCouncilsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO.sicCdaCodingOpinionMemberCouncils));
			this.Connect(CdaCodingOpinionMemberCouncilsDbcListView2);
			#endregion
		}

		/// <summary>
		/// Runs the base refresh first, then sets the buttons. Example: with CdaSectionDgnOnko
		/// null, button1Add reads "ДОБАВИТЬ" and button1Delete is disabled. Once it is set, the
		/// text becomes "ОТКРЫТЬ" and delete is enabled. This replaces the designer's initial
		/// "Добавить" text.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			
			if (CdaSectionConsiliumOnko.CdaSectionDgnOnko != null)
			{
				button1Add.Text = "ОТКРЫТЬ";
				button1Delete.Enabled = true;
			}	
			else
	 		{
				button1Add.Text = "ДОБАВИТЬ";
				button1Delete.Enabled = false;
			}
			if (CdaSectionConsiliumOnko.CdaSectionCouncilDecision != null)
			{
				button2Add.Text = "ОТКРЫТЬ";
				button2Delete.Enabled = true;
			}	
			else
	 		{
				button2Add.Text = "ДОБАВИТЬ";
				button2Delete.Enabled = false;
			}
			if (CdaSectionConsiliumOnko.CdaSectionSurveyPlan != null)
			{
				button3Add.Text = "ОТКРЫТЬ";
				button3Delete.Enabled = true;
			}	
			else
	 		{
				button3Add.Text = "ДОБАВИТЬ";
				button3Delete.Enabled = false;
			}
			if (CdaSectionConsiliumOnko.CdaTreatmentPlan != null)
			{
				button4Add.Text = "ОТКРЫТЬ";
				button4Delete.Enabled = true;
			}	
			else
	 		{
				button4Add.Text = "ДОБАВИТЬ";
				button4Delete.Enabled = false;
			}
		}

		/// <summary>
		/// With no child yet, the whole parent is cloned and a new child is created in the clone's
		/// Apartment and attached to that clone. A cancelled run returns null and leaves the live
		/// object untouched. Only null is tested on the returned value. What gets merged is the
		/// cloned parent, so edits count only if they land on the instance attached to it. With an
		/// existing child, only that child is cloned, and the result is merged into the existing
		/// child, which keeps its identity.
		/// </summary>
		private void button1Add_Click(object sender, EventArgs e)
		{
			if (CdaSectionConsiliumOnko.CdaSectionDgnOnko == null)
			{
				var clonedCdaSectionConsiliumOnko = (AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO)CdaSectionConsiliumOnko.Clone();
				var Cloned = (AKUZ.Entities.CDA_SECTION_DGN_ONKO)clonedCdaSectionConsiliumOnko.Apartment.GetInstance("AKUZ.CDA_SECTION_DGN_ONKO");
				clonedCdaSectionConsiliumOnko.CdaSectionDgnOnko = Cloned;
				
                Cloned = OpenFormProcess.Run(Cloned, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DGN_ONKO;
				if (Cloned != null)
				{
					CdaSectionConsiliumOnko.MergeFrom(clonedCdaSectionConsiliumOnko);
					SetDirty(); 
					RefreshData();	
				}
			}
			else
			{
				// Cloning the child lets the editor change the copy freely. The live child changes
				// only through MergeFrom after a non-null result.
				var clonedCdaSectionDgnOnko = (AKUZ.Entities.CDA_SECTION_DGN_ONKO)CdaSectionConsiliumOnko.CdaSectionDgnOnko.Clone();
				clonedCdaSectionDgnOnko = OpenFormProcess.Run(clonedCdaSectionDgnOnko, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DGN_ONKO;				
				if (clonedCdaSectionDgnOnko != null)
				{
					CdaSectionConsiliumOnko.CdaSectionDgnOnko.MergeFrom(clonedCdaSectionDgnOnko);
					SetDirty(); 
					RefreshData();
				}
			}
		}
		
		/// <summary>
		/// Clears the child with no confirmation. The RefreshData call then disables this button
		/// and restores the add text.
		/// </summary>
		private void button1Delete_Click(object sender, EventArgs e)
		{
			CdaSectionConsiliumOnko.CdaSectionDgnOnko = null;
			SetDirty(); 
			RefreshData();			
		}

		/// <summary>
		/// Same clone-edit-merge pattern as button1Add_Click, applied to CdaSectionCouncilDecision,
		/// with the child created by type name in the cloned parent's Apartment.
		/// </summary>
		private void button2Add_Click(object sender, EventArgs e)
		{
			if (CdaSectionConsiliumOnko.CdaSectionCouncilDecision == null)
			{
				var clonedCdaSectionConsiliumOnko = (AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO)CdaSectionConsiliumOnko.Clone();
				var Cloned = (AKUZ.Entities.CDA_SECTION_COUNCIL_DECISION)clonedCdaSectionConsiliumOnko.Apartment.GetInstance("AKUZ.CDA_SECTION_COUNCIL_DECISION");
				clonedCdaSectionConsiliumOnko.CdaSectionCouncilDecision = Cloned;
				
                Cloned = OpenFormProcess.Run(Cloned, true, null, this, null) as AKUZ.Entities.CDA_SECTION_COUNCIL_DECISION;
				if (Cloned != null)
				{
					CdaSectionConsiliumOnko.MergeFrom(clonedCdaSectionConsiliumOnko);
					SetDirty(); 
					RefreshData();	
				}
			}
			else
			{
				var clonedCdaSectionCouncilDecision = (AKUZ.Entities.CDA_SECTION_COUNCIL_DECISION)CdaSectionConsiliumOnko.CdaSectionCouncilDecision.Clone();
				clonedCdaSectionCouncilDecision = OpenFormProcess.Run(clonedCdaSectionCouncilDecision, true, null, this, null) as AKUZ.Entities.CDA_SECTION_COUNCIL_DECISION;				
				if (clonedCdaSectionCouncilDecision != null)
				{
					CdaSectionConsiliumOnko.CdaSectionCouncilDecision.MergeFrom(clonedCdaSectionCouncilDecision);
					SetDirty(); 
					RefreshData();
				}
			}
		}
		
		/// <summary>
		/// Clears the council decision section, then marks the form dirty and refreshes.
		/// </summary>
		private void button2Delete_Click(object sender, EventArgs e)
		{
			CdaSectionConsiliumOnko.CdaSectionCouncilDecision = null;
			SetDirty(); 
			RefreshData();			
		}

		/// <summary>
		/// Same pattern applied to CdaSectionSurveyPlan. Only a non-null result from the editor
		/// leads to a merge, SetDirty and RefreshData.
		/// </summary>
		private void button3Add_Click(object sender, EventArgs e)
		{
			if (CdaSectionConsiliumOnko.CdaSectionSurveyPlan == null)
			{
				var clonedCdaSectionConsiliumOnko = (AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO)CdaSectionConsiliumOnko.Clone();
				var Cloned = (AKUZ.Entities.CDA_SECTION_SURVEY_PLAN)clonedCdaSectionConsiliumOnko.Apartment.GetInstance("AKUZ.CDA_SECTION_SURVEY_PLAN");
				clonedCdaSectionConsiliumOnko.CdaSectionSurveyPlan = Cloned;
				
                Cloned = OpenFormProcess.Run(Cloned, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURVEY_PLAN;
				if (Cloned != null)
				{
					CdaSectionConsiliumOnko.MergeFrom(clonedCdaSectionConsiliumOnko);
					SetDirty(); 
					RefreshData();	
				}
			}
			else
			{
				var clonedCdaSectionSurveyPlan = (AKUZ.Entities.CDA_SECTION_SURVEY_PLAN)CdaSectionConsiliumOnko.CdaSectionSurveyPlan.Clone();
				clonedCdaSectionSurveyPlan = OpenFormProcess.Run(clonedCdaSectionSurveyPlan, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURVEY_PLAN;				
				if (clonedCdaSectionSurveyPlan != null)
				{
					CdaSectionConsiliumOnko.CdaSectionSurveyPlan.MergeFrom(clonedCdaSectionSurveyPlan);
					SetDirty(); 
					RefreshData();
				}
			}
		}
		
		/// <summary>
		/// Clears the survey plan section, then marks the form dirty and refreshes.
		/// </summary>
		private void button3Delete_Click(object sender, EventArgs e)
		{
			CdaSectionConsiliumOnko.CdaSectionSurveyPlan = null;
			SetDirty(); 
			RefreshData();			
		}

		/// <summary>
		/// Same pattern applied to CdaTreatmentPlan. The type name passed to GetInstance must match
		/// the cast that follows it.
		/// </summary>
		private void button4Add_Click(object sender, EventArgs e)
		{
			if (CdaSectionConsiliumOnko.CdaTreatmentPlan == null)
			{
				var clonedCdaSectionConsiliumOnko = (AKUZ.Entities.CDA_SECTION_CONSILIUM_ONKO)CdaSectionConsiliumOnko.Clone();
				var Cloned = (AKUZ.Entities.CDA_TREATMENT_PLAN)clonedCdaSectionConsiliumOnko.Apartment.GetInstance("AKUZ.CDA_TREATMENT_PLAN");
				clonedCdaSectionConsiliumOnko.CdaTreatmentPlan = Cloned;
				
                Cloned = OpenFormProcess.Run(Cloned, true, null, this, null) as AKUZ.Entities.CDA_TREATMENT_PLAN;
				if (Cloned != null)
				{
					CdaSectionConsiliumOnko.MergeFrom(clonedCdaSectionConsiliumOnko);
					SetDirty(); 
					RefreshData();	
				}
			}
			else
			{
				var clonedCdaTreatmentPlan = (AKUZ.Entities.CDA_TREATMENT_PLAN)CdaSectionConsiliumOnko.CdaTreatmentPlan.Clone();
				clonedCdaTreatmentPlan = OpenFormProcess.Run(clonedCdaTreatmentPlan, true, null, this, null) as AKUZ.Entities.CDA_TREATMENT_PLAN;				
				if (clonedCdaTreatmentPlan != null)
				{
					CdaSectionConsiliumOnko.CdaTreatmentPlan.MergeFrom(clonedCdaTreatmentPlan);
					SetDirty(); 
					RefreshData();
				}
			}
		}
		
		/// <summary>
		/// Clears the treatment plan section, then marks the form dirty and refreshes.
		/// </summary>
		private void button4Delete_Click(object sender, EventArgs e)
		{
			CdaSectionConsiliumOnko.CdaTreatmentPlan = null;
			SetDirty(); 
			RefreshData();			
		}

		/// <summary>
		/// Disposes the components container, which holds the add and delete buttons because they
		/// were constructed with it. Base disposal follows.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. errorProvider and presetProvider come from the base class and are
		/// wrapped in BeginInit/EndInit with layout suspended. All delete buttons start disabled
		/// until the first RefreshData. FetchMode is set to None on the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusMvuebujfjgLabel = new System.Windows.Forms.Label();
			this.ProtocolNumberLabel = new System.Windows.Forms.Label();
			this.EhrRusU311I1V534Label = new System.Windows.Forms.Label();
			this.EhrRus6hi4t2e908Label = new System.Windows.Forms.Label();
			this.CouncilMinutesLabel = new System.Windows.Forms.Label();
			this.CdaCodingOpinionMemberCouncilsLabel = new System.Windows.Forms.Label();
			this.CdaSectionDgnOnkoLabel = new System.Windows.Forms.Label();
			this.CdaSectionCouncilDecisionsLabel = new System.Windows.Forms.Label();
			this.CdaSectionSurveyPlansLabel = new System.Windows.Forms.Label();
			this.CdaTreatmentPlansLabel = new System.Windows.Forms.Label();
			this.EhrRusMvuebujfjgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusU311I1V534VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus6hi4t2e908VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ApplicationTelemedicineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CouncilMinutesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaCodingOpinionMemberCouncilsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusMvuebujfjgLabel
			// 
			this.EhrRusMvuebujfjgLabel.AutoSize = true;
			this.EhrRusMvuebujfjgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMvuebujfjgLabel.Location = new System.Drawing.Point(3, 15);
			this.EhrRusMvuebujfjgLabel.Name = "EhrRusMvuebujfjgLabel";
			this.EhrRusMvuebujfjgLabel.Size = new System.Drawing.Size(93, 13);
			this.EhrRusMvuebujfjgLabel.TabIndex = 4;
			this.EhrRusMvuebujfjgLabel.Text = "Тип консилиума:";
			// 
			// ProtocolNumberLabel
			// 
			this.ProtocolNumberLabel.AutoSize = true;
			this.ProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProtocolNumberLabel.Location = new System.Drawing.Point(3, 41);
			this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
			this.ProtocolNumberLabel.Size = new System.Drawing.Size(206, 13);
			this.ProtocolNumberLabel.TabIndex = 6;
			this.ProtocolNumberLabel.Text = "Номер протокола(Консилиума врачей):";
			// 
			// EhrRusU311I1V534Label
			// 
			this.EhrRusU311I1V534Label.AutoSize = true;
			this.EhrRusU311I1V534Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusU311I1V534Label.Location = new System.Drawing.Point(3, 64);
			this.EhrRusU311I1V534Label.Name = "EhrRusU311I1V534Label";
			this.EhrRusU311I1V534Label.Size = new System.Drawing.Size(316, 13);
			this.EhrRusU311I1V534Label.TabIndex = 8;
			this.EhrRusU311I1V534Label.Text = "Цели проведения врачебной комиссии (консилиума врачей):";
			// 
			// EhrRus6hi4t2e908Label
			// 
			this.EhrRus6hi4t2e908Label.AutoSize = true;
			this.EhrRus6hi4t2e908Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus6hi4t2e908Label.Location = new System.Drawing.Point(3, 90);
			this.EhrRus6hi4t2e908Label.Name = "EhrRus6hi4t2e908Label";
			this.EhrRus6hi4t2e908Label.Size = new System.Drawing.Size(327, 13);
			this.EhrRus6hi4t2e908Label.TabIndex = 10;
			this.EhrRus6hi4t2e908Label.Text = "Форма проведения консилиума врачей (врачебной комиссии):";
			// 
			// CouncilMinutesLabel
			// 
			this.CouncilMinutesLabel.AutoSize = true;
			this.CouncilMinutesLabel.BackColor = System.Drawing.Color.Transparent;
			this.CouncilMinutesLabel.Location = new System.Drawing.Point(8, 149);
			this.CouncilMinutesLabel.Name = "CouncilMinutesLabel";
			this.CouncilMinutesLabel.Size = new System.Drawing.Size(123, 13);
			this.CouncilMinutesLabel.TabIndex = 14;
			this.CouncilMinutesLabel.Text = "Протокол консилиума:";
			// 
			// CdaCodingOpinionMemberCouncilsLabel
			// 
			this.CdaCodingOpinionMemberCouncilsLabel.AutoSize = true;
			this.CdaCodingOpinionMemberCouncilsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaCodingOpinionMemberCouncilsLabel.Location = new System.Drawing.Point(8, 183);
			this.CdaCodingOpinionMemberCouncilsLabel.Name = "CdaCodingOpinionMemberCouncilsLabel";
			this.CdaCodingOpinionMemberCouncilsLabel.Size = new System.Drawing.Size(277, 13);
			this.CdaCodingOpinionMemberCouncilsLabel.TabIndex = 16;
			this.CdaCodingOpinionMemberCouncilsLabel.Text = "Кодирование.Особое мнение участника консилиума:";
			// 
			// CdaSectionDgnOnkoLabel
			// 
			this.CdaSectionDgnOnkoLabel.AutoSize = true;
			this.CdaSectionDgnOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionDgnOnkoLabel.Location = new System.Drawing.Point(8, 274);
			this.CdaSectionDgnOnkoLabel.Name = "CdaSectionDgnOnkoLabel";
			this.CdaSectionDgnOnkoLabel.Size = new System.Drawing.Size(59, 13);
			this.CdaSectionDgnOnkoLabel.TabIndex = 18;
			this.CdaSectionDgnOnkoLabel.Text = "Диагнозы";
			// 
			// CdaSectionCouncilDecisionsLabel
			// 
			this.CdaSectionCouncilDecisionsLabel.AutoSize = true;
			this.CdaSectionCouncilDecisionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionCouncilDecisionsLabel.Location = new System.Drawing.Point(8, 309);
			this.CdaSectionCouncilDecisionsLabel.Name = "CdaSectionCouncilDecisionsLabel";
			this.CdaSectionCouncilDecisionsLabel.Size = new System.Drawing.Size(119, 13);
			this.CdaSectionCouncilDecisionsLabel.TabIndex = 20;
			this.CdaSectionCouncilDecisionsLabel.Text = "Решение консилиума:";
			// 
			// CdaSectionSurveyPlansLabel
			// 
			this.CdaSectionSurveyPlansLabel.AutoSize = true;
			this.CdaSectionSurveyPlansLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionSurveyPlansLabel.Location = new System.Drawing.Point(8, 346);
			this.CdaSectionSurveyPlansLabel.Name = "CdaSectionSurveyPlansLabel";
			this.CdaSectionSurveyPlansLabel.Size = new System.Drawing.Size(111, 13);
			this.CdaSectionSurveyPlansLabel.TabIndex = 22;
			this.CdaSectionSurveyPlansLabel.Text = "План обследования:";
			// 
			// CdaTreatmentPlansLabel
			// 
			this.CdaTreatmentPlansLabel.AutoSize = true;
			this.CdaTreatmentPlansLabel.Location = new System.Drawing.Point(8, 385);
			this.CdaTreatmentPlansLabel.Name = "CdaTreatmentPlansLabel";
			this.CdaTreatmentPlansLabel.Size = new System.Drawing.Size(80, 13);
			this.CdaTreatmentPlansLabel.TabIndex = 24;
			this.CdaTreatmentPlansLabel.Text = "План лечения:";
			// 
			// EhrRusMvuebujfjgVCLibLinkBox
			// 
			this.EhrRusMvuebujfjgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMvuebujfjgVCLibLinkBox.EnteredText = "";
			this.EhrRusMvuebujfjgVCLibLinkBox.Location = new System.Drawing.Point(240, 15);
			this.EhrRusMvuebujfjgVCLibLinkBox.Name = "EhrRusMvuebujfjgVCLibLinkBox";
			this.EhrRusMvuebujfjgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusMvuebujfjgVCLibLinkBox.TabIndex = 0;
			// 
			// ProtocolNumberDbcTextBox
			// 
			this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(240, 41);
			this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
			this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ProtocolNumberDbcTextBox.TabIndex = 1;
			// 
			// EhrRusU311I1V534VCLibLinkBox
			// 
			this.EhrRusU311I1V534VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusU311I1V534VCLibLinkBox.EnteredText = "";
			this.EhrRusU311I1V534VCLibLinkBox.Location = new System.Drawing.Point(359, 64);
			this.EhrRusU311I1V534VCLibLinkBox.Name = "EhrRusU311I1V534VCLibLinkBox";
			this.EhrRusU311I1V534VCLibLinkBox.Size = new System.Drawing.Size(204, 20);
			this.EhrRusU311I1V534VCLibLinkBox.TabIndex = 2;
			// 
			// EhrRus6hi4t2e908VCLibLinkBox
			// 
			this.EhrRus6hi4t2e908VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus6hi4t2e908VCLibLinkBox.EnteredText = "";
			this.EhrRus6hi4t2e908VCLibLinkBox.Location = new System.Drawing.Point(359, 90);
			this.EhrRus6hi4t2e908VCLibLinkBox.Name = "EhrRus6hi4t2e908VCLibLinkBox";
			this.EhrRus6hi4t2e908VCLibLinkBox.Size = new System.Drawing.Size(204, 20);
			this.EhrRus6hi4t2e908VCLibLinkBox.TabIndex = 3;
			// 
			// ApplicationTelemedicineDbcCheckBox
			// 
			this.ApplicationTelemedicineDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ApplicationTelemedicineDbcCheckBox.AutoSize = true;
			this.ApplicationTelemedicineDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.ApplicationTelemedicineDbcCheckBox.Location = new System.Drawing.Point(6, 117);
			this.ApplicationTelemedicineDbcCheckBox.Name = "ApplicationTelemedicineDbcCheckBox";
			this.ApplicationTelemedicineDbcCheckBox.Size = new System.Drawing.Size(243, 17);
			this.ApplicationTelemedicineDbcCheckBox.TabIndex = 13;
			this.ApplicationTelemedicineDbcCheckBox.Text = "Применение телемедицинских технологий";
			this.ApplicationTelemedicineDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CouncilMinutesDbcTextBox
			// 
			this.CouncilMinutesDbcTextBox.Location = new System.Drawing.Point(359, 142);
			this.CouncilMinutesDbcTextBox.Name = "CouncilMinutesDbcTextBox";
			this.CouncilMinutesDbcTextBox.Size = new System.Drawing.Size(204, 20);
			this.CouncilMinutesDbcTextBox.TabIndex = 4;
			// 
			// CdaCodingOpinionMemberCouncilsDbcListView2
			// 
			this.CdaCodingOpinionMemberCouncilsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaCodingOpinionMemberCouncilsDbcListView2.CanOpenObjects = true;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.ForceReadOnly = false;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.FullRowSelect = true;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.GridLines = true;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.HideSelection = false;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.Location = new System.Drawing.Point(311, 183);
			this.CdaCodingOpinionMemberCouncilsDbcListView2.Name = "CdaCodingOpinionMemberCouncilsDbcListView2";
			this.CdaCodingOpinionMemberCouncilsDbcListView2.OwnerDraw = true;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.SelectedObject = null;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.ShowItemToolTips = true;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.Size = new System.Drawing.Size(252, 80);
			this.CdaCodingOpinionMemberCouncilsDbcListView2.StyleType = null;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.TabIndex = 5;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaCodingOpinionMemberCouncilsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// button1Delete
			// 
			this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1Delete.BackColor = System.Drawing.Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button1Delete.Location = new System.Drawing.Point(228, 274);
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new System.Drawing.Size(30, 23);
			this.button1Delete.TabIndex = 7;
			this.button1Delete.Text = " ";
			this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
			// 
			// button1Add
			// 
			this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1Add.BackColor = System.Drawing.Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button1Add.Location = new System.Drawing.Point(147, 274);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new System.Drawing.Size(75, 23);
			this.button1Add.TabIndex = 6;
			this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
			// 
			// button2Delete
			// 
			this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2Delete.BackColor = System.Drawing.Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button2Delete.Location = new System.Drawing.Point(228, 309);
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new System.Drawing.Size(30, 23);
			this.button2Delete.TabIndex = 26;
			this.button2Delete.Text = " ";
			this.button2Delete.Click += new System.EventHandler(this.button2Delete_Click);
			// 
			// button2Add
			// 
			this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2Add.BackColor = System.Drawing.Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button2Add.Location = new System.Drawing.Point(147, 309);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new System.Drawing.Size(75, 23);
			this.button2Add.TabIndex = 25;
			this.button2Add.Tag = "CDA_SECTION_DGN_ONKO";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new System.EventHandler(this.button2Add_Click);
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Delete.BackColor = System.Drawing.Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button3Delete.Location = new System.Drawing.Point(228, 346);
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new System.Drawing.Size(30, 23);
			this.button3Delete.TabIndex = 28;
			this.button3Delete.Text = " ";
			this.button3Delete.Click += new System.EventHandler(this.button3Delete_Click);
			// 
			// button3Add
			// 
			this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Add.BackColor = System.Drawing.Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button3Add.Location = new System.Drawing.Point(147, 346);
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new System.Drawing.Size(75, 23);
			this.button3Add.TabIndex = 27;
			this.button3Add.Tag = "CDA_SECTION_DGN_ONKO";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new System.EventHandler(this.button3Add_Click);
			// 
			// button4Delete
			// 
			this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Delete.BackColor = System.Drawing.Color.White;
			this.button4Delete.CornerRadius = 1;
			this.button4Delete.Enabled = false;
			this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button4Delete.Location = new System.Drawing.Point(228, 385);
			this.button4Delete.Name = "button4Delete";
			this.button4Delete.Size = new System.Drawing.Size(30, 23);
			this.button4Delete.TabIndex = 30;
			this.button4Delete.Text = " ";
			this.button4Delete.Click += new System.EventHandler(this.button4Delete_Click);
			// 
			// button4Add
			// 
			this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Add.BackColor = System.Drawing.Color.White;
			this.button4Add.CornerRadius = 1;
			this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button4Add.Location = new System.Drawing.Point(147, 385);
			this.button4Add.Name = "button4Add";
			this.button4Add.Size = new System.Drawing.Size(75, 23);
			this.button4Add.TabIndex = 29;
			this.button4Add.Tag = "CDA_SECTION_DGN_ONKO";
			this.button4Add.Text = "Добавить";
			this.button4Add.Click += new System.EventHandler(this.button4Add_Click);
			// 
			// CdaSectionConsiliumOnkoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.button4Delete);
			this.Controls.Add(this.button4Add);
			this.Controls.Add(this.button3Delete);
			this.Controls.Add(this.button3Add);
			this.Controls.Add(this.button2Delete);
			this.Controls.Add(this.button2Add);
			this.Controls.Add(this.button1Delete);
			this.Controls.Add(this.button1Add);
			this.Controls.Add(this.EhrRusMvuebujfjgLabel);
			this.Controls.Add(this.EhrRusMvuebujfjgVCLibLinkBox);
			this.Controls.Add(this.ProtocolNumberLabel);
			this.Controls.Add(this.ProtocolNumberDbcTextBox);
			this.Controls.Add(this.EhrRusU311I1V534Label);
			this.Controls.Add(this.EhrRusU311I1V534VCLibLinkBox);
			this.Controls.Add(this.EhrRus6hi4t2e908Label);
			this.Controls.Add(this.EhrRus6hi4t2e908VCLibLinkBox);
			this.Controls.Add(this.ApplicationTelemedicineDbcCheckBox);
			this.Controls.Add(this.CouncilMinutesLabel);
			this.Controls.Add(this.CouncilMinutesDbcTextBox);
			this.Controls.Add(this.CdaCodingOpinionMemberCouncilsLabel);
			this.Controls.Add(this.CdaCodingOpinionMemberCouncilsDbcListView2);
			this.Controls.Add(this.CdaSectionDgnOnkoLabel);
			this.Controls.Add(this.CdaSectionCouncilDecisionsLabel);
			this.Controls.Add(this.CdaSectionSurveyPlansLabel);
			this.Controls.Add(this.CdaTreatmentPlansLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSectionConsiliumOnkoForm";
			this.Size = new System.Drawing.Size(566, 416);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Passed to each add and delete button's constructor and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusMvuebujfjgVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus6hi4t2e908VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox ApplicationTelemedicineDbcCheckBox;
		private PriteTra.UI.DbcTextBox CouncilMinutesDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaCodingOpinionMemberCouncilsDbcListView2;
		private System.Windows.Forms.Label EhrRusMvuebujfjgLabel;
		private System.Windows.Forms.Label ProtocolNumberLabel;
		private System.Windows.Forms.Label EhrRusU311I1V534Label;
		private System.Windows.Forms.Label EhrRus6hi4t2e908Label;
		private System.Windows.Forms.Label CouncilMinutesLabel;
		private System.Windows.Forms.Label CdaCodingOpinionMemberCouncilsLabel;
		private System.Windows.Forms.Label CdaSectionDgnOnkoLabel;
		private System.Windows.Forms.Label CdaSectionCouncilDecisionsLabel;
		private System.Windows.Forms.Label CdaSectionSurveyPlansLabel;
		private System.Windows.Forms.Label CdaTreatmentPlansLabel;
		private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button1Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button2Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button3Add;
		private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button4Add;
	}
}
