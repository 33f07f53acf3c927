/*
 * A data-bound form for editing a consent record: its consent date, its preferred form of holding
 * and a list of notification methods. The constructor creates the controls in InitializeComponent,
 * and CustomInitControls then binds each control to a path on the record and connects it. The add
 * link raises OnAdd, which opens a modal multi-select list of reference entries, leaves out those
 * already chosen and adds one child per selected entry. GetRequiredAttributes names extra paths to
 * load with the record, including the id path that OnAdd reads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaMseReferralSectionConsentForm : AKUZDataForm
	{
		#region Components

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox ConsentDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PreferredFormHoldingVCLibLinkBox;
		private Label ConsentDateLabel;
		private Label PreferredFormHoldingLabel;
		private DbcListView ConsentNotifMethodsDbcListView;
		private ColumnHeader NotifMethodColumnHeader;
		private LinkLabel DelConsentNotifMethodLinkLabel;
		private LinkLabel AddConsentNotifMethodLinkLabel;
		private Label label1;

		#endregion

		/// <summary>
		/// Casts the form's bound object, so the cast throws if the form is bound to an object of
		/// another type.
		/// </summary>
		private AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT CdaMseReferralSectionConsent => (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT)this.DataObjectAtPath;
		#region Constructors and Destructors

		public CdaMseReferralSectionConsentForm()
		{
			this.InitializeComponent();
		}

		#endregion

		#region Initialization

		protected override void CustomInitControls()
		{
			this.ConsentDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.siaConsentDate);
			this.Connect(this.ConsentDateVCLibDateBox);

			this.PreferredFormHoldingVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipPreferredFormHolding);
			// The link box shows the linked entry's name attribute as its text.
			this.PreferredFormHoldingVCLibLinkBox.DisplayLexem = new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_6NMF84DHJ1.siaNAME_088_488_551);
			this.Connect(this.PreferredFormHoldingVCLibLinkBox);		

			this.ConsentNotifMethodsDbcListView.SetDataPath(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sicConsentNotifMethods));
			LexemList Attributes = new LexemList();
			// Each child is shown through a two-step path, from the child to its linked method and
			// then to that method's name, which fills the single column.
			Attributes.Add(new Path(new ILexem[] { Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD.sipNotifMethod, EHR.Entities.EHR_RUS_ROPPPS7K09.siaNameEHR }));
			this.ConsentNotifMethodsDbcListView.Attributes = Attributes;
			// The add link raises OnAdd, whose handler is subscribed in InitializeComponent.
			this.ConsentNotifMethodsDbcListView.SetAddButton(this.AddConsentNotifMethodLinkLabel);
			this.ConsentNotifMethodsDbcListView.SetDelButton(this.DelConsentNotifMethodLinkLabel);
			this.Connect(this.ConsentNotifMethodsDbcListView);
		}
		public override string Caption => "Сведения о согласии";

		#endregion

		#region Methods

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attrs = base.GetRequiredAttributes(context);
			attrs.Add(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCardNote);
			// Loads the id of each child's linked method, which OnAdd reads when it builds its
			// exclusion list.
			attrs.Add(new Path(new ILexem[] { AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sicConsentNotifMethods, AKUZ.Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD.sipNotifMethod, EHR.Entities.EHR_RUS_ROPPPS7K09.siaIdEHR }));
			return attrs;
		}

		private void ConsentNotifMethodsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			LexemList idList = new LexemList();
			// Collects the ids of the methods already chosen. Every child is expected to have a
			// linked method whose id has a value.
			foreach (Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD method in this.CdaMseReferralSectionConsent.ConsentNotifMethods)
			{
				idList.Add(new ConstOperand(method.NotifMethod.IdEHR.Value));
			}

			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_ROPPPS7K09";
			parameters.SaveListState = false;
			parameters.ShowFilterBar = true;

			// Limits the selection list to entries of the reference book that this process returns
			// for the entity.
			string refBook = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_ROPPPS7K09");
			Criteria hiddenFilter = new PriteTra.Expression.Criteria();
			hiddenFilter.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_ROPPPS7K09.sipEhrRusRefBooks), new ConstOperand(refBook)));
			// With no children, only the reference-book filter applies. If two methods are already
			// chosen, both ids go into the NotIn criterion, so they cannot be picked again.
			if (idList.Count > 0)
			{
				hiddenFilter.Add(new Criterion(EHR.Entities.EHR_RUS_ROPPPS7K09.siaIdEHR, idList, CriterionOperator.NotIn, true));
			}

			PathsCollection AttributesToFetch = new PathsCollection();
			AttributesToFetch.Add(EHR.Entities.EHR_RUS_ROPPPS7K09.siaNameEHR);
			parameters.FetchAttributes = AttributesToFetch;

			parameters.HiddenFilterLexem = hiddenFilter;

			QueryResult qr = OpenListProcess.OpenListModalMultiSelect(parameters);
			// When the query returns no rows, the collection is left unchanged and the form is not
			// marked dirty.
			if (qr.Count > 0)
			{
				foreach (EHR.Entities.EHR_RUS_ROPPPS7K09 notify in qr)
				{
					Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD newNotifMethod = (Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD)this.CdaMseReferralSectionConsent.ConsentNotifMethods.AddNewChild();
					newNotifMethod.NotifMethod = notify;
				}
				// Refreshes the view so the new children appear, then marks the form as modified.
				this.ConsentNotifMethodsDbcListView.RefreshData();
				this.SetDirty();
			}
		}

		

		#endregion Methods

		#region Private Methods

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.ConsentDateLabel = new System.Windows.Forms.Label();
			this.PreferredFormHoldingLabel = new System.Windows.Forms.Label();
			this.ConsentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PreferredFormHoldingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsentNotifMethodsDbcListView = new PriteTra.UI.DbcListView();
			this.NotifMethodColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.DelConsentNotifMethodLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddConsentNotifMethodLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ConsentDateLabel
			// 
			this.ConsentDateLabel.Location = new System.Drawing.Point(5, 6);
			this.ConsentDateLabel.Name = "ConsentDateLabel";
			this.ConsentDateLabel.Size = new System.Drawing.Size(280, 41);
			this.ConsentDateLabel.TabIndex = 4;
			this.ConsentDateLabel.Text = "Дата согласия гражданина (его законного или уполномоченного представителя) на на" +
    "правление и проведение МСЭ:";
			// 
			// PreferredFormHoldingLabel
			// 
			this.PreferredFormHoldingLabel.AutoSize = true;
			this.PreferredFormHoldingLabel.Location = new System.Drawing.Point(5, 56);
			this.PreferredFormHoldingLabel.Name = "PreferredFormHoldingLabel";
			this.PreferredFormHoldingLabel.Size = new System.Drawing.Size(231, 13);
			this.PreferredFormHoldingLabel.TabIndex = 6;
			this.PreferredFormHoldingLabel.Text = "Предпочтительная форма проведения МСЭ:";
			// 
			// ConsentDateVCLibDateBox
			// 
			this.ConsentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConsentDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConsentDateVCLibDateBox.Location = new System.Drawing.Point(291, 27);
			this.ConsentDateVCLibDateBox.Name = "ConsentDateVCLibDateBox";
			this.ConsentDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ConsentDateVCLibDateBox.TabIndex = 5;
			// 
			// PreferredFormHoldingVCLibLinkBox
			// 
			this.PreferredFormHoldingVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PreferredFormHoldingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PreferredFormHoldingVCLibLinkBox.EnteredText = "";
			this.PreferredFormHoldingVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PreferredFormHoldingVCLibLinkBox.Location = new System.Drawing.Point(289, 52);
			this.PreferredFormHoldingVCLibLinkBox.Name = "PreferredFormHoldingVCLibLinkBox";
			this.PreferredFormHoldingVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
			this.PreferredFormHoldingVCLibLinkBox.TabIndex = 7;
			// 
			// ConsentNotifMethodsDbcListView
			// 
			this.ConsentNotifMethodsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ConsentNotifMethodsDbcListView.CanOpenObjects = false;
			this.ConsentNotifMethodsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NotifMethodColumnHeader});
			this.ConsentNotifMethodsDbcListView.FullRowSelect = true;
			this.ConsentNotifMethodsDbcListView.GridLines = true;
			this.ConsentNotifMethodsDbcListView.HeaderImages = null;
			this.ConsentNotifMethodsDbcListView.HideSelection = false;
			this.ConsentNotifMethodsDbcListView.Location = new System.Drawing.Point(8, 97);
			this.ConsentNotifMethodsDbcListView.MultiSelect = false;
			this.ConsentNotifMethodsDbcListView.Name = "ConsentNotifMethodsDbcListView";
			this.ConsentNotifMethodsDbcListView.OwnerDraw = true;
			this.ConsentNotifMethodsDbcListView.SelectedObject = null;
			this.ConsentNotifMethodsDbcListView.ShowItemToolTips = true;
			this.ConsentNotifMethodsDbcListView.Size = new System.Drawing.Size(577, 164);
			this.ConsentNotifMethodsDbcListView.StyleType = null;
			this.ConsentNotifMethodsDbcListView.TabIndex = 10;
			this.ConsentNotifMethodsDbcListView.UseCompatibleStateImageBehavior = false;
			this.ConsentNotifMethodsDbcListView.View = System.Windows.Forms.View.Details;
			this.ConsentNotifMethodsDbcListView.ViewFilter = null;
			this.ConsentNotifMethodsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ConsentNotifMethodsDbcListView_OnAdd);
			// 
			// NotifMethodColumnHeader
			// 
			this.NotifMethodColumnHeader.Text = "Наименование способа";
			this.NotifMethodColumnHeader.Width = 527;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(377, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Предпочтительные способы получения уведомления о проведении МСЭ:";
			// 
			// DelConsentNotifMethodLinkLabel
			// 
			this.DelConsentNotifMethodLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelConsentNotifMethodLinkLabel.AutoSize = true;
			this.DelConsentNotifMethodLinkLabel.Location = new System.Drawing.Point(512, 81);
			this.DelConsentNotifMethodLinkLabel.Name = "DelConsentNotifMethodLinkLabel";
			this.DelConsentNotifMethodLinkLabel.Size = new System.Drawing.Size(73, 13);
			this.DelConsentNotifMethodLinkLabel.TabIndex = 22;
			this.DelConsentNotifMethodLinkLabel.TabStop = true;
			this.DelConsentNotifMethodLinkLabel.Text = "Удалить (del)";
			// 
			// AddConsentNotifMethodLinkLabel
			// 
			this.AddConsentNotifMethodLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddConsentNotifMethodLinkLabel.AutoSize = true;
			this.AddConsentNotifMethodLinkLabel.Location = new System.Drawing.Point(427, 81);
			this.AddConsentNotifMethodLinkLabel.Name = "AddConsentNotifMethodLinkLabel";
			this.AddConsentNotifMethodLinkLabel.Size = new System.Drawing.Size(79, 13);
			this.AddConsentNotifMethodLinkLabel.TabIndex = 21;
			this.AddConsentNotifMethodLinkLabel.TabStop = true;
			this.AddConsentNotifMethodLinkLabel.Text = "Добавить (ins)";
			// 
			// CdaMseReferralSectionConsentForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ConsentNotifMethodsDbcListView);
			this.Controls.Add(this.ConsentDateVCLibDateBox);
			this.Controls.Add(this.ConsentDateLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PreferredFormHoldingLabel);
			this.Controls.Add(this.PreferredFormHoldingVCLibLinkBox);
			this.Controls.Add(this.DelConsentNotifMethodLinkLabel);
			this.Controls.Add(this.AddConsentNotifMethodLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(588, 269);
			this.Name = "CdaMseReferralSectionConsentForm";
			this.Size = new System.Drawing.Size(592, 269);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		#endregion Private Methods
	}	
}
