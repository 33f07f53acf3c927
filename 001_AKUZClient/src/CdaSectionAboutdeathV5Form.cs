/*
 * A WinForms editor for one section object of type CDA_SECTION_ABOUTDEATH_V5, held in
 * DataObjectAtPath, that shows its link fields, accident date and time, a trauma text and a list
 * of diagnosis rows. InitializeComponent lays out the controls and wires their events,
 * CustomInitControls binds each control to an attribute path and registers it with Connect, and
 * RefreshData chooses edit rules from Context before the base refresh. The list's add and open
 * handlers edit clones through OpenFormProcess and merge them back only when a row object is
 * returned. The date and time handlers keep the two separate attributes consistent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Errors;
using PriteTra.Common.Fields;
using PriteTra.Desktop.Application;
using PriteTra.Desktop.ObjectFilters;
using PriteTra.Entities.Common;
using PriteTra.Expression;
using PriteTra.Lib;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.EditControls;
using PriteTra.UI.Trees;

using VCLib.Entities;
using VCLib.WinForms.Controls;

using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionAboutdeathV5Form : AKUZ.Client.AKUZDataForm 
	{
		/// <summary>
		/// Container for designer components; Dispose releases it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusPjmm362tubVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFpun0ljg39VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus1u0mkkmbn1VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus1h6tq33ohcVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusM0O0U0OFMKVCLibLinkBox;
		private PriteTra.UI.VCLibListView AboutdeathLinkDiagnosissDbcListView2;
		private System.Windows.Forms.Label EhrRusPjmm362tubLabel;
		private System.Windows.Forms.Label EhrRusFpun0ljg39Label;
		private System.Windows.Forms.Label EhrRus1u0mkkmbn1Label;
		private System.Windows.Forms.Label DeathDateAccidentLabel;
		private System.Windows.Forms.Label TraumaInfoLabel;
		private System.Windows.Forms.Label EhrRus1h6tq33ohcLabel;
		private System.Windows.Forms.Label EhrRusM0O0U0OFMKLabel;
		private System.Windows.Forms.Label AboutdeathLinkDiagnosissLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.DbcTextBox TraumaInfoDbcTextBox;
		private PriteTra.UI.VCLibDateBox DeathTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
		private System.Windows.Forms.GroupBox groupBox1;
		#region --- get prop ---
		
		/// <summary>
		/// Casts DataObjectAtPath directly, so any other object type there raises
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5 CdaSectionAboutdeathV5 { get { return (AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5)this.DataObjectAtPath; } }	
		#endregion
		
		#region --- constructors ---
		public CdaSectionAboutdeathV5Form()
		{
			InitializeComponent();
		}
		#endregion
		
		#region --- CustomInitControls ---
		
		/// <summary>
		/// Each control gets its data path and optional fetch settings before Connect registers it
		/// with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The link box fetches the id and name attributes of the linked record along with the
			// reference.
			PathsCollection pathsEhrRus = new PathsCollection();
			pathsEhrRus.Add(EHR_RUS_PJMM362TUB.siaIdEHR);
			pathsEhrRus.Add(EHR_RUS_PJMM362TUB.siaNameEHR);
			this.EhrRusPjmm362tubVCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.sipEhrRusPjmm362tub);
			this.EhrRusPjmm362tubVCLibLinkBox.FetchAttributes = pathsEhrRus;
			
			this.Connect(this.EhrRusPjmm362tubVCLibLinkBox);
			
			
			PathsCollection pathsEhrRus1 = new PathsCollection();
			pathsEhrRus1.Add(EHR_RUS_FPUN0LJG39.siaIdEHR);
			pathsEhrRus1.Add(EHR_RUS_FPUN0LJG39.siaNameEHR);
			this.EhrRusFpun0ljg39VCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.sipEhrRusFpun0ljg39);
			this.EhrRusFpun0ljg39VCLibLinkBox.FetchAttributes = pathsEhrRus1;
			// Hidden filter built from siaCODE_106_u and Null; the user cannot see or change it,
			// and it limits which records the box offers.
			this.EhrRusFpun0ljg39VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_FPUN0LJG39.siaCODE_106_u,  new Null(), true );
			
			this.Connect(this.EhrRusFpun0ljg39VCLibLinkBox);
			
			
			PathsCollection pathsEhrRus2 = new PathsCollection();
			pathsEhrRus2.Add(EHR_RUS_1U0MKKMBN1.siaIdEHR);
			pathsEhrRus2.Add(EHR_RUS_1U0MKKMBN1.siaNameEHR);
			this.EhrRus1u0mkkmbn1VCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.sipEhrRus1u0mkkmbn1);
			this.EhrRus1u0mkkmbn1VCLibLinkBox.FetchAttributes = pathsEhrRus2;
			
			this.Connect(this.EhrRus1u0mkkmbn1VCLibLinkBox);
			
			this.DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.siaDeathDateAccident);
			// InitializeComponent sets this to true; this assignment replaces it with false.
			this.DeathDateVCLibDateBox.EditTextInShortDateFromat = false;

			
			this.Connect(this.DeathDateVCLibDateBox);
			
			// The time lives in its own attribute, siaTimeDateAccident, not in the date attribute.
			this.DeathTimeVCLibDateBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.siaTimeDateAccident);
			this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = false;

			
			this.Connect(this.DeathTimeVCLibDateBox);
			
			
			this.TraumaInfoDbcTextBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.siaTraumaInfo);

			
			this.Connect(this.TraumaInfoDbcTextBox);
			
			
			
			
			// No FetchAttributes are set for this link box or the next one.
			this.EhrRus1h6tq33ohcVCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.sipEhrRus1h6tq33ohc);
			
			this.Connect(this.EhrRus1h6tq33ohcVCLibLinkBox);

			
			
			
			this.EhrRusM0O0U0OFMKVCLibLinkBox.SetDataPath(CDA_SECTION_ABOUTDEATH_V5.sipEhrRusM0O0U0OFMK);
			
			this.Connect(this.EhrRusM0O0U0OFMKVCLibLinkBox);

			
			
			
			this.AboutdeathLinkDiagnosissDbcListView2.SetDataPath(new Path(CDA_SECTION_ABOUTDEATH_V5.sicAboutdeathLinkDiagnosisV5));
			
		// Three entries, one per column header. The third column is a Case: if sipEhrRusPn8k8vmpd5
		// is null, it shows siaCodeEHR from sipEhrRusV2LJ680EAR, else siaCodeEHR from
		// sipEhrRusPn8k8vmpd5.
		this.AboutdeathLinkDiagnosissDbcListView2.Attributes = new PathsList(
				new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaDateProcessStart),
				new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.sichDeathPurpose),
				new Case().If(new Criterion(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipEhrRusPn8k8vmpd5, new Null()), new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipEhrRusV2LJ680EAR, EHR_RUS_V2LJ680EAR.siaCodeEHR)).Else(new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipEhrRusPn8k8vmpd5, EHR_RUS_PN8K8VMPD5.siaCodeEHR)));
		

			
			this.Connect(this.AboutdeathLinkDiagnosissDbcListView2);
		}
		#endregion

		
		#region --- RefreshData ---
		/// <summary>
		/// In "OpenFormIEMK" the form turns read-only, and then only empty fields are unlocked. For
		/// example, with a date set and no time, only the time box stays editable. The diagnosis
		/// list is always unlocked in that mode. In "OpenFormIEMKFR" everything stays read-only.
		/// </summary>
		public override void RefreshData()
		{
			if( this.Context == "OpenFormIEMK" )
			{
				// режим ИЭМК
				this.ForceReadOnly = true; 
				
				if( CdaSectionAboutdeathV5.EhrRusPjmm362tub == null )
					this.EhrRusPjmm362tubVCLibLinkBox.ForceEditable = true;
				if( CdaSectionAboutdeathV5.EhrRusFpun0ljg39 == null )
					this.EhrRusFpun0ljg39VCLibLinkBox.ForceEditable = true;
				if( CdaSectionAboutdeathV5.EhrRus1u0mkkmbn1 == null )
					this.EhrRus1u0mkkmbn1VCLibLinkBox.ForceEditable = true;
				if( CdaSectionAboutdeathV5.DeathDateAccident.IsNull )
					this.DeathDateVCLibDateBox.ForceEditable = true;
				if( CdaSectionAboutdeathV5.TimeDateAccident.IsNull )
					this.DeathTimeVCLibDateBox.ForceEditable = true;
				
				this.AboutdeathLinkDiagnosissDbcListView2.ForceEditable = true;
			}
			else if( this.Context == "OpenFormIEMKFR" )
			{
				// режим фоновой генерации документа на основе ИЭМК ЕГИСЗ
				this.ForceReadOnly = true; // редактировать нельзя
			}
			
			// Runs after the flags are set, so the base refresh sees them.
			base.RefreshData();
		}
		#endregion // RefreshData
		
		
		#region --- GetRequiredAttributes ---
		/// <summary>
		/// Adds no attributes of its own.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			return base.GetRequiredAttributes(context);
		}
		#endregion

		#region --- events ---
		
		/// <summary>
		/// Adds the new row to a clone of the whole section. If the child form returns a row, the
		/// clone is merged back, the form is marked dirty and the list is redrawn. On any other
		/// result the clone is dropped and the section is unchanged.
		/// </summary>
		private void AboutdeathLinkDiagnosissDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5 CloneCdaSectionAboutdeathV5 = (AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5) this.CdaSectionAboutdeathV5.Clone();
			
			if( OpenFormProcess.Run( CloneCdaSectionAboutdeathV5.AboutdeathLinkDiagnosisV5.AddNewChild() as AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5, true, this.Context, this ) is AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5 )
			{
				this.CdaSectionAboutdeathV5.MergeFrom( CloneCdaSectionAboutdeathV5 );
				this.SetDirty();
				this.AboutdeathLinkDiagnosissDbcListView2.RefreshData();
			}
		}

		/// <summary>
		/// Edits a clone of the selected row, so cancelling leaves the row as it was. A non-null
		/// result is merged into the selected object.
		/// </summary>
		private void AboutdeathLinkDiagnosissDbcListView2_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5 selAboutdeathLinkDiagnosisV5 =  (AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5) this.AboutdeathLinkDiagnosissDbcListView2.SelectedObject.Clone();
			
			selAboutdeathLinkDiagnosisV5 = OpenFormProcess.Run( selAboutdeathLinkDiagnosisV5, true, this.Context, this ) as AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS_V5;
			if ( selAboutdeathLinkDiagnosisV5 != null  )
			{
				this.AboutdeathLinkDiagnosissDbcListView2.SelectedObject.MergeFrom( selAboutdeathLinkDiagnosisV5 );
				this.SetDirty();
				this.AboutdeathLinkDiagnosissDbcListView2.RefreshData();
			}
		}
		
		/// <summary>
		/// Clearing the date also clears the time, so no time is kept without a date.
		/// </summary>
		private void DeathDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			// изменение даты, если даты нет, обнуляем время (сохраняем)
			if( this.CdaSectionAboutdeathV5.DeathDateAccident.IsNull )
			{
				this.CdaSectionAboutdeathV5.TimeDateAccident.IsNull = true;
				this.DeathTimeVCLibDateBox.RefreshData();
			}
		}

		/// <summary>
		/// Passes the current section's two attributes. The time box's own data is not refreshed
		/// here.
		/// </summary>
		private void DeathTimeVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			// обновляем дату с учетом изменения времени
			CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate( this.CdaSectionAboutdeathV5.DeathDateAccident, this.CdaSectionAboutdeathV5.TimeDateAccident );
		}
	#endregion

	#region --- внутренние методы ---
		#region Disposal
		/// <summary>
		/// Disposes the designer container only on explicit disposal, then defers to the base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Layout is fixed: the minimum and maximum sizes of the form and group box are both
		/// 443x631. The errorProvider and presetProvider are wrapped in BeginInit/EndInit. The
		/// OnAdd, OnOpen and OnEdited handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusPjmm362tubLabel = new System.Windows.Forms.Label();
			this.EhrRusFpun0ljg39Label = new System.Windows.Forms.Label();
			this.EhrRus1u0mkkmbn1Label = new System.Windows.Forms.Label();
			this.DeathDateAccidentLabel = new System.Windows.Forms.Label();
			this.TraumaInfoLabel = new System.Windows.Forms.Label();
			this.EhrRus1h6tq33ohcLabel = new System.Windows.Forms.Label();
			this.EhrRusM0O0U0OFMKLabel = new System.Windows.Forms.Label();
			this.AboutdeathLinkDiagnosissLabel = new System.Windows.Forms.Label();
			this.EhrRusPjmm362tubVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFpun0ljg39VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus1u0mkkmbn1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus1h6tq33ohcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusM0O0U0OFMKVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AboutdeathLinkDiagnosissDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.TraumaInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DeathTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusPjmm362tubLabel
			// 
			this.EhrRusPjmm362tubLabel.AutoSize = true;
			this.EhrRusPjmm362tubLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPjmm362tubLabel.Location = new System.Drawing.Point(6, 25);
			this.EhrRusPjmm362tubLabel.Name = "EhrRusPjmm362tubLabel";
			this.EhrRusPjmm362tubLabel.Size = new System.Drawing.Size(131, 15);
			this.EhrRusPjmm362tubLabel.TabIndex = 0;
			this.EhrRusPjmm362tubLabel.Text = "Род причины смерти:";
			// 
			// EhrRusFpun0ljg39Label
			// 
			this.EhrRusFpun0ljg39Label.AutoSize = true;
			this.EhrRusFpun0ljg39Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFpun0ljg39Label.Location = new System.Drawing.Point(6, 199);
			this.EhrRusFpun0ljg39Label.Name = "EhrRusFpun0ljg39Label";
			this.EhrRusFpun0ljg39Label.Size = new System.Drawing.Size(374, 15);
			this.EhrRusFpun0ljg39Label.TabIndex = 6;
			this.EhrRusFpun0ljg39Label.Text = "Тип медицинского работника, установившего причины смерти:";
			// 
			// EhrRus1u0mkkmbn1Label
			// 
			this.EhrRus1u0mkkmbn1Label.AutoSize = true;
			this.EhrRus1u0mkkmbn1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1u0mkkmbn1Label.Location = new System.Drawing.Point(6, 141);
			this.EhrRus1u0mkkmbn1Label.Name = "EhrRus1u0mkkmbn1Label";
			this.EhrRus1u0mkkmbn1Label.Size = new System.Drawing.Size(259, 15);
			this.EhrRus1u0mkkmbn1Label.TabIndex = 4;
			this.EhrRus1u0mkkmbn1Label.Text = "Основания для установки причины смерти:";
			// 
			// DeathDateAccidentLabel
			// 
			this.DeathDateAccidentLabel.AutoSize = true;
			this.DeathDateAccidentLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeathDateAccidentLabel.Location = new System.Drawing.Point(6, 83);
			this.DeathDateAccidentLabel.Name = "DeathDateAccidentLabel";
			this.DeathDateAccidentLabel.Size = new System.Drawing.Size(349, 15);
			this.DeathDateAccidentLabel.TabIndex = 2;
			this.DeathDateAccidentLabel.Text = "Дата и время обстоятельства смерти от внешних причин:";
			// 
			// TraumaInfoLabel
			// 
			this.TraumaInfoLabel.AutoSize = true;
			this.TraumaInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.TraumaInfoLabel.Location = new System.Drawing.Point(6, 260);
			this.TraumaInfoLabel.Name = "TraumaInfoLabel";
			this.TraumaInfoLabel.Size = new System.Drawing.Size(379, 15);
			this.TraumaInfoLabel.TabIndex = 8;
			this.TraumaInfoLabel.Text = "Место и обстоятельства возникновения рода причины смерти:";
			// 
			// EhrRus1h6tq33ohcLabel
			// 
			this.EhrRus1h6tq33ohcLabel.AutoSize = true;
			this.EhrRus1h6tq33ohcLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1h6tq33ohcLabel.Location = new System.Drawing.Point(6, 362);
			this.EhrRus1h6tq33ohcLabel.Name = "EhrRus1h6tq33ohcLabel";
			this.EhrRus1h6tq33ohcLabel.Size = new System.Drawing.Size(128, 15);
			this.EhrRus1h6tq33ohcLabel.TabIndex = 10;
			this.EhrRus1h6tq33ohcLabel.Text = "Связь смерти с ДТП:";
			// 
			// EhrRusM0O0U0OFMKLabel
			// 
			this.EhrRusM0O0U0OFMKLabel.AutoSize = true;
			this.EhrRusM0O0U0OFMKLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusM0O0U0OFMKLabel.Location = new System.Drawing.Point(6, 419);
			this.EhrRusM0O0U0OFMKLabel.Name = "EhrRusM0O0U0OFMKLabel";
			this.EhrRusM0O0U0OFMKLabel.Size = new System.Drawing.Size(197, 15);
			this.EhrRusM0O0U0OFMKLabel.TabIndex = 12;
			this.EhrRusM0O0U0OFMKLabel.Text = "Связь смерти с беременностью:";
			// 
			// AboutdeathLinkDiagnosissLabel
			// 
			this.AboutdeathLinkDiagnosissLabel.AutoSize = true;
			this.AboutdeathLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.AboutdeathLinkDiagnosissLabel.Location = new System.Drawing.Point(6, 477);
			this.AboutdeathLinkDiagnosissLabel.Name = "AboutdeathLinkDiagnosissLabel";
			this.AboutdeathLinkDiagnosissLabel.Size = new System.Drawing.Size(108, 15);
			this.AboutdeathLinkDiagnosissLabel.TabIndex = 14;
			this.AboutdeathLinkDiagnosissLabel.Text = "Причины смерти:";
			// 
			// EhrRusPjmm362tubVCLibLinkBox
			// 
			this.EhrRusPjmm362tubVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPjmm362tubVCLibLinkBox.EnteredText = "";
			this.EhrRusPjmm362tubVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusPjmm362tubVCLibLinkBox.Location = new System.Drawing.Point(9, 50);
			this.EhrRusPjmm362tubVCLibLinkBox.Name = "EhrRusPjmm362tubVCLibLinkBox";
			this.EhrRusPjmm362tubVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			this.EhrRusPjmm362tubVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusFpun0ljg39VCLibLinkBox
			// 
			this.EhrRusFpun0ljg39VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFpun0ljg39VCLibLinkBox.EnteredText = "";
			this.EhrRusFpun0ljg39VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusFpun0ljg39VCLibLinkBox.Location = new System.Drawing.Point(9, 225);
			this.EhrRusFpun0ljg39VCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			this.EhrRusFpun0ljg39VCLibLinkBox.Name = "EhrRusFpun0ljg39VCLibLinkBox";
			this.EhrRusFpun0ljg39VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			this.EhrRusFpun0ljg39VCLibLinkBox.TabIndex = 7;
			// 
			// EhrRus1u0mkkmbn1VCLibLinkBox
			// 
			this.EhrRus1u0mkkmbn1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus1u0mkkmbn1VCLibLinkBox.EnteredText = "";
			this.EhrRus1u0mkkmbn1VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus1u0mkkmbn1VCLibLinkBox.Location = new System.Drawing.Point(9, 166);
			this.EhrRus1u0mkkmbn1VCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			this.EhrRus1u0mkkmbn1VCLibLinkBox.Name = "EhrRus1u0mkkmbn1VCLibLinkBox";
			this.EhrRus1u0mkkmbn1VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			this.EhrRus1u0mkkmbn1VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRus1h6tq33ohcVCLibLinkBox
			// 
			this.EhrRus1h6tq33ohcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus1h6tq33ohcVCLibLinkBox.EnteredText = "";
			this.EhrRus1h6tq33ohcVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus1h6tq33ohcVCLibLinkBox.Location = new System.Drawing.Point(9, 387);
			this.EhrRus1h6tq33ohcVCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			this.EhrRus1h6tq33ohcVCLibLinkBox.Name = "EhrRus1h6tq33ohcVCLibLinkBox";
			this.EhrRus1h6tq33ohcVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			this.EhrRus1h6tq33ohcVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusM0O0U0OFMKVCLibLinkBox
			// 
			this.EhrRusM0O0U0OFMKVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusM0O0U0OFMKVCLibLinkBox.EnteredText = "";
			this.EhrRusM0O0U0OFMKVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusM0O0U0OFMKVCLibLinkBox.Location = new System.Drawing.Point(9, 445);
			this.EhrRusM0O0U0OFMKVCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			this.EhrRusM0O0U0OFMKVCLibLinkBox.Name = "EhrRusM0O0U0OFMKVCLibLinkBox";
			this.EhrRusM0O0U0OFMKVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			this.EhrRusM0O0U0OFMKVCLibLinkBox.TabIndex = 13;
			// 
			// AboutdeathLinkDiagnosissDbcListView2
			// 
			this.AboutdeathLinkDiagnosissDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AboutdeathLinkDiagnosissDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.AboutdeathLinkDiagnosissDbcListView2.FullRowSelect = true;
			this.AboutdeathLinkDiagnosissDbcListView2.GridLines = true;
			this.AboutdeathLinkDiagnosissDbcListView2.HideSelection = false;
			this.AboutdeathLinkDiagnosissDbcListView2.Location = new System.Drawing.Point(9, 504);
			this.AboutdeathLinkDiagnosissDbcListView2.MultiSelect = false;
			this.AboutdeathLinkDiagnosissDbcListView2.Name = "AboutdeathLinkDiagnosissDbcListView2";
			this.AboutdeathLinkDiagnosissDbcListView2.SelectedObject = null;
			this.AboutdeathLinkDiagnosissDbcListView2.ShowItemToolTips = true;
			this.AboutdeathLinkDiagnosissDbcListView2.Size = new System.Drawing.Size(419, 110);
			this.AboutdeathLinkDiagnosissDbcListView2.StyleType = null;
			this.AboutdeathLinkDiagnosissDbcListView2.TabIndex = 15;
			this.AboutdeathLinkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AboutdeathLinkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
			this.AboutdeathLinkDiagnosissDbcListView2.ViewFilter = null;
			this.AboutdeathLinkDiagnosissDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AboutdeathLinkDiagnosissDbcListView2_OnAdd);
			this.AboutdeathLinkDiagnosissDbcListView2.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AboutdeathLinkDiagnosissDbcListView2_OnOpen);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата";
			this.columnHeader1.Width = 78;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Причина смерти";
			this.columnHeader2.Width = 165;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Код МКБ";
			// 
			// TraumaInfoDbcTextBox
			// 
			this.TraumaInfoDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TraumaInfoDbcTextBox.Location = new System.Drawing.Point(9, 281);
			this.TraumaInfoDbcTextBox.Multiline = true;
			this.TraumaInfoDbcTextBox.Name = "TraumaInfoDbcTextBox";
			this.TraumaInfoDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TraumaInfoDbcTextBox.Size = new System.Drawing.Size(419, 67);
			this.TraumaInfoDbcTextBox.TabIndex = 9;
			// 
			// DeathTimeVCLibDateBox
			// 
			this.DeathTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathTimeVCLibDateBox.ButtonVisible = false;
			this.DeathTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.DeathTimeVCLibDateBox.Location = new System.Drawing.Point(255, 108);
			this.DeathTimeVCLibDateBox.Name = "DeathTimeVCLibDateBox";
			this.DeathTimeVCLibDateBox.Size = new System.Drawing.Size(173, 20);
			this.DeathTimeVCLibDateBox.TabIndex = 17;
			this.DeathTimeVCLibDateBox.OnEdited += new System.EventHandler(this.DeathTimeVCLibDateBox_OnEdited);
			// 
			// DeathDateVCLibDateBox
			// 
			this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(9, 108);
			this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
			this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(225, 20);
			this.DeathDateVCLibDateBox.TabIndex = 16;
			this.DeathDateVCLibDateBox.OnEdited += new System.EventHandler(this.DeathDateVCLibDateBox_OnEdited);
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.EhrRusPjmm362tubLabel);
			this.groupBox1.Controls.Add(this.AboutdeathLinkDiagnosissDbcListView2);
			this.groupBox1.Controls.Add(this.AboutdeathLinkDiagnosissLabel);
			this.groupBox1.Controls.Add(this.EhrRusM0O0U0OFMKVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusM0O0U0OFMKLabel);
			this.groupBox1.Controls.Add(this.EhrRus1h6tq33ohcVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRus1h6tq33ohcLabel);
			this.groupBox1.Controls.Add(this.TraumaInfoDbcTextBox);
			this.groupBox1.Controls.Add(this.TraumaInfoLabel);
			this.groupBox1.Controls.Add(this.EhrRusFpun0ljg39VCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusFpun0ljg39Label);
			this.groupBox1.Controls.Add(this.DeathTimeVCLibDateBox);
			this.groupBox1.Controls.Add(this.EhrRusPjmm362tubVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRus1u0mkkmbn1VCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRus1u0mkkmbn1Label);
			this.groupBox1.Controls.Add(this.DeathDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.DeathDateAccidentLabel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.MaximumSize = new System.Drawing.Size(443, 631);
			this.groupBox1.MinimumSize = new System.Drawing.Size(443, 631);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(443, 631);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Причины и время смерти";
			// 
			// CdaSectionAboutdeathV5Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(443, 631);
			this.MinimumSize = new System.Drawing.Size(443, 631);
			this.Name = "CdaSectionAboutdeathV5Form";
			this.Size = new System.Drawing.Size(443, 631);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		
		#endregion	
		#endregion
	}
}
