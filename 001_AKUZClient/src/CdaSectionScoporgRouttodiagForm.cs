/*
 * Edits one lab-referral section entity through a WinForms data form, with all data reached
 * through the object at the form's data path. CustomInitControls binds each control to one
 * attribute of that entity. The two list views add link children chosen from a modal multi-select
 * list of EHR entities. Toggling the repeat-referral check box rebuilds each specimen's IdInMIS
 * from deep paths, and GetRequiredAttributes names those same paths for the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.PreImplementation;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.VCLibEx;
using VCLib.Common.Lib.Classes.Export;
using VCLib.Expressions.Lib.Arithmetics.Functions;
using VCLib.Expressions.Lib.Arithmetics.Functions.Diagnostics;

namespace AKUZ.Client {
	/// <summary>
	/// Направление на лабораторные исследования
	/// </summary>
	public class CdaSectionScoporgRouttodiagForm : AKUZDataForm {
		/// <summary>
		/// Designer container for non-visual components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2;
		private PriteTra.UI.DbcListView2 CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2;
		private PriteTra.UI.DbcCheckBox IsUrgencyDbcCheckBox;
		private PriteTra.UI.DbcCheckBox IsRepeatRouteDbcCheckBox;
		private PriteTra.UI.DbcTextBox ReasonsRepeatRouteDbcTextBox;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label CdaScoporgRouttodiag7sjg7js4t2LinksLabel;
		private System.Windows.Forms.Label CdaScoporgRouttodiagTtn3rj4bcgLinksLabel;
		private System.Windows.Forms.Label ReasonsRepeatRouteLabel;
		
		/// <summary>
		/// Направление на лабораторные исследования объект
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG CdaSectionScoporgRouttodiag {
			// Plain cast of the base form's data object, so any other object type at the path
			// throws InvalidCastException on first access; every handler reads the entity through
			// here.
			get { return (AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG)DataObjectAtPath; }
		}
		
		public CdaSectionScoporgRouttodiagForm()
			: base() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Each control first gets its attribute path and is then passed to Connect; the pairs
		/// follow that order for all six bound controls.
		/// </summary>
		protected override void CustomInitControls() {
			LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
			CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sicCdaScoporgRouttodiag7sjg7js4t2Links);
			Connect(CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2);
			CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sicCdaScoporgRouttodiagTtn3rj4bcgLinks);
			Connect(CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2);
			IsUrgencyDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsUrgency);
			Connect(IsUrgencyDbcCheckBox);
			IsRepeatRouteDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsRepeatRoute);
			Connect(IsRepeatRouteDbcCheckBox);
			ReasonsRepeatRouteDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.siaReasonsRepeatRoute);
			Connect(ReasonsRepeatRouteDbcTextBox);
		}
		
		/// <summary>
		/// Extends the base set with IsRepeatRoute plus four paths under CdaRouttodiag: specimen
		/// collection date, document type IdEHR, and identity document series and number, which are
		/// exactly the values IsRepeatRouteDbcCheckBox_OnEdited reads.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.siaIsRepeatRoute));
			result.Add(new Path(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sipCdaRouttodiag, AKUZ.Entities.CDA_ROUTTODIAG.silCdaSectionSpecimensRouttodiag, AKUZ.Entities.CDA_SECTION_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiags, AKUZ.Entities.CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection));
			result.Add(new Path(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sipCdaRouttodiag, AKUZ.Entities.CDA_ROUTTODIAG.sipCardNote, AKUZ.Entities.CARD_NOTE.sipEmdrDocType, AKUZ.Entities.EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
			result.Add(new Path(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sipCdaRouttodiag, AKUZ.Entities.CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag, AKUZ.Entities.CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag, AKUZ.Entities.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaSeries));
			result.Add(new Path(AKUZ.Entities.CDA_SECTION_SCOPORG_ROUTTODIAG.sipCdaRouttodiag, AKUZ.Entities.CDA_ROUTTODIAG.silCdaSectionPatientRouttodiag, AKUZ.Entities.CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag, AKUZ.Entities.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG.siaNumber));
			return result;
		}
		
		/// <summary>
		/// Opens a modal multi-select list of EHR.EHR_RUS_7SJG7JS4T2 that fetches only the display
		/// name and keeps no list state, then adds one new link child per selected object.
		/// </summary>
		private void CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
			// Профиль лабораторных тестов
			// Для отображения в режиме выбора объектов из списка сущностей
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_7SJG7JS4T2";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(BaseObject.SSDisplayName);
			parameters.SaveListState = false;
			
			// Запуск процесса выбора
			QueryResult result = OpenListProcess.OpenListModalMultiSelect(parameters);
			// Перебор выбранных объектов
			foreach (EHR.Entities.EHR_RUS_7SJG7JS4T2 obj in result) {
				AKUZ.Entities.CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK linkobj = (AKUZ.Entities.CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK)CdaSectionScoporgRouttodiag.CdaScoporgRouttodiag7sjg7js4t2Links.AddNewChild();
				// Назначенный профиль лабораторных тестов
				linkobj.EhrRus7sjg7js4t2 = obj;
			}
			// An empty result leaves the form unmarked and the list unrefreshed; otherwise the
			// form is marked dirty so the new links are saved, and the list is reloaded to show
			// them.
			if (result.Count > 0) {
				// Установить признак изменения, т.к. добавленный объект будет сохранен
				SetDirty();
				CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.RefreshData();
			}
		}
		
		/// <summary>
		/// Same flow as the other OnAdd handler, for EHR.EHR_RUS_TTN3RJ4BCG objects and the
		/// TTN3RJ4BCG link collection.
		/// </summary>
		private void CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
			// Справочник ЛОИНК Тесты (Test Codes LOINC)
			// Для отображения в режиме выбора объектов из списка сущностей
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_TTN3RJ4BCG";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(BaseObject.SSDisplayName);
			parameters.SaveListState = false;
			
			// Запуск процесса выбора
			QueryResult result = OpenListProcess.OpenListModalMultiSelect(parameters);
			// Перебор выбранных объектов
			foreach (EHR.Entities.EHR_RUS_TTN3RJ4BCG obj in result) {
				AKUZ.Entities.CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK linkobj = (AKUZ.Entities.CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK)CdaSectionScoporgRouttodiag.CdaScoporgRouttodiagTtn3rj4bcgLinks.AddNewChild();
				// Назначенный отдельный лабораторный тест
				linkobj.EhrRusTtn3rj4bcg = obj;
			}
			if (result.Count > 0) {
				// Установить признак изменения, т.к. добавленный объект будет сохранен
				SetDirty();
				CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.RefreshData();
			}
		}
		
		/// <summary>
		/// Recomputes specimen IDs after the repeat-referral flag is edited, but only for the
		/// document type tested below and only when a patient section, identity document and
		/// document number exist; any missing step ends the handler with no change.
		/// </summary>
		private void IsRepeatRouteDbcCheckBox_OnEdited(object sender, EventArgs e) {
			// обновить ИД образца в связи с изменением признака повторного направления
			AKUZ.Entities.CDA_ROUTTODIAG cdaRouttodiag = CdaSectionScoporgRouttodiag.CdaRouttodiag;
			AKUZ.Entities.CARD_NOTE cardNote = cdaRouttodiag.CardNote;
			// Both the document type and its EHR reference are null-checked before IdEHR is
			// compared.
			if (cardNote.EmdrDocType != null && cardNote.EmdrDocType.EhrRusS2DLJAP3QT != null && cardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207) {
				AKUZ.Entities.CDA_SECTION_PATIENT_ROUTTODIAG cdaSectionPatientRouttodiag = cdaRouttodiag.CdaSectionPatientRouttodiag;
				if (cdaSectionPatientRouttodiag != null) {
					AKUZ.Entities.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG cdaIdentificationDocRouttodiag = cdaSectionPatientRouttodiag.CdaIdentificationDocumentRouttodiag;
					if (cdaIdentificationDocRouttodiag != null) {
						if (!cdaIdentificationDocRouttodiag.Number.IsNull) {
							// A null specimen section skips the loop, but SetDirty below still
							// runs.
							if (cdaRouttodiag.CdaSectionSpecimensRouttodiag != null)
							foreach (AKUZ.Entities.CDA_SPECIMENS_ROUTTODIAG cdaSpecimenRouttodiag in cdaRouttodiag.CdaSectionSpecimensRouttodiag.CdaSpecimensRouttodiags) {
								// Specimens with no collection date keep their current IdInMIS.
								if (!cdaSpecimenRouttodiag.DateBeginMaterialCollection.IsNull) {
									// ГГММДД F CCCCCCCC
									// F - элементы: «1» – первичное исследований (первичное направление на исследования); «2» – повторное (повторное направление на исследования);
									// CCCCCCCC – номер в информационной системе, идентифицирующий пациента (пробирку)
									string isRepeatRouteValue = CdaSectionScoporgRouttodiag.IsRepeatRoute.Value == true ? "2" : "1";
									// The ID concatenates the collection date as yyMMdd, then "2"
									// for a repeat or "1" for a first referral, then series, then
									// number; with repeat set, series "AB" and number "123456", it
									// becomes the six date digits followed by "2AB123456".
									cdaSpecimenRouttodiag.IdInMIS.Value = cdaSpecimenRouttodiag.DateBeginMaterialCollection.Value.ToString("yyMMdd") + isRepeatRouteValue + cdaIdentificationDocRouttodiag.Series.Value + cdaIdentificationDocRouttodiag.Number.Value;
								}
							}
							// Runs once after the loop, even if no specimen was changed.
							SetDirty();
						}
					}
				}
			}
		}
		
		#region Windows
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout: the OnAdd handlers of both list views and OnEdited of the repeat check
		/// box are attached here, and FetchMode is set to None.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel = new System.Windows.Forms.Label();
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel = new System.Windows.Forms.Label();
			this.ReasonsRepeatRouteLabel = new System.Windows.Forms.Label();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.IsUrgencyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.IsRepeatRouteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.ReasonsRepeatRouteDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 17);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(147, 13);
			this.DivisionLabel.TabIndex = 4;
			this.DivisionLabel.Text = "Медицинская организация:";
			// 
			// CdaScoporgRouttodiag7sjg7js4t2LinksLabel
			// 
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.AutoSize = true;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.Location = new System.Drawing.Point(12, 42);
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.Name = "CdaScoporgRouttodiag7sjg7js4t2LinksLabel";
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.Size = new System.Drawing.Size(276, 13);
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.TabIndex = 6;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel.Text = "Назначенные профили лабораторных исследований:";
			// 
			// CdaScoporgRouttodiagTtn3rj4bcgLinksLabel
			// 
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.AutoSize = true;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.Location = new System.Drawing.Point(12, 194);
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.Name = "CdaScoporgRouttodiagTtn3rj4bcgLinksLabel";
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.Size = new System.Drawing.Size(246, 13);
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.TabIndex = 8;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel.Text = "Назначенные отдельные лабораторные тесты:";
			// 
			// ReasonsRepeatRouteLabel
			// 
			this.ReasonsRepeatRouteLabel.AutoSize = true;
			this.ReasonsRepeatRouteLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonsRepeatRouteLabel.Location = new System.Drawing.Point(12, 402);
			this.ReasonsRepeatRouteLabel.Name = "ReasonsRepeatRouteLabel";
			this.ReasonsRepeatRouteLabel.Size = new System.Drawing.Size(185, 13);
			this.ReasonsRepeatRouteLabel.TabIndex = 14;
			this.ReasonsRepeatRouteLabel.Text = "Причины повторного направления:";
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(177, 17);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(431, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 5;
			// 
			// CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2
			// 
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.ForceReadOnly = false;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.FullRowSelect = true;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.GridLines = true;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.HideSelection = false;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.Location = new System.Drawing.Point(15, 61);
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.Name = "CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2";
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.SelectedObject = null;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.ShowItemToolTips = true;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.Size = new System.Drawing.Size(593, 120);
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.StyleType = null;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.TabIndex = 7;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2_OnAdd);
			// 
			// CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2
			// 
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.ForceReadOnly = false;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.FullRowSelect = true;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.GridLines = true;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.HideSelection = false;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.Location = new System.Drawing.Point(15, 213);
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.Name = "CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2";
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.SelectedObject = null;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.ShowItemToolTips = true;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.Size = new System.Drawing.Size(593, 120);
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.StyleType = null;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.TabIndex = 9;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2_OnAdd);
			// 
			// IsUrgencyDbcCheckBox
			// 
			this.IsUrgencyDbcCheckBox.AutoSize = true;
			this.IsUrgencyDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IsUrgencyDbcCheckBox.Location = new System.Drawing.Point(15, 346);
			this.IsUrgencyDbcCheckBox.Name = "IsUrgencyDbcCheckBox";
			this.IsUrgencyDbcCheckBox.Size = new System.Drawing.Size(287, 17);
			this.IsUrgencyDbcCheckBox.TabIndex = 11;
			this.IsUrgencyDbcCheckBox.Text = "Срочное выполнение лабораторного исследования";
			this.IsUrgencyDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// IsRepeatRouteDbcCheckBox
			// 
			this.IsRepeatRouteDbcCheckBox.AutoSize = true;
			this.IsRepeatRouteDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IsRepeatRouteDbcCheckBox.Location = new System.Drawing.Point(15, 374);
			this.IsRepeatRouteDbcCheckBox.Name = "IsRepeatRouteDbcCheckBox";
			this.IsRepeatRouteDbcCheckBox.Size = new System.Drawing.Size(150, 17);
			this.IsRepeatRouteDbcCheckBox.TabIndex = 13;
			this.IsRepeatRouteDbcCheckBox.Text = "Повторное направление";
			this.IsRepeatRouteDbcCheckBox.UseVisualStyleBackColor = false;
			this.IsRepeatRouteDbcCheckBox.OnEdited += new System.EventHandler(this.IsRepeatRouteDbcCheckBox_OnEdited);
			// 
			// ReasonsRepeatRouteDbcTextBox
			// 
			this.ReasonsRepeatRouteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.ReasonsRepeatRouteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReasonsRepeatRouteDbcTextBox.Location = new System.Drawing.Point(222, 402);
			this.ReasonsRepeatRouteDbcTextBox.Name = "ReasonsRepeatRouteDbcTextBox";
			this.ReasonsRepeatRouteDbcTextBox.Size = new System.Drawing.Size(389, 20);
			this.ReasonsRepeatRouteDbcTextBox.TabIndex = 15;
			// 
			// CdaSectionScoporgRouttodiagForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.CdaScoporgRouttodiag7sjg7js4t2LinksLabel);
			this.Controls.Add(this.CdaScoporgRouttodiag7sjg7js4t2LinksDbcListView2);
			this.Controls.Add(this.CdaScoporgRouttodiagTtn3rj4bcgLinksLabel);
			this.Controls.Add(this.CdaScoporgRouttodiagTtn3rj4bcgLinksDbcListView2);
			this.Controls.Add(this.IsUrgencyDbcCheckBox);
			this.Controls.Add(this.IsRepeatRouteDbcCheckBox);
			this.Controls.Add(this.ReasonsRepeatRouteLabel);
			this.Controls.Add(this.ReasonsRepeatRouteDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(622, 539);
			this.Name = "CdaSectionScoporgRouttodiagForm";
			this.Size = new System.Drawing.Size(622, 437);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
