/*
 * Edits one hormone-therapy description object in a WinForms form. The constructor builds and lays
 * out the controls. CustomInitControls then binds each control to an attribute or child-collection
 * path of the object and registers it with Connect. RefreshData fills a default medical
 * organisation ID once, on the first refresh only. Adding to the complication list opens a picker
 * over a filtered reference book and appends one link child per chosen entry. Every member reads
 * the edited object through DataObjectAtPath, so the base form must have set it before a refresh
 * or an add.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaOnkoHormoneTherapyDescriptionForm : AKUZDataForm
	{
		/// <summary>
		/// The cast goes through object so the base form's data object can be viewed as the
		/// concrete entity; it throws InvalidCastException if the form holds another type.
		/// </summary>
		private CDA_ONKO_HORMONE_THERAPY_DESCRIPTION CdaOnkoHormoneTherapyDescription { get { return (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION)(object)DataObjectAtPath; } }
		/// <summary>
		/// Set to false on the first RefreshData and never reset, so later refreshes, including
		/// those run after adding complications, skip the default.
		/// </summary>
		private Boolean firstRefresh = true;

		public CdaOnkoHormoneTherapyDescriptionForm()
		{
			InitializeComponent();
		}

		#region IEntityForm Members

		protected override void CustomInitControls()
		{
			MedicalOrganisationIDDbcTextBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaMedicalOrganisationID);
			Connect(MedicalOrganisationIDDbcTextBox);

			TherapyBeginDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaTherapyBeginDateTime);
			Connect(TherapyBeginDateTimeVCLibDateBox);

			TherapyEndDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaTherapyEndDateTime);
			Connect(TherapyEndDateTimeVCLibDateBox);

            EhrRusNk0365VCLibLinkBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sipEhrRusNk0365);
            Connect(EhrRusNk0365VCLibLinkBox);

            EhrRusTrt365VCLibLinkBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sipEhrRusTrt365);
            Connect(EhrRusTrt365VCLibLinkBox);

            EhrRusC42001VCLibLinkBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);

			HormoneCourceDurationDbcTextBox.SetDataPath(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.siaHormoneCourceDuration);
			Connect(HormoneCourceDurationDbcTextBox);

			CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.SetDataPath(new Path(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sicCdaOnkoHormoneTherapyDrugLinks));
			// The drug column displays the name reached through the drug link but binds its link
			// box to the link itself, so picking a drug replaces the referenced object.
			CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK.sipEhrRus2m69i03gtd, EHR_RUS_2M69I03GTD.siaNameEHR), new Path(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK.sipEhrRus2m69i03gtd), typeof(VCLibLinkBox), null, null) { HeaderText = "Препарат", Width = 200 });
			CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.siaDose), typeof(DbcTextBox), null, null) { HeaderText = "Доза",  Width = 70 });
			Connect(CdaOnkoHormoneTherapyDrugLinksDbcDataGridView);

			CdaOnkoHormoneTherapyComplicationLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION.sicCdaOnkoHormoneTherapyComplicationLinks));
            // Each complication row shows only the name reached through its link, matching the
            // single designer column.
            CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK.sipEhrRusNk0439, EHR_RUS_NK0439.siaNameEHR));
			Connect(CdaOnkoHormoneTherapyComplicationLinksVcLibListView);
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;
                // The default is applied only when the ID is empty, so a value already loaded with
                // the object is kept; the default comes from the main organisation in local
                // configuration.
                if (CdaOnkoHormoneTherapyDescription.MedicalOrganisationID.IsEmpty)
                {
                    CdaOnkoHormoneTherapyDescription.MedicalOrganisationID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
                }
			}
			// The base refresh runs after the default is written so the bound text box shows it.
			base.RefreshData();
		}

		#endregion

		private void CdaOnkoHormoneTherapyComplicationLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters listfp = new StandardListFormParameters();
			listfp.Entity = "EHR.EHR_RUS_NK0439";
			listfp.AutoSelectNewObject = true;
			listfp.Caption = "Выберите осложнения";
			PathsCollection fetchAttributes = new PathsCollection();
			fetchAttributes.Add(EHR_RUS_NK0439.siaNameEHR);
			listfp.FetchAttributes = fetchAttributes;
			listfp.MultiSelect = true;

			// The looked-up reference book entry becomes a hidden filter, so the picker lists only
			// entries belonging to that book.
			Object entry = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK", "EhrRusNk0439");
			listfp.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_NK0439.sipEhrRusRefBooks), new ConstOperand(entry));

			// The picker returns a QueryResult when several rows are chosen or a single entity
			// otherwise; both branches below handle one shape each.
			Object obj = OpenListProcess.Run(listfp, true);
			if (obj is QueryResult)
			{
				QueryResult linkedObjects = obj as QueryResult;
				// A null or empty result leaves the object untouched and skips the refresh.
				if ((linkedObjects != null) && (linkedObjects.Count > 0))
				{
					// Each selected entry gets its own new link child; existing links are not
					// consulted, so choosing an entry already linked adds it again.
					foreach (BaseObject child in linkedObjects)
					{
						EHR_RUS_NK0439 ehrRusNk0439 = (EHR_RUS_NK0439)child;
						CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK link = (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)CdaOnkoHormoneTherapyDescription.CdaOnkoHormoneTherapyComplicationLinks.AddNewChild();
						link.EhrRusNk0439 = ehrRusNk0439;
					}
					// Marking the form dirty before refreshing records the unsaved change, and the
					// refresh redraws the list with the new links.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// Any other result, such as null or an unexpected type, yields null here and
				// nothing is added.
				EHR_RUS_NK0439 ehrRusNk0439 = obj as EHR_RUS_NK0439;
				if (ehrRusNk0439 != null)
				{
					CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK link = (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK)CdaOnkoHormoneTherapyDescription.CdaOnkoHormoneTherapyComplicationLinks.AddNewChild();
					link.EhrRusNk0439 = ehrRusNk0439;
					SetDirty();
					RefreshData();
				}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the designer container; the base call always runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.MedicalOrganisationIDLabel = new System.Windows.Forms.Label();
            this.TherapyBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.TherapyEndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0365Label = new System.Windows.Forms.Label();
            this.EhrRusTrt365Label = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.HormoneCourceDurationLabel = new System.Windows.Forms.Label();
            this.CdaOnkoHormoneTherapyDrugLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoHormoneTherapyComplicationLinksLabel = new System.Windows.Forms.Label();
            this.MedicalOrganisationIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TherapyBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TherapyEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNk0365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusTrt365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HormoneCourceDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView = new PriteTra.UI.DbcDataGridView();
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalOrganisationIDLabel
            // 
            this.MedicalOrganisationIDLabel.AutoSize = true;
            this.MedicalOrganisationIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalOrganisationIDLabel.Location = new System.Drawing.Point(12, 10);
            this.MedicalOrganisationIDLabel.Name = "MedicalOrganisationIDLabel";
            this.MedicalOrganisationIDLabel.Size = new System.Drawing.Size(428, 13);
            this.MedicalOrganisationIDLabel.TabIndex = 0;
            this.MedicalOrganisationIDLabel.Text = "Идентификатор медицинской организации, в которой назначена гормонотерапия:";
            // 
            // TherapyBeginDateTimeLabel
            // 
            this.TherapyBeginDateTimeLabel.AutoSize = true;
            this.TherapyBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TherapyBeginDateTimeLabel.Location = new System.Drawing.Point(12, 36);
            this.TherapyBeginDateTimeLabel.Name = "TherapyBeginDateTimeLabel";
            this.TherapyBeginDateTimeLabel.Size = new System.Drawing.Size(106, 13);
            this.TherapyBeginDateTimeLabel.TabIndex = 4;
            this.TherapyBeginDateTimeLabel.Text = "Дата начала курса:";
            // 
            // TherapyEndDateTimeLabel
            // 
            this.TherapyEndDateTimeLabel.AutoSize = true;
            this.TherapyEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TherapyEndDateTimeLabel.Location = new System.Drawing.Point(12, 61);
            this.TherapyEndDateTimeLabel.Name = "TherapyEndDateTimeLabel";
            this.TherapyEndDateTimeLabel.Size = new System.Drawing.Size(124, 13);
            this.TherapyEndDateTimeLabel.TabIndex = 6;
            this.TherapyEndDateTimeLabel.Text = "Дата окончания курса:";
            // 
            // EhrRusNk0365Label
            // 
            this.EhrRusNk0365Label.AutoSize = true;
            this.EhrRusNk0365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0365Label.Location = new System.Drawing.Point(12, 86);
            this.EhrRusNk0365Label.Name = "EhrRusNk0365Label";
            this.EhrRusNk0365Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusNk0365Label.TabIndex = 8;
            this.EhrRusNk0365Label.Text = "Виды гормонотерапии:";
            // 
            // EhrRusTrt365Label
            // 
            this.EhrRusTrt365Label.AutoSize = true;
            this.EhrRusTrt365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTrt365Label.Location = new System.Drawing.Point(12, 111);
            this.EhrRusTrt365Label.Name = "EhrRusTrt365Label";
            this.EhrRusTrt365Label.Size = new System.Drawing.Size(271, 13);
            this.EhrRusTrt365Label.TabIndex = 10;
            this.EhrRusTrt365Label.Text = "Этапы лечения злокачественных новообразований:";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 136);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 12;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // HormoneCourceDurationLabel
            // 
            this.HormoneCourceDurationLabel.AutoSize = true;
            this.HormoneCourceDurationLabel.BackColor = System.Drawing.Color.Transparent;
            this.HormoneCourceDurationLabel.Location = new System.Drawing.Point(12, 161);
            this.HormoneCourceDurationLabel.Name = "HormoneCourceDurationLabel";
            this.HormoneCourceDurationLabel.Size = new System.Drawing.Size(340, 13);
            this.HormoneCourceDurationLabel.TabIndex = 14;
            this.HormoneCourceDurationLabel.Text = "Планируемая длительность курса гормоноиммунотерапии, дней:";
            // 
            // CdaOnkoHormoneTherapyDrugLinksLabel
            // 
            this.CdaOnkoHormoneTherapyDrugLinksLabel.AutoSize = true;
            this.CdaOnkoHormoneTherapyDrugLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoHormoneTherapyDrugLinksLabel.Location = new System.Drawing.Point(12, 186);
            this.CdaOnkoHormoneTherapyDrugLinksLabel.Name = "CdaOnkoHormoneTherapyDrugLinksLabel";
            this.CdaOnkoHormoneTherapyDrugLinksLabel.Size = new System.Drawing.Size(229, 13);
            this.CdaOnkoHormoneTherapyDrugLinksLabel.TabIndex = 16;
            this.CdaOnkoHormoneTherapyDrugLinksLabel.Text = "Данные о препаратах для гормонотерапии:";
            // 
            // CdaOnkoHormoneTherapyComplicationLinksLabel
            // 
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.AutoSize = true;
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.Location = new System.Drawing.Point(12, 311);
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.Name = "CdaOnkoHormoneTherapyComplicationLinksLabel";
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.Size = new System.Drawing.Size(307, 13);
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.TabIndex = 18;
            this.CdaOnkoHormoneTherapyComplicationLinksLabel.Text = "Данные об осложнениях метода лечения гормонотерапии:";
            // 
            // MedicalOrganisationIDDbcTextBox
            // 
            this.MedicalOrganisationIDDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.MedicalOrganisationIDDbcTextBox.Location = new System.Drawing.Point(466, 7);
            this.MedicalOrganisationIDDbcTextBox.Name = "MedicalOrganisationIDDbcTextBox";
            this.MedicalOrganisationIDDbcTextBox.Size = new System.Drawing.Size(323, 20);
            this.MedicalOrganisationIDDbcTextBox.TabIndex = 0;
            // 
            // TherapyBeginDateTimeVCLibDateBox
            // 
            this.TherapyBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TherapyBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TherapyBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(466, 33);
            this.TherapyBeginDateTimeVCLibDateBox.Name = "TherapyBeginDateTimeVCLibDateBox";
            this.TherapyBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TherapyBeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // TherapyEndDateTimeVCLibDateBox
            // 
            this.TherapyEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TherapyEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TherapyEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(466, 58);
            this.TherapyEndDateTimeVCLibDateBox.Name = "TherapyEndDateTimeVCLibDateBox";
            this.TherapyEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TherapyEndDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusNk0365VCLibLinkBox
            // 
            this.EhrRusNk0365VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.EhrRusNk0365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0365VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0365VCLibLinkBox.Location = new System.Drawing.Point(466, 83);
            this.EhrRusNk0365VCLibLinkBox.Name = "EhrRusNk0365VCLibLinkBox";
            this.EhrRusNk0365VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusNk0365VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusTrt365VCLibLinkBox
            // 
            this.EhrRusTrt365VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.EhrRusTrt365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTrt365VCLibLinkBox.EnteredText = "";
            this.EhrRusTrt365VCLibLinkBox.Location = new System.Drawing.Point(466, 108);
            this.EhrRusTrt365VCLibLinkBox.Name = "EhrRusTrt365VCLibLinkBox";
            this.EhrRusTrt365VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusTrt365VCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(466, 133);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 5;
            // 
            // HormoneCourceDurationDbcTextBox
            // 
            this.HormoneCourceDurationDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.HormoneCourceDurationDbcTextBox.Location = new System.Drawing.Point(466, 158);
            this.HormoneCourceDurationDbcTextBox.Name = "HormoneCourceDurationDbcTextBox";
            this.HormoneCourceDurationDbcTextBox.Size = new System.Drawing.Size(323, 20);
            this.HormoneCourceDurationDbcTextBox.TabIndex = 6;
            // 
            // CdaOnkoHormoneTherapyDrugLinksDbcDataGridView
            // 
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Context = null;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.DataObject = null;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.ForceEditable = false;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.ForceReadOnly = false;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Location = new System.Drawing.Point(466, 183);
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Name = "CdaOnkoHormoneTherapyDrugLinksDbcDataGridView";
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.ParentControl = null;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.Size = new System.Drawing.Size(323, 120);
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.StyleType = null;
            this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView.TabIndex = 7;
            // 
            // CdaOnkoHormoneTherapyComplicationLinksVcLibListView
            // 
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.GridLines = true;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.HideSelection = false;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Location = new System.Drawing.Point(466, 308);
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Name = "CdaOnkoHormoneTherapyComplicationLinksVcLibListView";
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.Size = new System.Drawing.Size(323, 126);
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.StyleType = null;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.TabIndex = 8;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView.OnAdd += new DbcListViewCancelEventHandler(this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 149;
            // 
            // CdaOnkoHormoneTherapyDescriptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoHormoneTherapyComplicationLinksVcLibListView);
            this.Controls.Add(this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView);
            this.Controls.Add(this.MedicalOrganisationIDLabel);
            this.Controls.Add(this.MedicalOrganisationIDDbcTextBox);
            this.Controls.Add(this.TherapyBeginDateTimeLabel);
            this.Controls.Add(this.TherapyBeginDateTimeVCLibDateBox);
            this.Controls.Add(this.TherapyEndDateTimeLabel);
            this.Controls.Add(this.TherapyEndDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusNk0365Label);
            this.Controls.Add(this.EhrRusNk0365VCLibLinkBox);
            this.Controls.Add(this.EhrRusTrt365Label);
            this.Controls.Add(this.EhrRusTrt365VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.HormoneCourceDurationLabel);
            this.Controls.Add(this.HormoneCourceDurationDbcTextBox);
            this.Controls.Add(this.CdaOnkoHormoneTherapyDrugLinksLabel);
            this.Controls.Add(this.CdaOnkoHormoneTherapyComplicationLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 437);
            this.MinimumSize = new System.Drawing.Size(764, 437);
            this.Name = "CdaOnkoHormoneTherapyDescriptionForm";
            this.Size = new System.Drawing.Size(795, 437);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOnkoHormoneTherapyDrugLinksDbcDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Component Designer generated code
        private IContainer components;
        private DbcTextBox MedicalOrganisationIDDbcTextBox;
        private VCLibDateBox TherapyBeginDateTimeVCLibDateBox;
        private VCLibDateBox TherapyEndDateTimeVCLibDateBox;
        private VCLibLinkBox EhrRusNk0365VCLibLinkBox;
        private VCLibLinkBox EhrRusTrt365VCLibLinkBox;
        private VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private DbcTextBox HormoneCourceDurationDbcTextBox;
        private Label MedicalOrganisationIDLabel;
        private Label TherapyBeginDateTimeLabel;
        private Label TherapyEndDateTimeLabel;
        private Label EhrRusNk0365Label;
        private Label EhrRusTrt365Label;
        private Label EhrRusC42001Label;
        private Label HormoneCourceDurationLabel;
        private Label CdaOnkoHormoneTherapyDrugLinksLabel;
        private Label CdaOnkoHormoneTherapyComplicationLinksLabel;
        private DbcDataGridView CdaOnkoHormoneTherapyDrugLinksDbcDataGridView;
        private VCLibListView CdaOnkoHormoneTherapyComplicationLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        #endregion
    }
}
