/*
 * Edits one CDA_SECTION_ABOUTDEATH object, which is the inherited DataObjectAtPath cast to that
 * type. CustomInitControls binds each control to an attribute, relation or collection path and
 * registers it with Connect. RefreshData sets context-driven read-only rules and then calls the
 * base refresh. Adding or opening a diagnosis row edits a clone in a dialog started by
 * OpenFormProcess.Run, and merges the clone back only when the dialog returns an object, then
 * marks the form dirty and reloads the list. The OnEdited handlers of the date and time boxes keep
 * those two values consistent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionAboutdeathForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private VCLibLinkBox EhrRusPjmm362tubVCLibLinkBox;
		private VCLibLinkBox EhrRusFpun0ljg39VCLibLinkBox;
		private VCLibLinkBox EhrRus1u0mkkmbn1VCLibLinkBox;
		private VCLibLinkBox EhrRus1h6tq33ohcVCLibLinkBox;
		private VCLibLinkBox EhrRusM0O0U0OFMKVCLibLinkBox;
		private VCLibListView AboutdeathLinkDiagnosissDbcListView2;
		private Label EhrRusPjmm362tubLabel;
		private Label EhrRusFpun0ljg39Label;
		private Label EhrRus1u0mkkmbn1Label;
		private Label DeathDateAccidentLabel;
		private Label TraumaInfoLabel;
		private Label EhrRus1h6tq33ohcLabel;
		private Label EhrRusM0O0U0OFMKLabel;
		private Label AboutdeathLinkDiagnosissLabel;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private DbcTextBox TraumaInfoDbcTextBox;
		private VCLibDateBox DeathTimeVCLibDateBox;
		private VCLibDateBox DeathDateVCLibDateBox;
		private System.Windows.Forms.GroupBox groupBox1;

		/// <summary>
		/// Casts on every access, so a bound object of another type throws InvalidCastException
		/// here.
		/// </summary>
		private CDA_SECTION_ABOUTDEATH CdaSectionAboutdeath
		{
			get
			{
				return (CDA_SECTION_ABOUTDEATH)this.DataObjectAtPath;
			}
		}

		public CdaSectionAboutdeathForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			PathsCollection paths;

			// The first three link boxes fetch the id and name attributes of the linked item; the
			// last two link boxes are given no FetchAttributes.
			paths = new PathsCollection();
			paths.Add(EHR.Entities.EHR_RUS_PJMM362TUB.siaIdEHR);
			paths.Add(EHR.Entities.EHR_RUS_PJMM362TUB.siaNameEHR);
			EhrRusPjmm362tubVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipEhrRusPjmm362tub);
			EhrRusPjmm362tubVCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusPjmm362tubVCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR.Entities.EHR_RUS_FPUN0LJG39.siaIdEHR);
			paths.Add(EHR.Entities.EHR_RUS_FPUN0LJG39.siaNameEHR);
			EhrRusFpun0ljg39VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipEhrRusFpun0ljg39);
			EhrRusFpun0ljg39VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusFpun0ljg39VCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR.Entities.EHR_RUS_1U0MKKMBN1.siaIdEHR);
			paths.Add(EHR.Entities.EHR_RUS_1U0MKKMBN1.siaNameEHR);
			EhrRus1u0mkkmbn1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipEhrRus1u0mkkmbn1);
			EhrRus1u0mkkmbn1VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRus1u0mkkmbn1VCLibLinkBox);

			DeathDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.siaDeathDateAccident);
			// Replaces the true value set in InitializeComponent. CustomInitControls must run
			// after the constructor, or these fields would still be null.
			DeathDateVCLibDateBox.EditTextInShortDateFromat = false;
			Connect(DeathDateVCLibDateBox);

			DeathTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.siaTimeDateAccident);
			DeathTimeVCLibDateBox.EditTextInShortDateFromat = false;
			Connect(DeathTimeVCLibDateBox);
			
			TraumaInfoDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.siaTraumaInfo);
			Connect(TraumaInfoDbcTextBox);

			EhrRus1h6tq33ohcVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipEhrRus1h6tq33ohc);
			Connect(EhrRus1h6tq33ohcVCLibLinkBox);

			EhrRusM0O0U0OFMKVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipEhrRusM0O0U0OFMK);
			Connect(EhrRusM0O0U0OFMKVCLibLinkBox);

			// The three attribute paths fill columnHeader1 to 3 in order: start date, death
			// purpose, and the Mkb attribute reached through the row's linked CDA_DIAGNOSIS.
			AboutdeathLinkDiagnosissDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sicAboutdeathLinkDiagnosiss));
			AboutdeathLinkDiagnosissDbcListView2.Attributes = new PathsList
			{
			new Path(AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS.siaDateProcessStart),
			new Path(AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS.sichDeathPurpose),
			new Path(AKUZ.Entities.ABOUTDEATH_LINK_DIAGNOSIS.sipCdaDiagnosis, AKUZ.Entities.CDA_DIAGNOSIS.siaMkb)
			};
			Connect(AboutdeathLinkDiagnosissDbcListView2);
		}
 
		public override void RefreshData()
		{
			// In "OpenFormIEMK" the form is read-only, except that each of the three links and two
			// dates that is still empty can be edited, and the diagnosis list can always be
			// edited. TraumaInfo and the last two links stay locked. "OpenFormIEMKFR" locks
			// everything, and any other context leaves ForceReadOnly as it was.
			if (Context == "OpenFormIEMK")
			{
				ForceReadOnly = true;
				if (CdaSectionAboutdeath.EhrRusPjmm362tub == null)
				{
					EhrRusPjmm362tubVCLibLinkBox.ForceEditable = true;
				}
				if (CdaSectionAboutdeath.EhrRusFpun0ljg39 == null)
				{
					EhrRusFpun0ljg39VCLibLinkBox.ForceEditable = true;
				}
				if (CdaSectionAboutdeath.EhrRus1u0mkkmbn1 == null)
				{
					EhrRus1u0mkkmbn1VCLibLinkBox.ForceEditable = true;
				}
				if (CdaSectionAboutdeath.DeathDateAccident.IsNull)
				{
					DeathDateVCLibDateBox.ForceEditable = true;
				}
				if (CdaSectionAboutdeath.TimeDateAccident.IsNull)
				{
					DeathTimeVCLibDateBox.ForceEditable = true;
				}
				AboutdeathLinkDiagnosissDbcListView2.ForceEditable = true;
			}
			else if (Context == "OpenFormIEMKFR")
			{
				ForceReadOnly = true;
			}

			base.RefreshData();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// OnAdd appends to the death certificate's diagnosis collection, so that collection is
			// added to the attributes the base requires.
			PathsCollection attributeList = base.GetRequiredAttributes(context);
			attributeList.Add(new Path(
				AKUZ.Entities.CDA_SECTION_ABOUTDEATH.sipCdaDeathSertificate,
				AKUZ.Entities.CDA_DEATH_SERTIFICATE.sicCdaDiagnosiss));
			return attributeList;
		}

		private void AboutdeathLinkDiagnosissDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Everything is built on a clone of the whole section, so a cancelled dialog leaves
			// the bound object untouched. The new link and the new diagnosis are both children of
			// that clone: the diagnosis goes under the certificate and the link points to it.
			CDA_SECTION_ABOUTDEATH newAboutdeath = (CDA_SECTION_ABOUTDEATH)CdaSectionAboutdeath.Clone();

			ABOUTDEATH_LINK_DIAGNOSIS newAboutdeathLinkDiagnosis = (ABOUTDEATH_LINK_DIAGNOSIS)newAboutdeath.AboutdeathLinkDiagnosiss.AddNewChild();
			CDA_DIAGNOSIS newCdaDiagnosis = (CDA_DIAGNOSIS)newAboutdeath.CdaDeathSertificate.CdaDiagnosiss.AddNewChild();
			newAboutdeathLinkDiagnosis.CdaDiagnosis = newCdaDiagnosis;

			// A result of any other type, null included, is treated as a cancel and discards the
			// clone.
			if (OpenFormProcess.Run(newAboutdeathLinkDiagnosis, true, this.Context, this) is ABOUTDEATH_LINK_DIAGNOSIS)
			{
				// MergeOverwriteMode.Overwrite copies values from the clone into this section,
				// carrying over the new child objects, before the list is refreshed.
				CdaSectionAboutdeath.MergeFrom(newAboutdeath, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				AboutdeathLinkDiagnosissDbcListView2.RefreshData();
			}
		}

		private void AboutdeathLinkDiagnosissDbcListView2_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// Edits a clone of the selected row; a null return from Run means cancel, and the row
			// is not changed.
			ABOUTDEATH_LINK_DIAGNOSIS diagnosis = (ABOUTDEATH_LINK_DIAGNOSIS)AboutdeathLinkDiagnosissDbcListView2.SelectedObject.Clone();
			diagnosis = (ABOUTDEATH_LINK_DIAGNOSIS)OpenFormProcess.Run(diagnosis, true, this.Context, this);
			if (diagnosis != null)
			{
				AboutdeathLinkDiagnosissDbcListView2.SelectedObject.MergeFrom(
					diagnosis,
					MergeOverwriteMode.Overwrite,
					null);
				SetDirty();
				AboutdeathLinkDiagnosissDbcListView2.RefreshData();
			}
		}

		private void DeathDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			// Clearing the date also clears the time and redraws the time box, so a time is never
			// kept without a date.
			if (CdaSectionAboutdeath.DeathDateAccident.IsNull)
			{
				CdaSectionAboutdeath.TimeDateAccident.IsNull = true;
				DeathTimeVCLibDateBox.RefreshData();
			}
		}

		private void DeathTimeVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			// Runs after every time edit and passes the current date and time values to the shared
			// helper.
			CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaSectionAboutdeath.DeathDateAccident, CdaSectionAboutdeath.TimeDateAccident);
		}

		/// <summary>
		/// Disposes the designer container only when disposing is true, then always calls the base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Fixes the form and group box at 443x631. It hooks the list's OnAdd and OnOpen and both
		/// date boxes' OnEdited to the handlers above, and shows the time box as "HH:mm" with its
		/// button hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			EhrRusPjmm362tubLabel = new Label();
			EhrRusFpun0ljg39Label = new Label();
			EhrRus1u0mkkmbn1Label = new Label();
			DeathDateAccidentLabel = new Label();
			TraumaInfoLabel = new Label();
			EhrRus1h6tq33ohcLabel = new Label();
			EhrRusM0O0U0OFMKLabel = new Label();
			AboutdeathLinkDiagnosissLabel = new Label();
			EhrRusPjmm362tubVCLibLinkBox = new VCLibLinkBox();
			EhrRusFpun0ljg39VCLibLinkBox = new VCLibLinkBox();
			EhrRus1u0mkkmbn1VCLibLinkBox = new VCLibLinkBox();
			EhrRus1h6tq33ohcVCLibLinkBox = new VCLibLinkBox();
			EhrRusM0O0U0OFMKVCLibLinkBox = new VCLibLinkBox();
			AboutdeathLinkDiagnosissDbcListView2 = new VCLibListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			columnHeader3 = new ColumnHeader();
			TraumaInfoDbcTextBox = new DbcTextBox();
			DeathTimeVCLibDateBox = new VCLibDateBox();
			DeathDateVCLibDateBox = new VCLibDateBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// EhrRusPjmm362tubLabel
			// 
			EhrRusPjmm362tubLabel.AutoSize = true;
			EhrRusPjmm362tubLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRusPjmm362tubLabel.Location = new System.Drawing.Point(6, 25);
			EhrRusPjmm362tubLabel.Name = "EhrRusPjmm362tubLabel";
			EhrRusPjmm362tubLabel.Size = new System.Drawing.Size(131, 15);
			EhrRusPjmm362tubLabel.TabIndex = 0;
			EhrRusPjmm362tubLabel.Text = "Род причины смерти:";
			// 
			// EhrRusFpun0ljg39Label
			// 
			EhrRusFpun0ljg39Label.AutoSize = true;
			EhrRusFpun0ljg39Label.BackColor = System.Drawing.Color.Transparent;
			EhrRusFpun0ljg39Label.Location = new System.Drawing.Point(6, 199);
			EhrRusFpun0ljg39Label.Name = "EhrRusFpun0ljg39Label";
			EhrRusFpun0ljg39Label.Size = new System.Drawing.Size(374, 15);
			EhrRusFpun0ljg39Label.TabIndex = 6;
			EhrRusFpun0ljg39Label.Text = "Тип медицинского работника, установившего причины смерти:";
			// 
			// EhrRus1u0mkkmbn1Label
			// 
			EhrRus1u0mkkmbn1Label.AutoSize = true;
			EhrRus1u0mkkmbn1Label.BackColor = System.Drawing.Color.Transparent;
			EhrRus1u0mkkmbn1Label.Location = new System.Drawing.Point(6, 141);
			EhrRus1u0mkkmbn1Label.Name = "EhrRus1u0mkkmbn1Label";
			EhrRus1u0mkkmbn1Label.Size = new System.Drawing.Size(259, 15);
			EhrRus1u0mkkmbn1Label.TabIndex = 4;
			EhrRus1u0mkkmbn1Label.Text = "Основания для установки причины смерти:";
			// 
			// DeathDateAccidentLabel
			// 
			DeathDateAccidentLabel.AutoSize = true;
			DeathDateAccidentLabel.BackColor = System.Drawing.Color.Transparent;
			DeathDateAccidentLabel.Location = new System.Drawing.Point(6, 83);
			DeathDateAccidentLabel.Name = "DeathDateAccidentLabel";
			DeathDateAccidentLabel.Size = new System.Drawing.Size(349, 15);
			DeathDateAccidentLabel.TabIndex = 2;
			DeathDateAccidentLabel.Text = "Дата и время обстоятельства смерти от внешних причин:";
			// 
			// TraumaInfoLabel
			// 
			TraumaInfoLabel.AutoSize = true;
			TraumaInfoLabel.BackColor = System.Drawing.Color.Transparent;
			TraumaInfoLabel.Location = new System.Drawing.Point(6, 260);
			TraumaInfoLabel.Name = "TraumaInfoLabel";
			TraumaInfoLabel.Size = new System.Drawing.Size(379, 15);
			TraumaInfoLabel.TabIndex = 8;
			TraumaInfoLabel.Text = "Место и обстоятельства возникновения рода причины смерти:";
			// 
			// EhrRus1h6tq33ohcLabel
			// 
			EhrRus1h6tq33ohcLabel.AutoSize = true;
			EhrRus1h6tq33ohcLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRus1h6tq33ohcLabel.Location = new System.Drawing.Point(6, 362);
			EhrRus1h6tq33ohcLabel.Name = "EhrRus1h6tq33ohcLabel";
			EhrRus1h6tq33ohcLabel.Size = new System.Drawing.Size(128, 15);
			EhrRus1h6tq33ohcLabel.TabIndex = 10;
			EhrRus1h6tq33ohcLabel.Text = "Связь смерти с ДТП:";
			// 
			// EhrRusM0O0U0OFMKLabel
			// 
			EhrRusM0O0U0OFMKLabel.AutoSize = true;
			EhrRusM0O0U0OFMKLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRusM0O0U0OFMKLabel.Location = new System.Drawing.Point(6, 419);
			EhrRusM0O0U0OFMKLabel.Name = "EhrRusM0O0U0OFMKLabel";
			EhrRusM0O0U0OFMKLabel.Size = new System.Drawing.Size(197, 15);
			EhrRusM0O0U0OFMKLabel.TabIndex = 12;
			EhrRusM0O0U0OFMKLabel.Text = "Связь смерти с беременностью:";
			// 
			// AboutdeathLinkDiagnosissLabel
			// 
			AboutdeathLinkDiagnosissLabel.AutoSize = true;
			AboutdeathLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			AboutdeathLinkDiagnosissLabel.Location = new System.Drawing.Point(6, 477);
			AboutdeathLinkDiagnosissLabel.Name = "AboutdeathLinkDiagnosissLabel";
			AboutdeathLinkDiagnosissLabel.Size = new System.Drawing.Size(108, 15);
			AboutdeathLinkDiagnosissLabel.TabIndex = 14;
			AboutdeathLinkDiagnosissLabel.Text = "Причины смерти:";
			// 
			// EhrRusPjmm362tubVCLibLinkBox
			// 
			EhrRusPjmm362tubVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusPjmm362tubVCLibLinkBox.EnteredText = "";
			EhrRusPjmm362tubVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRusPjmm362tubVCLibLinkBox.Location = new System.Drawing.Point(9, 50);
			EhrRusPjmm362tubVCLibLinkBox.Name = "EhrRusPjmm362tubVCLibLinkBox";
			EhrRusPjmm362tubVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			EhrRusPjmm362tubVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusFpun0ljg39VCLibLinkBox
			// 
			EhrRusFpun0ljg39VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusFpun0ljg39VCLibLinkBox.EnteredText = "";
			EhrRusFpun0ljg39VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRusFpun0ljg39VCLibLinkBox.Location = new System.Drawing.Point(9, 225);
			EhrRusFpun0ljg39VCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			EhrRusFpun0ljg39VCLibLinkBox.Name = "EhrRusFpun0ljg39VCLibLinkBox";
			EhrRusFpun0ljg39VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			EhrRusFpun0ljg39VCLibLinkBox.TabIndex = 7;
			// 
			// EhrRus1u0mkkmbn1VCLibLinkBox
			// 
			EhrRus1u0mkkmbn1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRus1u0mkkmbn1VCLibLinkBox.EnteredText = "";
			EhrRus1u0mkkmbn1VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRus1u0mkkmbn1VCLibLinkBox.Location = new System.Drawing.Point(9, 166);
			EhrRus1u0mkkmbn1VCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			EhrRus1u0mkkmbn1VCLibLinkBox.Name = "EhrRus1u0mkkmbn1VCLibLinkBox";
			EhrRus1u0mkkmbn1VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			EhrRus1u0mkkmbn1VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRus1h6tq33ohcVCLibLinkBox
			// 
			EhrRus1h6tq33ohcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRus1h6tq33ohcVCLibLinkBox.EnteredText = "";
			EhrRus1h6tq33ohcVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRus1h6tq33ohcVCLibLinkBox.Location = new System.Drawing.Point(9, 387);
			EhrRus1h6tq33ohcVCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			EhrRus1h6tq33ohcVCLibLinkBox.Name = "EhrRus1h6tq33ohcVCLibLinkBox";
			EhrRus1h6tq33ohcVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			EhrRus1h6tq33ohcVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusM0O0U0OFMKVCLibLinkBox
			// 
			EhrRusM0O0U0OFMKVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusM0O0U0OFMKVCLibLinkBox.EnteredText = "";
			EhrRusM0O0U0OFMKVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRusM0O0U0OFMKVCLibLinkBox.Location = new System.Drawing.Point(9, 445);
			EhrRusM0O0U0OFMKVCLibLinkBox.MinimumSize = new System.Drawing.Size(305, 20);
			EhrRusM0O0U0OFMKVCLibLinkBox.Name = "EhrRusM0O0U0OFMKVCLibLinkBox";
			EhrRusM0O0U0OFMKVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
			EhrRusM0O0U0OFMKVCLibLinkBox.TabIndex = 13;
			// 
			// AboutdeathLinkDiagnosissDbcListView2
			// 
			AboutdeathLinkDiagnosissDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			AboutdeathLinkDiagnosissDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3});
			AboutdeathLinkDiagnosissDbcListView2.FullRowSelect = true;
			AboutdeathLinkDiagnosissDbcListView2.GridLines = true;
			AboutdeathLinkDiagnosissDbcListView2.HideSelection = false;
			AboutdeathLinkDiagnosissDbcListView2.Location = new System.Drawing.Point(9, 504);
			AboutdeathLinkDiagnosissDbcListView2.MultiSelect = false;
			AboutdeathLinkDiagnosissDbcListView2.Name = "AboutdeathLinkDiagnosissDbcListView2";
			AboutdeathLinkDiagnosissDbcListView2.SelectedObject = null;
			AboutdeathLinkDiagnosissDbcListView2.ShowItemToolTips = true;
			AboutdeathLinkDiagnosissDbcListView2.Size = new System.Drawing.Size(419, 110);
			AboutdeathLinkDiagnosissDbcListView2.StyleType = null;
			AboutdeathLinkDiagnosissDbcListView2.TabIndex = 15;
			AboutdeathLinkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
			AboutdeathLinkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
			AboutdeathLinkDiagnosissDbcListView2.ViewFilter = null;
			AboutdeathLinkDiagnosissDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(AboutdeathLinkDiagnosissDbcListView2_OnAdd);
			AboutdeathLinkDiagnosissDbcListView2.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(AboutdeathLinkDiagnosissDbcListView2_OnOpen);
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Дата";
			columnHeader1.Width = 78;
			// 
			// columnHeader2
			// 
			columnHeader2.Text = "Причина смерти";
			columnHeader2.Width = 165;
			// 
			// columnHeader3
			// 
			columnHeader3.Text = "Код МКБ";
			// 
			// TraumaInfoDbcTextBox
			// 
			TraumaInfoDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TraumaInfoDbcTextBox.Location = new System.Drawing.Point(9, 281);
			TraumaInfoDbcTextBox.Multiline = true;
			TraumaInfoDbcTextBox.Name = "TraumaInfoDbcTextBox";
			TraumaInfoDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			TraumaInfoDbcTextBox.Size = new System.Drawing.Size(419, 67);
			TraumaInfoDbcTextBox.TabIndex = 9;
			// 
			// DeathTimeVCLibDateBox
			// 
			DeathTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			DeathTimeVCLibDateBox.ButtonVisible = false;
			DeathTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			DeathTimeVCLibDateBox.EditTextInShortDateFromat = true;
			DeathTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			DeathTimeVCLibDateBox.Location = new System.Drawing.Point(255, 108);
			DeathTimeVCLibDateBox.Name = "DeathTimeVCLibDateBox";
			DeathTimeVCLibDateBox.Size = new System.Drawing.Size(173, 20);
			DeathTimeVCLibDateBox.TabIndex = 17;
			DeathTimeVCLibDateBox.OnEdited += new System.EventHandler(DeathTimeVCLibDateBox_OnEdited);
			// 
			// DeathDateVCLibDateBox
			// 
			DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
			DeathDateVCLibDateBox.Location = new System.Drawing.Point(9, 108);
			DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
			DeathDateVCLibDateBox.Size = new System.Drawing.Size(225, 20);
			DeathDateVCLibDateBox.TabIndex = 16;
			DeathDateVCLibDateBox.OnEdited += new System.EventHandler(DeathDateVCLibDateBox_OnEdited);
			// 
			// groupBox1
			// 
			groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			groupBox1.Controls.Add(EhrRusPjmm362tubLabel);
			groupBox1.Controls.Add(AboutdeathLinkDiagnosissDbcListView2);
			groupBox1.Controls.Add(AboutdeathLinkDiagnosissLabel);
			groupBox1.Controls.Add(EhrRusM0O0U0OFMKVCLibLinkBox);
			groupBox1.Controls.Add(EhrRusM0O0U0OFMKLabel);
			groupBox1.Controls.Add(EhrRus1h6tq33ohcVCLibLinkBox);
			groupBox1.Controls.Add(EhrRus1h6tq33ohcLabel);
			groupBox1.Controls.Add(TraumaInfoDbcTextBox);
			groupBox1.Controls.Add(TraumaInfoLabel);
			groupBox1.Controls.Add(EhrRusFpun0ljg39VCLibLinkBox);
			groupBox1.Controls.Add(EhrRusFpun0ljg39Label);
			groupBox1.Controls.Add(DeathTimeVCLibDateBox);
			groupBox1.Controls.Add(EhrRusPjmm362tubVCLibLinkBox);
			groupBox1.Controls.Add(EhrRus1u0mkkmbn1VCLibLinkBox);
			groupBox1.Controls.Add(EhrRus1u0mkkmbn1Label);
			groupBox1.Controls.Add(DeathDateVCLibDateBox);
			groupBox1.Controls.Add(DeathDateAccidentLabel);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.MaximumSize = new System.Drawing.Size(443, 631);
			groupBox1.MinimumSize = new System.Drawing.Size(443, 631);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(443, 631);
			groupBox1.TabIndex = 18;
			groupBox1.TabStop = false;
			groupBox1.Text = "Причины и время смерти";
			// 
			// CdaSectionAboutdeathForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(groupBox1);
			FetchMode = PriteTra.UI.FetchMode.None;
			MaximumSize = new System.Drawing.Size(443, 631);
			MinimumSize = new System.Drawing.Size(443, 631);
			Name = "CdaSectionAboutdeathForm";
			Size = new System.Drawing.Size(443, 631);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);

		}
		#endregion
	}
}
