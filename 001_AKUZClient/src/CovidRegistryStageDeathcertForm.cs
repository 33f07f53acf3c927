/*
 * A user-control form for editing a death-certificate record, which it reaches by casting
 * DataObjectAtPath. CustomInitControls binds the series, number and date fields, four MKB code
 * boxes and two child collections (Oics and Files) to attributes of that record. Each code box has
 * a read-only multiline text box connected to it rather than to the form, so the box shows the
 * name field of the reference-book entry. Adding to Oics goes through OicsDbcListView2_OnAdd. That
 * handler opens a modal multi-select list of MKB codes from the latest reference book, leaves out
 * codes already present, and appends one child per selected row.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Карта о коронавирусе. Этап лечения - Медицинское свидетельство о смерти
	/// </summary>
	public class CovidRegistryStageDeathcertForm : AKUZDataForm
	{
		/// <summary>
		/// Designer container released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox certificate_seriesDbcTextBox;
		private PriteTra.UI.DbcTextBox certificate_numberDbcTextBox;
		private PriteTra.UI.VCLibDateBox certificate_dateVCLibDateBox;
		private PriteTra.UI.DbcTextBox deadly_diseaseDbcTextBox;
		private PriteTra.UI.DbcTextBox pathological_conditionDbcTextBox;
		private PriteTra.UI.DbcTextBox original_causeDbcTextBox;
		private PriteTra.UI.DbcTextBox external_causeDbcTextBox;
		private PriteTra.UI.DbcListView2 OicsDbcListView2;
		private System.Windows.Forms.Label certificate_seriesLabel;
		private System.Windows.Forms.Label certificate_numberLabel;
		private System.Windows.Forms.Label certificate_dateLabel;
		private System.Windows.Forms.Label deadly_diseaseLabel;
		private System.Windows.Forms.Label pathological_conditionLabel;
		private System.Windows.Forms.Label original_causeLabel;
		private System.Windows.Forms.Label external_causeLabel;
		private System.Windows.Forms.Label OicsLabel;
		private System.Windows.Forms.Label FilesLabel;
		private EHR.Client.MKBCodeLinkBox deadly_diseaseMkbCodeLinkBox;
		private EHR.Client.MKBCodeLinkBox pathological_conditionMKBCodeLinkBox;
		private EHR.Client.MKBCodeLinkBox original_causeMKBCodeLinkBox;
		private EHR.Client.MKBCodeLinkBox external_causeMKBCodeLinkBox;
		private System.Windows.Forms.LinkLabel AddOicLinkLabel;
		private System.Windows.Forms.LinkLabel DelOicLinkLabel;
		private System.Windows.Forms.LinkLabel DelFileLinkLabel;
		private System.Windows.Forms.LinkLabel AddFileLinkLabel;
		private PriteTra.UI.DbcListView2 FilesDbcListView2;

		/// <summary>
		/// The cast throws if the object at the form's data path is not a
		/// COVID_REGISTRY_STAGE_DEATHCERT.
		/// </summary>
		private AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT CovidRegistryStageDeathcert
			=> (AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT) DataObjectAtPath;

		public CovidRegistryStageDeathcertForm()
		{
			// Creates every control field; the bindings in CustomInitControls act on these
			// instances.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			certificate_seriesDbcTextBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siacertificate_series);
			Connect(certificate_seriesDbcTextBox);
			certificate_numberDbcTextBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siacertificate_number);
			Connect(certificate_numberDbcTextBox);
			certificate_dateVCLibDateBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siacertificate_date);
			Connect(certificate_dateVCLibDateBox);
			
			// Each MKB field follows the same pattern: the code box is bound to the certificate
			// attribute and connected to the form.
			deadly_diseaseMkbCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siadeadly_disease);
			Connect(deadly_diseaseMkbCodeLinkBox);
			// The name path belongs to EHR_RUS_MKB308, not to the certificate, so this text box is
			// connected to the code box instead of the form.
			deadly_diseaseDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
			deadly_diseaseMkbCodeLinkBox.Connect(deadly_diseaseDbcTextBox);
			
			pathological_conditionMKBCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siapathological_condition);
			Connect(pathological_conditionMKBCodeLinkBox);
			pathological_conditionDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
			pathological_conditionMKBCodeLinkBox.Connect(pathological_conditionDbcTextBox);
			
			original_causeMKBCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siaoriginal_cause);
			Connect(original_causeMKBCodeLinkBox);
			original_causeDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
			original_causeMKBCodeLinkBox.Connect(original_causeDbcTextBox);
			
			external_causeMKBCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.siaexternal_cause);
			Connect(external_causeMKBCodeLinkBox);
			external_causeDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
			external_causeMKBCodeLinkBox.Connect(external_causeDbcTextBox);
			
			// Child collections are bound through a Path. Their add and delete link labels are
			// handed to the list view.
			OicsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.sicOics));
			OicsDbcListView2.SetAddButton(AddOicLinkLabel);
			OicsDbcListView2.SetDelButton(DelOicLinkLabel);
			Connect(OicsDbcListView2);
			
			FilesDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.sicFiles));
			FilesDbcListView2.SetAddButton(AddFileLinkLabel);
			FilesDbcListView2.SetDelButton(DelFileLinkLabel);
			Connect(FilesDbcListView2);
		}
		/// <summary>
		/// Builds a filtered multi-select lookup of MKB codes and turns each chosen row into a new
		/// Oics child carrying only its code.
		/// </summary>
		private void OicsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Expression.LexemList excludedKeys = new PriteTra.Expression.LexemList();
			// Collects the codes already attached so the lookup can hide them. For example, if
			// Oics holds two codes, the NotIn list has two constants.
			foreach (PriteTra.Common.BaseObject oic in CovidRegistryStageDeathcert.Oics)
			{
				// Throws if any child in Oics is of another type.
				AKUZ.Entities.COVID_REGISTRY_DEATHCERT_OIC currentOic = (AKUZ.Entities.COVID_REGISTRY_DEATHCERT_OIC) oic;
				excludedKeys.Add(new PriteTra.Expression.ConstOperand(currentOic.MKBCode.Value));
			}

			PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_MKB308";
			parameters.SaveListState = false;
			parameters.ShowFilterBar = true;
			// Asks for the latest reference book of the same entity name used for
			// parameters.Entity. The criterion below restricts rows to it.
			string latestRefBook = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			// возможность выбирать список только из последней версии справочника
			criteria.Add(new PriteTra.Expression.Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new PriteTra.Expression.ConstOperand(string.Empty), true));
			criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks), new PriteTra.Expression.ConstOperand(latestRefBook)));
			// The NotIn criterion is added only when there is at least one existing code, so an
			// empty Oics applies no exclusion.
			if (excludedKeys.Count > 0)
			{
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE), excludedKeys,PriteTra.Expression.CriterionOperator.NotIn, true));
			}
			parameters.HiddenFilterLexem = criteria;
			// Состав получаемых атрибутов
			parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);
			PriteTra.Common.QueryResult result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);
			// With no rows chosen nothing is added and the form is not marked modified.
			if (result.Count > 0)
			{
				foreach (EHR.Entities.EHR_RUS_MKB308 mkb in result)
				{
					// A new child is created inside the collection and only its MKB code is set.
					// The lookup fetched just that attribute.
					AKUZ.Entities.COVID_REGISTRY_DEATHCERT_OIC oic = (AKUZ.Entities.COVID_REGISTRY_DEATHCERT_OIC) CovidRegistryStageDeathcert.Oics.AddNewChild();
					oic.MKBCode.Value = mkb.MKB_CODE.Value;
				}
				// The children were added to the data object directly, so the list view is
				// refreshed and the form flagged as changed by hand.
				OicsDbcListView2.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on the managed path (disposing true) and when the
			// designer created it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Base cleanup runs in both cases.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.certificate_seriesLabel = new System.Windows.Forms.Label();
			this.certificate_numberLabel = new System.Windows.Forms.Label();
			this.certificate_dateLabel = new System.Windows.Forms.Label();
			this.deadly_diseaseLabel = new System.Windows.Forms.Label();
			this.pathological_conditionLabel = new System.Windows.Forms.Label();
			this.original_causeLabel = new System.Windows.Forms.Label();
			this.external_causeLabel = new System.Windows.Forms.Label();
			this.OicsLabel = new System.Windows.Forms.Label();
			this.FilesLabel = new System.Windows.Forms.Label();
			this.certificate_seriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.certificate_numberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.certificate_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.deadly_diseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.pathological_conditionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.original_causeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.external_causeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OicsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.deadly_diseaseMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.pathological_conditionMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.original_causeMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.external_causeMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.AddOicLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelOicLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.FilesDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// certificate_seriesLabel
			// 
			this.certificate_seriesLabel.AutoSize = true;
			this.certificate_seriesLabel.Location = new System.Drawing.Point(7, 8);
			this.certificate_seriesLabel.Name = "certificate_seriesLabel";
			this.certificate_seriesLabel.Size = new System.Drawing.Size(41, 13);
			this.certificate_seriesLabel.TabIndex = 4;
			this.certificate_seriesLabel.Text = "Серия:";
			// 
			// certificate_numberLabel
			// 
			this.certificate_numberLabel.AutoSize = true;
			this.certificate_numberLabel.Location = new System.Drawing.Point(294, 8);
			this.certificate_numberLabel.Name = "certificate_numberLabel";
			this.certificate_numberLabel.Size = new System.Drawing.Size(44, 13);
			this.certificate_numberLabel.TabIndex = 6;
			this.certificate_numberLabel.Text = "Номер:";
			// 
			// certificate_dateLabel
			// 
			this.certificate_dateLabel.AutoSize = true;
			this.certificate_dateLabel.Location = new System.Drawing.Point(7, 32);
			this.certificate_dateLabel.Name = "certificate_dateLabel";
			this.certificate_dateLabel.Size = new System.Drawing.Size(76, 13);
			this.certificate_dateLabel.TabIndex = 8;
			this.certificate_dateLabel.Text = "Дата выдачи:";
			// 
			// deadly_diseaseLabel
			// 
			this.deadly_diseaseLabel.Location = new System.Drawing.Point(7, 61);
			this.deadly_diseaseLabel.Name = "deadly_diseaseLabel";
			this.deadly_diseaseLabel.Size = new System.Drawing.Size(146, 56);
			this.deadly_diseaseLabel.TabIndex = 10;
			this.deadly_diseaseLabel.Text = "Болезнь или состояние, непосредственно приведшее к смерти:";
			// 
			// pathological_conditionLabel
			// 
			this.pathological_conditionLabel.Location = new System.Drawing.Point(7, 141);
			this.pathological_conditionLabel.Name = "pathological_conditionLabel";
			this.pathological_conditionLabel.Size = new System.Drawing.Size(146, 57);
			this.pathological_conditionLabel.TabIndex = 12;
			this.pathological_conditionLabel.Text = "Патологическое состояние, которое привело к возникновению вышеуказанной причины:" +
    "";
			// 
			// original_causeLabel
			// 
			this.original_causeLabel.Location = new System.Drawing.Point(7, 221);
			this.original_causeLabel.Name = "original_causeLabel";
			this.original_causeLabel.Size = new System.Drawing.Size(146, 35);
			this.original_causeLabel.TabIndex = 14;
			this.original_causeLabel.Text = "Первоначальная причина смерти:";
			// 
			// external_causeLabel
			// 
			this.external_causeLabel.Location = new System.Drawing.Point(7, 301);
			this.external_causeLabel.Name = "external_causeLabel";
			this.external_causeLabel.Size = new System.Drawing.Size(146, 30);
			this.external_causeLabel.TabIndex = 16;
			this.external_causeLabel.Text = "Внешняя причина при травмах и отравлениях:";
			// 
			// OicsLabel
			// 
			this.OicsLabel.Location = new System.Drawing.Point(7, 392);
			this.OicsLabel.Name = "OicsLabel";
			this.OicsLabel.Size = new System.Drawing.Size(146, 81);
			this.OicsLabel.TabIndex = 20;
			this.OicsLabel.Text = "Прочие важные состояния в медицинском свидетельстве о смерти пациента в этапе ле" +
    "чения регистровой записи регистра COVID-19:";
			// 
			// FilesLabel
			// 
			this.FilesLabel.Location = new System.Drawing.Point(7, 496);
			this.FilesLabel.Name = "FilesLabel";
			this.FilesLabel.Size = new System.Drawing.Size(146, 30);
			this.FilesLabel.TabIndex = 22;
			this.FilesLabel.Text = "Скан-копия свидетельства о смерти:";
			// 
			// certificate_seriesDbcTextBox
			// 
			this.certificate_seriesDbcTextBox.Location = new System.Drawing.Point(159, 5);
			this.certificate_seriesDbcTextBox.Name = "certificate_seriesDbcTextBox";
			this.certificate_seriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.certificate_seriesDbcTextBox.TabIndex = 0;
			// 
			// certificate_numberDbcTextBox
			// 
			this.certificate_numberDbcTextBox.Location = new System.Drawing.Point(343, 5);
			this.certificate_numberDbcTextBox.Name = "certificate_numberDbcTextBox";
			this.certificate_numberDbcTextBox.Size = new System.Drawing.Size(166, 20);
			this.certificate_numberDbcTextBox.TabIndex = 1;
			// 
			// certificate_dateVCLibDateBox
			// 
			this.certificate_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.certificate_dateVCLibDateBox.EditTextInShortDateFromat = true;
			this.certificate_dateVCLibDateBox.Location = new System.Drawing.Point(159, 31);
			this.certificate_dateVCLibDateBox.Name = "certificate_dateVCLibDateBox";
			this.certificate_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.certificate_dateVCLibDateBox.TabIndex = 2;
			// 
			// deadly_diseaseDbcTextBox
			// 
			this.deadly_diseaseDbcTextBox.ForceReadOnly = true;
			this.deadly_diseaseDbcTextBox.Location = new System.Drawing.Point(159, 80);
			this.deadly_diseaseDbcTextBox.Multiline = true;
			this.deadly_diseaseDbcTextBox.Name = "deadly_diseaseDbcTextBox";
			this.deadly_diseaseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.deadly_diseaseDbcTextBox.Size = new System.Drawing.Size(350, 53);
			this.deadly_diseaseDbcTextBox.TabIndex = 4;
			// 
			// pathological_conditionDbcTextBox
			// 
			this.pathological_conditionDbcTextBox.ForceReadOnly = true;
			this.pathological_conditionDbcTextBox.Location = new System.Drawing.Point(159, 162);
			this.pathological_conditionDbcTextBox.Multiline = true;
			this.pathological_conditionDbcTextBox.Name = "pathological_conditionDbcTextBox";
			this.pathological_conditionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.pathological_conditionDbcTextBox.Size = new System.Drawing.Size(350, 53);
			this.pathological_conditionDbcTextBox.TabIndex = 6;
			// 
			// original_causeDbcTextBox
			// 
			this.original_causeDbcTextBox.ForceReadOnly = true;
			this.original_causeDbcTextBox.Location = new System.Drawing.Point(159, 246);
			this.original_causeDbcTextBox.Multiline = true;
			this.original_causeDbcTextBox.Name = "original_causeDbcTextBox";
			this.original_causeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.original_causeDbcTextBox.Size = new System.Drawing.Size(350, 53);
			this.original_causeDbcTextBox.TabIndex = 8;
			// 
			// external_causeDbcTextBox
			// 
			this.external_causeDbcTextBox.ForceReadOnly = true;
			this.external_causeDbcTextBox.Location = new System.Drawing.Point(159, 331);
			this.external_causeDbcTextBox.Multiline = true;
			this.external_causeDbcTextBox.Name = "external_causeDbcTextBox";
			this.external_causeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.external_causeDbcTextBox.Size = new System.Drawing.Size(350, 53);
			this.external_causeDbcTextBox.TabIndex = 10;
			// 
			// OicsDbcListView2
			// 
			this.OicsDbcListView2.ForceReadOnly = false;
			this.OicsDbcListView2.FullRowSelect = true;
			this.OicsDbcListView2.GridLines = true;
			this.OicsDbcListView2.HideSelection = false;
			this.OicsDbcListView2.Location = new System.Drawing.Point(159, 406);
			this.OicsDbcListView2.Name = "OicsDbcListView2";
			this.OicsDbcListView2.OwnerDraw = true;
			this.OicsDbcListView2.SelectedObject = null;
			this.OicsDbcListView2.ShowItemToolTips = true;
			this.OicsDbcListView2.Size = new System.Drawing.Size(350, 67);
			this.OicsDbcListView2.StyleType = null;
			this.OicsDbcListView2.TabIndex = 13;
			this.OicsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OicsDbcListView2.View = System.Windows.Forms.View.Details;
			this.OicsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OicsDbcListView2_OnAdd);
			// 
			// deadly_diseaseMkbCodeLinkBox
			// 
			this.deadly_diseaseMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.deadly_diseaseMkbCodeLinkBox.EnteredText = "";
			this.deadly_diseaseMkbCodeLinkBox.Location = new System.Drawing.Point(159, 56);
			this.deadly_diseaseMkbCodeLinkBox.Name = "deadly_diseaseMkbCodeLinkBox";
			this.deadly_diseaseMkbCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.deadly_diseaseMkbCodeLinkBox.TabIndex = 3;
			// 
			// pathological_conditionMKBCodeLinkBox
			// 
			this.pathological_conditionMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pathological_conditionMKBCodeLinkBox.EnteredText = "";
			this.pathological_conditionMKBCodeLinkBox.Location = new System.Drawing.Point(159, 138);
			this.pathological_conditionMKBCodeLinkBox.Name = "pathological_conditionMKBCodeLinkBox";
			this.pathological_conditionMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.pathological_conditionMKBCodeLinkBox.TabIndex = 5;
			// 
			// original_causeMKBCodeLinkBox
			// 
			this.original_causeMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.original_causeMKBCodeLinkBox.EnteredText = "";
			this.original_causeMKBCodeLinkBox.Location = new System.Drawing.Point(159, 221);
			this.original_causeMKBCodeLinkBox.Name = "original_causeMKBCodeLinkBox";
			this.original_causeMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.original_causeMKBCodeLinkBox.TabIndex = 7;
			// 
			// external_causeMKBCodeLinkBox
			// 
			this.external_causeMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.external_causeMKBCodeLinkBox.EnteredText = "";
			this.external_causeMKBCodeLinkBox.Location = new System.Drawing.Point(159, 305);
			this.external_causeMKBCodeLinkBox.Name = "external_causeMKBCodeLinkBox";
			this.external_causeMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.external_causeMKBCodeLinkBox.TabIndex = 9;
			// 
			// AddOicLinkLabel
			// 
			this.AddOicLinkLabel.AutoSize = true;
			this.AddOicLinkLabel.Location = new System.Drawing.Point(396, 390);
			this.AddOicLinkLabel.Name = "AddOicLinkLabel";
			this.AddOicLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddOicLinkLabel.TabIndex = 11;
			this.AddOicLinkLabel.TabStop = true;
			this.AddOicLinkLabel.Text = "Добавить";
			// 
			// DelOicLinkLabel
			// 
			this.DelOicLinkLabel.AutoSize = true;
			this.DelOicLinkLabel.Location = new System.Drawing.Point(459, 390);
			this.DelOicLinkLabel.Name = "DelOicLinkLabel";
			this.DelOicLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelOicLinkLabel.TabIndex = 12;
			this.DelOicLinkLabel.TabStop = true;
			this.DelOicLinkLabel.Text = "Удалить";
			// 
			// DelFileLinkLabel
			// 
			this.DelFileLinkLabel.AutoSize = true;
			this.DelFileLinkLabel.Location = new System.Drawing.Point(459, 480);
			this.DelFileLinkLabel.Name = "DelFileLinkLabel";
			this.DelFileLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelFileLinkLabel.TabIndex = 15;
			this.DelFileLinkLabel.TabStop = true;
			this.DelFileLinkLabel.Text = "Удалить";
			// 
			// AddFileLinkLabel
			// 
			this.AddFileLinkLabel.AutoSize = true;
			this.AddFileLinkLabel.Location = new System.Drawing.Point(396, 480);
			this.AddFileLinkLabel.Name = "AddFileLinkLabel";
			this.AddFileLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddFileLinkLabel.TabIndex = 14;
			this.AddFileLinkLabel.TabStop = true;
			this.AddFileLinkLabel.Text = "Добавить";
			// 
			// FilesDbcListView2
			// 
			this.FilesDbcListView2.CanOpenObjects = true;
			this.FilesDbcListView2.ForceReadOnly = false;
			this.FilesDbcListView2.FullRowSelect = true;
			this.FilesDbcListView2.GridLines = true;
			this.FilesDbcListView2.HideSelection = false;
			this.FilesDbcListView2.Location = new System.Drawing.Point(159, 496);
			this.FilesDbcListView2.Name = "FilesDbcListView2";
			this.FilesDbcListView2.OwnerDraw = true;
			this.FilesDbcListView2.SelectedObject = null;
			this.FilesDbcListView2.ShowItemToolTips = true;
			this.FilesDbcListView2.Size = new System.Drawing.Size(350, 82);
			this.FilesDbcListView2.StyleType = null;
			this.FilesDbcListView2.TabIndex = 16;
			this.FilesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FilesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CovidRegistryStageDeathcertForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.external_causeMKBCodeLinkBox);
			this.Controls.Add(this.original_causeMKBCodeLinkBox);
			this.Controls.Add(this.pathological_conditionMKBCodeLinkBox);
			this.Controls.Add(this.deadly_diseaseMkbCodeLinkBox);
			this.Controls.Add(this.certificate_seriesLabel);
			this.Controls.Add(this.certificate_seriesDbcTextBox);
			this.Controls.Add(this.certificate_numberLabel);
			this.Controls.Add(this.certificate_numberDbcTextBox);
			this.Controls.Add(this.certificate_dateLabel);
			this.Controls.Add(this.certificate_dateVCLibDateBox);
			this.Controls.Add(this.deadly_diseaseLabel);
			this.Controls.Add(this.deadly_diseaseDbcTextBox);
			this.Controls.Add(this.pathological_conditionLabel);
			this.Controls.Add(this.pathological_conditionDbcTextBox);
			this.Controls.Add(this.original_causeLabel);
			this.Controls.Add(this.original_causeDbcTextBox);
			this.Controls.Add(this.external_causeLabel);
			this.Controls.Add(this.external_causeDbcTextBox);
			this.Controls.Add(this.OicsLabel);
			this.Controls.Add(this.FilesDbcListView2);
			this.Controls.Add(this.OicsDbcListView2);
			this.Controls.Add(this.AddFileLinkLabel);
			this.Controls.Add(this.FilesLabel);
			this.Controls.Add(this.DelFileLinkLabel);
			this.Controls.Add(this.AddOicLinkLabel);
			this.Controls.Add(this.DelOicLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(514, 584);
			this.MinimumSize = new System.Drawing.Size(514, 584);
			this.Name = "CovidRegistryStageDeathcertForm";
			this.Size = new System.Drawing.Size(514, 584);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
