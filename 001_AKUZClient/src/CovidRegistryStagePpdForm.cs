/*
 * Edits one COVID_REGISTRY_STAGE_PPD object, the one at the form's data path: a main MKB code with
 * its name, two "absent" flags, and child lists of complications, accompanying diagnoses and
 * files. CustomInitControls binds each control to an attribute or collection path and connects it
 * to the form. It also pairs each list with its add and delete link labels. The add handlers for
 * complications and accompanying diagnoses open a modal multi-select picker over EHR_RUS_MKB308.
 * That picker is limited to the latest reference book and leaves out codes already in the list.
 * Each picked code becomes a new child, after which the list is refreshed and the form marked
 * dirty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;

using PriteTra.Common;

using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.UI;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет пары заболеваний для ППД.
	/// </summary>
	
	// ENTITY: AKUZ.COVID_REGISTRY_STAGE_PPD; COVID-регистр: Этапы: ППД
	
	public class CovidRegistryStagePpdForm : AKUZDataForm
	{
		/// <summary>
		/// Основной код МКБ.
		/// </summary>
		private PriteTra.UI.DbcTextBox mainDbcTextBox;
		/// <summary>
		/// Список осложнений.
		/// </summary>
		private PriteTra.UI.DbcListView2 ComplicationsDbcListView2;
		/// <summary>
		/// Список сопутствующих заболеваний.
		/// </summary>
		private PriteTra.UI.DbcListView2 AccompaniesDbcListView2;
		/// <summary>
		/// Список файлов.
		/// </summary>
		private PriteTra.UI.DbcListView2 FilesDbcListView2;
		/// <summary>
		/// Метка Основной код МКБ контрола mainDbcTextBox.
		/// </summary>
		private System.Windows.Forms.Label mainLabel;
		/// <summary>
		/// Метка Список осложнений контрола ComplicationsDbcListView2.
		/// </summary>
		private System.Windows.Forms.Label ComplicationsLabel;
		/// <summary>
		/// Метка Список сопутствующих заболеваний контрола AccompaniesDbcListView2.
		/// </summary>
		private System.Windows.Forms.Label AccompaniesLabel;
		/// <summary>
		/// Метка Список файлов контрола FilesDbcListView2.
		/// </summary>
		private System.Windows.Forms.Label FilesLabel;
		
		/// <summary>
		/// Container that owns designer-created components; Dispose releases it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Основной код МКБ.
		/// </summary>
		private EHR.Client.MKBCodeLinkBox mainMKBCodeLinkBox;
		/// <summary>
		/// Список файлов.
		/// </summary>
		private System.Windows.Forms.LinkLabel DelFileLinkLabel;
		/// <summary>
		/// Add link for the files list; bound to FilesDbcListView2 in CustomInitControls.
		/// </summary>
		private System.Windows.Forms.LinkLabel AddFileLinkLabel;
		/// <summary>
		/// Список сопутствующих заболеваний.
		/// </summary>
		private System.Windows.Forms.LinkLabel DelAccompanyLinkLabel;
		/// <summary>
		/// Add link for accompanying diagnoses; clicking it reaches AccompaniesDbcListView2_OnAdd
		/// through the list view.
		/// </summary>
		private System.Windows.Forms.LinkLabel AddAccompanyLinkLabel;
		/// <summary>
		/// Список осложнений.
		/// </summary>
		private System.Windows.Forms.LinkLabel DelComplicationLinkLabel;
		/// <summary>
		/// Add link for complications; clicking it reaches ComplicationsDbcListView2_OnAdd through
		/// the list view.
		/// </summary>
		private System.Windows.Forms.LinkLabel AddComplicationLinkLabel;
		/// <summary>
		/// Метка Absence of complications контрола hasnt_complicationDbcCheckBox.
		/// </summary>
		private System.Windows.Forms.Label hasnt_complicationLabel;
		/// <summary>
		/// Отсутствие осложнений.
		/// </summary>
		private PriteTra.UI.DbcCheckBox hasnt_complicationDbcCheckBox;
		/// <summary>
		/// Метка Absence of accompanying diagnoses контрола hasnt_accompanyDbcCheckBox.
		/// </summary>
		private System.Windows.Forms.Label hasnt_accompanyLabel;
		/// <summary>
		/// Отсутствие сопутствующих заболеваний.
		/// </summary>
		private PriteTra.UI.DbcCheckBox hasnt_accompanyDbcCheckBox;
		
		/// <summary>
		/// Typed view of the bound data object; the cast throws if the form is bound to an object
		/// of another entity.
		/// </summary>
		private COVID_REGISTRY_STAGE_PPD CovidRegistryStagePpd
		{
			get
			{
				return (COVID_REGISTRY_STAGE_PPD) DataObjectAtPath;
			}
		}
		
		public CovidRegistryStagePpdForm()
		{
			// Creates the controls; CustomInitControls reads these fields, so it relies on them
			// existing.
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Initializes form controls.
		/// </summary>
		
		protected override void CustomInitControls()
		{
			// COVID_REGISTRY_STAGE_PPD.Main: EHR_RUS_MKB308.MKB_CODE
			mainMKBCodeLinkBox.SetDataPath(COVID_REGISTRY_STAGE_PPD.siamain);
			// Connecting to the form makes the link box resolve its path against the stage object.
			this.Connect(mainMKBCodeLinkBox);
			
			// COVID_REGISTRY_STAGE_PPD.Main.EHR_RUS_MKB308_NAME: EHR_RUS_MKB308.NAME_EHR
			mainDbcTextBox.SetDataPath(EHR_RUS_MKB308.siaNameEHR);
			// Connected to the link box rather than the form, so its path is read from the MKB
			// record the code points to; the box is read-only and only shows the name.
			mainMKBCodeLinkBox.Connect(mainDbcTextBox);
			
			// COVID_REGISTRY_STAGE_PPD.Complications: COVID_REGISTRY_PPD_COMPLICATION.<all attributes>
			ComplicationsDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_PPD.sicComplications));
			ComplicationsDbcListView2.SetAddButton(AddComplicationLinkLabel);
			// The delete link is handled by the list view itself; no handler for it appears here.
			ComplicationsDbcListView2.SetDelButton(DelComplicationLinkLabel);
			this.Connect(ComplicationsDbcListView2);
			
			// COVID_REGISTRY_STAGE_PPD.Accompanies: COVID_REGISTRY_PPD_ACCOMPANY.<all attributes>
			AccompaniesDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_PPD.sicAccompanies));
			AccompaniesDbcListView2.SetAddButton(AddAccompanyLinkLabel);
			AccompaniesDbcListView2.SetDelButton(DelAccompanyLinkLabel);
			this.Connect(AccompaniesDbcListView2);
			
			// COVID_REGISTRY_STAGE_PPD.Files: COVID_REGISTRY_PPD_FILE.<all attributes>
			FilesDbcListView2.SetDataPath(new Path(COVID_REGISTRY_STAGE_PPD.sicFiles));
			FilesDbcListView2.SetAddButton(AddFileLinkLabel);
			FilesDbcListView2.SetDelButton(DelFileLinkLabel);
			this.Connect(FilesDbcListView2);
			
			// COVID_REGISTRY_STAGE_PPD.AbsenceOfComplications: COVID_REGISTRY_STAGE_PPD.hasnt_complication
			hasnt_complicationDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE_PPD.siahasnt_complication);
			this.Connect(hasnt_complicationDbcCheckBox);
			
			// COVID_REGISTRY_STAGE_PPD.AbsenceOfAccompanyingDiagnoses: COVID_REGISTRY_STAGE_PPD.hasnt_accompany
			hasnt_accompanyDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE_PPD.siahasnt_accompany);
			this.Connect(hasnt_accompanyDbcCheckBox);
		}
		
		
		/// <summary>
		/// Called when AddButton clicked.
		/// </summary>
		
		private void ComplicationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
		    // Collects the codes already present so the picker can hide them; for example,
		    // children with codes A and B give a two-operand list.
		    LexemList existed = new LexemList();
			
			foreach (BaseObject child in CovidRegistryStagePpd.Complications)
			{
			    COVID_REGISTRY_PPD_COMPLICATION a = (COVID_REGISTRY_PPD_COMPLICATION) child;
				existed.Add(new ConstOperand(a.MKBCode.Value));
			}
			
			StandardListFormParameters p = new StandardListFormParameters();
			p.Entity = "EHR.EHR_RUS_MKB308";
			p.SaveListState = false;
			p.ShowFilterBar = true;

			// Looked up on every click, so the picker follows the current latest reference book.
			string enpEhrRef = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");

			Criteria c = new Criteria();
			// First hidden condition compares MKB_CODE with the empty string.
			c.Add(new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(string.Empty), true));
			c.Add(new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(enpEhrRef)));
			// The NotIn condition is added only when at least one code exists; with an empty list
			// the picker shows every code of that reference book.
			if (existed.Count > 0)
			{
			    c.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), existed, CriterionOperator.NotIn, true));
			}
			// Hidden filter, so the user cannot remove these conditions from the filter bar.
			p.HiddenFilterLexem = c;
			
			// Only the code is fetched because it is the one value copied into each new child.
			p.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaMKB_CODE);

			// Blocks until the user closes the picker; the result holds the selected rows.
			QueryResult r = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(p);
			// Cancelling or selecting nothing leaves the collection and dirty state unchanged.
			if (r.Count > 0)
			{
				foreach (EHR_RUS_MKB308 a in r)
				{
				    // Each selection adds one child; with A and B excluded, picking C and D adds
				    // two children.
				    COVID_REGISTRY_PPD_COMPLICATION na = (COVID_REGISTRY_PPD_COMPLICATION) CovidRegistryStagePpd.Complications.AddNewChild();
					na.MKBCode.Value = a.MKB_CODE.Value;
				}
				
				// Children were added to the collection directly, so the view must reload to show
				// them.
				ComplicationsDbcListView2.RefreshData();
				// Marks unsaved changes so the new children are persisted with the form.
				this.SetDirty();
			}
		}
		
		
		/// <summary>
		/// Called when AddButton clicked.
		/// </summary>
		
		private void AccompaniesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
		    // Same flow as the complications handler, applied to the accompanying diagnoses
		    // collection.
		    LexemList existed = new LexemList();
			
			foreach (BaseObject child in CovidRegistryStagePpd.Accompanies)
			{
			    COVID_REGISTRY_PPD_ACCOMPANY a = (COVID_REGISTRY_PPD_ACCOMPANY) child;
				existed.Add(new ConstOperand(a.MKBCode.Value));
			}
			
			StandardListFormParameters p = new StandardListFormParameters();
			p.Entity = "EHR.EHR_RUS_MKB308";
			p.SaveListState = false;
			p.ShowFilterBar = true;

			string enpEhrRef = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");

			Criteria c = new Criteria();
			c.Add(new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(string.Empty), true));
			c.Add(new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(enpEhrRef)));
			if (existed.Count > 0)
			{
			    // Keeps codes already listed as accompanying diagnoses out of the picker.
			    c.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), existed, CriterionOperator.NotIn, true));
			}
			p.HiddenFilterLexem = c;
			
			p.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaMKB_CODE);

			QueryResult r = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(p);
			if (r.Count > 0)
			{
				foreach (EHR_RUS_MKB308 a in r)
				{
				    COVID_REGISTRY_PPD_ACCOMPANY na = (COVID_REGISTRY_PPD_ACCOMPANY) CovidRegistryStagePpd.Accompanies.AddNewChild();
					na.MKBCode.Value = a.MKB_CODE.Value;
				}
				
				// Reload after direct collection changes, then flag the form as modified.
				AccompaniesDbcListView2.RefreshData();
				this.SetDirty();
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// Base disposal runs in both cases so inherited resources are freed.
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainLabel = new System.Windows.Forms.Label();
			this.ComplicationsLabel = new System.Windows.Forms.Label();
			this.AccompaniesLabel = new System.Windows.Forms.Label();
			this.FilesLabel = new System.Windows.Forms.Label();
			this.mainDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ComplicationsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.AccompaniesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FilesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.mainMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.DelFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.hasnt_complicationLabel = new System.Windows.Forms.Label();
			this.hasnt_complicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.hasnt_accompanyLabel = new System.Windows.Forms.Label();
			this.hasnt_accompanyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
			this.SuspendLayout();
			// 
			// mainLabel
			// 
			this.mainLabel.AutoSize = true;
			this.mainLabel.Location = new System.Drawing.Point(11, 8);
			this.mainLabel.Name = "mainLabel";
			this.mainLabel.Size = new System.Drawing.Size(104, 13);
			this.mainLabel.TabIndex = 2;
			this.mainLabel.Text = "Основной диагноз:";
			// 
			// ComplicationsLabel
			// 
			this.ComplicationsLabel.Location = new System.Drawing.Point(11, 137);
			this.ComplicationsLabel.Name = "ComplicationsLabel";
			this.ComplicationsLabel.Size = new System.Drawing.Size(112, 48);
			this.ComplicationsLabel.TabIndex = 6;
			this.ComplicationsLabel.Text = "Осложнения основного заболевания:";
			// 
			// AccompaniesLabel
			// 
			this.AccompaniesLabel.Location = new System.Drawing.Point(11, 259);
			this.AccompaniesLabel.Name = "AccompaniesLabel";
			this.AccompaniesLabel.Size = new System.Drawing.Size(112, 32);
			this.AccompaniesLabel.TabIndex = 10;
			this.AccompaniesLabel.Text = "Cопутствующие заболевания:";
			// 
			// FilesLabel
			// 
			this.FilesLabel.Location = new System.Drawing.Point(11, 369);
			this.FilesLabel.Name = "FilesLabel";
			this.FilesLabel.Size = new System.Drawing.Size(112, 84);
			this.FilesLabel.TabIndex = 12;
			this.FilesLabel.Text = "Скан-копия первой части протокола патологоанатомического или судебно-медицинского" +
    " исследования:";
			// 
			// mainDbcTextBox
			// 
			this.mainDbcTextBox.ForceReadOnly = true;
			this.mainDbcTextBox.Location = new System.Drawing.Point(129, 30);
			this.mainDbcTextBox.Multiline = true;
			this.mainDbcTextBox.Name = "mainDbcTextBox";
			this.mainDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mainDbcTextBox.Size = new System.Drawing.Size(361, 63);
			this.mainDbcTextBox.TabIndex = 1;
			// 
			// ComplicationsDbcListView2
			// 
			this.ComplicationsDbcListView2.ForceReadOnly = false;
			this.ComplicationsDbcListView2.FullRowSelect = true;
			this.ComplicationsDbcListView2.GridLines = true;
			this.ComplicationsDbcListView2.HideSelection = false;
			this.ComplicationsDbcListView2.Location = new System.Drawing.Point(129, 137);
			this.ComplicationsDbcListView2.Name = "ComplicationsDbcListView2";
			this.ComplicationsDbcListView2.OwnerDraw = true;
			this.ComplicationsDbcListView2.SelectedObject = null;
			this.ComplicationsDbcListView2.ShowItemToolTips = true;
			this.ComplicationsDbcListView2.Size = new System.Drawing.Size(361, 80);
			this.ComplicationsDbcListView2.StyleType = null;
			this.ComplicationsDbcListView2.TabIndex = 4;
			this.ComplicationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.ComplicationsDbcListView2.View = System.Windows.Forms.View.Details;
			this.ComplicationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ComplicationsDbcListView2_OnAdd);
			// 
			// AccompaniesDbcListView2
			// 
			this.AccompaniesDbcListView2.ForceReadOnly = false;
			this.AccompaniesDbcListView2.FullRowSelect = true;
			this.AccompaniesDbcListView2.GridLines = true;
			this.AccompaniesDbcListView2.HideSelection = false;
			this.AccompaniesDbcListView2.Location = new System.Drawing.Point(129, 259);
			this.AccompaniesDbcListView2.Name = "AccompaniesDbcListView2";
			this.AccompaniesDbcListView2.OwnerDraw = true;
			this.AccompaniesDbcListView2.SelectedObject = null;
			this.AccompaniesDbcListView2.ShowItemToolTips = true;
			this.AccompaniesDbcListView2.Size = new System.Drawing.Size(361, 84);
			this.AccompaniesDbcListView2.StyleType = null;
			this.AccompaniesDbcListView2.TabIndex = 7;
			this.AccompaniesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AccompaniesDbcListView2.View = System.Windows.Forms.View.Details;
			this.AccompaniesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AccompaniesDbcListView2_OnAdd);
			// 
			// FilesDbcListView2
			// 
			this.FilesDbcListView2.CanOpenObjects = true;
			this.FilesDbcListView2.ForceReadOnly = false;
			this.FilesDbcListView2.FullRowSelect = true;
			this.FilesDbcListView2.GridLines = true;
			this.FilesDbcListView2.HideSelection = false;
			this.FilesDbcListView2.Location = new System.Drawing.Point(129, 366);
			this.FilesDbcListView2.Name = "FilesDbcListView2";
			this.FilesDbcListView2.OwnerDraw = true;
			this.FilesDbcListView2.SelectedObject = null;
			this.FilesDbcListView2.ShowItemToolTips = true;
			this.FilesDbcListView2.Size = new System.Drawing.Size(361, 103);
			this.FilesDbcListView2.StyleType = null;
			this.FilesDbcListView2.TabIndex = 10;
			this.FilesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FilesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// mainMKBCodeLinkBox
			// 
			this.mainMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mainMKBCodeLinkBox.EnteredText = "";
			this.mainMKBCodeLinkBox.Location = new System.Drawing.Point(129, 5);
			this.mainMKBCodeLinkBox.Name = "mainMKBCodeLinkBox";
			this.mainMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.mainMKBCodeLinkBox.TabIndex = 0;
			// 
			// DelFileLinkLabel
			// 
			this.DelFileLinkLabel.AutoSize = true;
			this.DelFileLinkLabel.Location = new System.Drawing.Point(439, 350);
			this.DelFileLinkLabel.Name = "DelFileLinkLabel";
			this.DelFileLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelFileLinkLabel.TabIndex = 9;
			this.DelFileLinkLabel.TabStop = true;
			this.DelFileLinkLabel.Text = "Удалить";
			// 
			// AddFileLinkLabel
			// 
			this.AddFileLinkLabel.AutoSize = true;
			this.AddFileLinkLabel.Location = new System.Drawing.Point(378, 350);
			this.AddFileLinkLabel.Name = "AddFileLinkLabel";
			this.AddFileLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddFileLinkLabel.TabIndex = 8;
			this.AddFileLinkLabel.TabStop = true;
			this.AddFileLinkLabel.Text = "Добавить";
			// 
			// DelAccompanyLinkLabel
			// 
			this.DelAccompanyLinkLabel.AutoSize = true;
			this.DelAccompanyLinkLabel.Location = new System.Drawing.Point(439, 243);
			this.DelAccompanyLinkLabel.Name = "DelAccompanyLinkLabel";
			this.DelAccompanyLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelAccompanyLinkLabel.TabIndex = 6;
			this.DelAccompanyLinkLabel.TabStop = true;
			this.DelAccompanyLinkLabel.Text = "Удалить";
			// 
			// AddAccompanyLinkLabel
			// 
			this.AddAccompanyLinkLabel.AutoSize = true;
			this.AddAccompanyLinkLabel.Location = new System.Drawing.Point(378, 243);
			this.AddAccompanyLinkLabel.Name = "AddAccompanyLinkLabel";
			this.AddAccompanyLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddAccompanyLinkLabel.TabIndex = 5;
			this.AddAccompanyLinkLabel.TabStop = true;
			this.AddAccompanyLinkLabel.Text = "Добавить";
			// 
			// DelComplicationLinkLabel
			// 
			this.DelComplicationLinkLabel.AutoSize = true;
			this.DelComplicationLinkLabel.Location = new System.Drawing.Point(439, 119);
			this.DelComplicationLinkLabel.Name = "DelComplicationLinkLabel";
			this.DelComplicationLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelComplicationLinkLabel.TabIndex = 3;
			this.DelComplicationLinkLabel.TabStop = true;
			this.DelComplicationLinkLabel.Text = "Удалить";
			// 
			// AddComplicationLinkLabel
			// 
			this.AddComplicationLinkLabel.AutoSize = true;
			this.AddComplicationLinkLabel.Location = new System.Drawing.Point(378, 119);
			this.AddComplicationLinkLabel.Name = "AddComplicationLinkLabel";
			this.AddComplicationLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddComplicationLinkLabel.TabIndex = 2;
			this.AddComplicationLinkLabel.TabStop = true;
			this.AddComplicationLinkLabel.Text = "Добавить";
			// 
			// hasnt_complicationLabel
			// 
			this.hasnt_complicationLabel.AutoSize = true;
			this.hasnt_complicationLabel.Location = new System.Drawing.Point(11, 106);
			this.hasnt_complicationLabel.Name = "hasnt_complicationLabel";
			this.hasnt_complicationLabel.Size = new System.Drawing.Size(94, 13);
			this.hasnt_complicationLabel.TabIndex = 6;
			this.hasnt_complicationLabel.Text = "Без осложнений:";
			// 
			// hasnt_complicationDbcCheckBox
			// 
			this.hasnt_complicationDbcCheckBox.AutoSize = true;
			this.hasnt_complicationDbcCheckBox.Location = new System.Drawing.Point(129, 107);
			this.hasnt_complicationDbcCheckBox.Name = "hasnt_complicationDbcCheckBox";
			this.hasnt_complicationDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.hasnt_complicationDbcCheckBox.TabIndex = 13;
			this.hasnt_complicationDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// hasnt_accompanyLabel
			// 
			this.hasnt_accompanyLabel.AutoSize = true;
			this.hasnt_accompanyLabel.Location = new System.Drawing.Point(11, 228);
			this.hasnt_accompanyLabel.Name = "hasnt_accompanyLabel";
			this.hasnt_accompanyLabel.Size = new System.Drawing.Size(110, 13);
			this.hasnt_accompanyLabel.TabIndex = 6;
			this.hasnt_accompanyLabel.Text = "Без сопутствующих:";
			// 
			// hasnt_accompanyDbcCheckBox
			// 
			this.hasnt_accompanyDbcCheckBox.AutoSize = true;
			this.hasnt_accompanyDbcCheckBox.Location = new System.Drawing.Point(129, 229);
			this.hasnt_accompanyDbcCheckBox.Name = "hasnt_accompanyDbcCheckBox";
			this.hasnt_accompanyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.hasnt_accompanyDbcCheckBox.TabIndex = 13;
			this.hasnt_accompanyDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// CovidRegistryStagePpdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hasnt_accompanyDbcCheckBox);
			this.Controls.Add(this.hasnt_complicationDbcCheckBox);
			this.Controls.Add(this.mainMKBCodeLinkBox);
			this.Controls.Add(this.mainDbcTextBox);
			this.Controls.Add(this.hasnt_accompanyLabel);
			this.Controls.Add(this.hasnt_complicationLabel);
			this.Controls.Add(this.ComplicationsLabel);
			this.Controls.Add(this.ComplicationsDbcListView2);
			this.Controls.Add(this.AccompaniesLabel);
			this.Controls.Add(this.AccompaniesDbcListView2);
			this.Controls.Add(this.FilesLabel);
			this.Controls.Add(this.FilesDbcListView2);
			this.Controls.Add(this.AddComplicationLinkLabel);
			this.Controls.Add(this.DelComplicationLinkLabel);
			this.Controls.Add(this.AddAccompanyLinkLabel);
			this.Controls.Add(this.DelAccompanyLinkLabel);
			this.Controls.Add(this.AddFileLinkLabel);
			this.Controls.Add(this.DelFileLinkLabel);
			this.Controls.Add(this.mainLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(498, 476);
			this.MinimumSize = new System.Drawing.Size(498, 476);
			this.Name = "CovidRegistryStagePpdForm";
			this.Size = new System.Drawing.Size(498, 476);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
