/*
 * Edits one CDA_ADD_INF_INDIC_NOS_UNIT record in an AKUZDataForm. CustomInitControls binds a text
 * box, a list view of link children and a link box to the record's attributes through SetDataPath
 * and Connect. Adding to the list opens a modal multi-select of EHR_RUS_P5SPKC6M8Q entries from
 * one reference book. It creates one link child per chosen entry and marks the form dirty.
 * CustomInitControls uses the control fields that InitializeComponent creates in the constructor,
 * so those fields must already be set.
 */
using System.Windows.Forms;
using System.Drawing;
using AKUZ.CDA;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Справочник "Дополнительная информация о неонкологическом заболевании или состоянии (УЕТ). CDA_ADD_INF_INDIC_NOS_UNIT".
	/// </summary>
	public class CdaAddInfIndicNosUnitForm : AKUZDataForm
	{
		/// <summary>
		/// Hard cast of the object the form is bound to: a non-null object of another type throws
		/// InvalidCastException, and null stays null.
		/// </summary>
		private AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT CdaAddInfIndicNosUnit
		{
			get
			{
				return (AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT)this.DataObjectAtPath;
			}
		}

		public CdaAddInfIndicNosUnitForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control first gets its attribute path and is then registered with the form through
		/// Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			AddInformationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT.siaAddInformation);
			this.Connect(AddInformationDbcTextBox);
			CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.SetDataPath(AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT.sicCdaAddinfIndicnosunitP5SPKC6M8QLinks);
			this.Connect(CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2);
			EhrRusLsbf6mftcsVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT.sipEhrRusLsbf6mftcs);
			this.Connect(EhrRusLsbf6mftcsVCLibLinkBox);		
		}

		/// <summary>
		/// Looks up the reference book ID for the link entity's EhrRusP5SPKC6M8Q attribute, then
		/// lists only entries whose sipEhrRusRefBooks equals that ID, fetching just their display
		/// name.
		/// </summary>
		private void CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			var refBookId = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK", "EhrRusP5SPKC6M8Q");
			StandardListFormParameters listFormParams = new StandardListFormParameters();
			listFormParams.Entity = "EHR.EHR_RUS_P5SPKC6M8Q";
			listFormParams.FetchAttributes = new PathsCollection();
			listFormParams.FetchAttributes.Add(BaseObject.SSDisplayName);
			listFormParams.SaveListState = false;
			listFormParams.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.sipEhrRusRefBooks), new ConstOperand(refBookId));
			QueryResult qr = OpenListProcess.OpenListModalMultiSelect(listFormParams); // открыть список ЕХР_RUS_P5SPKC6M8Q.
			// Each chosen entry becomes its own new child, so picking three entries adds three
			// links; no check against links already present is made here.
			foreach (BaseObject bo in qr)
			{
				EHR.Entities.EHR_RUS_P5SPKC6M8Q ehrRusP5SPKC6M8Q = (EHR.Entities.EHR_RUS_P5SPKC6M8Q)bo;
				AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK cdaAddinfIndicnosunitP5SPKC6M8QLink = (AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK)CdaAddInfIndicNosUnit.CdaAddinfIndicnosunitP5SPKC6M8QLinks.AddNewChild();
				// Заполнить данные добавляемого дочернего объекта.
				cdaAddinfIndicnosunitP5SPKC6M8QLink.EhrRusP5SPKC6M8Q = ehrRusP5SPKC6M8Q;
			}
			// When nothing was chosen, the form is not marked dirty and the list is not refreshed.
			if (qr.Count > 0)
			{
				this.SetDirty();
				CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.RefreshData();
			}
		}

		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox AddInformationDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusLsbf6mftcsVCLibLinkBox;
		private System.Windows.Forms.Label AddInformationLabel;
		private System.Windows.Forms.Label CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel;
		private System.Windows.Forms.Label EhrRusLsbf6mftcsLabel;

		/// <summary>
		/// Designer components are freed only on explicit disposal, then the base form releases its
		/// own resources.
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
		/// Labels sit at fixed points, and the three data controls are anchored to stretch with the
		/// form width; the list's OnAdd is wired to the handler above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AddInformationLabel = new System.Windows.Forms.Label();
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel = new System.Windows.Forms.Label();
			this.EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
			this.AddInformationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRusLsbf6mftcsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AddInformationLabel
			// 
			this.AddInformationLabel.AutoSize = true;
			this.AddInformationLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddInformationLabel.Location = new System.Drawing.Point(12, 10);
			this.AddInformationLabel.Name = "AddInformationLabel";
			this.AddInformationLabel.Size = new System.Drawing.Size(227, 13);
			this.AddInformationLabel.TabIndex = 0;
			this.AddInformationLabel.Text = "Дополнительные сведения о заболевании:";
			// 
			// CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel
			// 
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.AutoSize = true;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.Location = new System.Drawing.Point(12, 55);
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.Name = "CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel";
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.Size = new System.Drawing.Size(145, 13);
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.TabIndex = 2;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel.Text = "TNM. Описание категорий:";
			// 
			// EhrRusLsbf6mftcsLabel
			// 
			this.EhrRusLsbf6mftcsLabel.AutoSize = true;
			this.EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(12, 222);
			this.EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
			this.EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(253, 13);
			this.EhrRusLsbf6mftcsLabel.TabIndex = 6;
			this.EhrRusLsbf6mftcsLabel.Text = "TNM. Стадирование злокачественных опухолей:";
			// 
			// AddInformationDbcTextBox
			// 
			this.AddInformationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AddInformationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AddInformationDbcTextBox.Location = new System.Drawing.Point(15, 29);
			this.AddInformationDbcTextBox.Name = "AddInformationDbcTextBox";
			this.AddInformationDbcTextBox.Size = new System.Drawing.Size(486, 20);
			this.AddInformationDbcTextBox.TabIndex = 1;
			// 
			// CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2
			// 
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.ForceReadOnly = false;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.FullRowSelect = true;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.GridLines = true;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.HideSelection = false;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.Location = new System.Drawing.Point(15, 77);
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.Name = "CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2";
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.SelectedObject = null;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.ShowItemToolTips = true;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.Size = new System.Drawing.Size(486, 131);
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.StyleType = null;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.TabIndex = 3;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2_OnAdd);
			// 
			// EhrRusLsbf6mftcsVCLibLinkBox
			// 
			this.EhrRusLsbf6mftcsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusLsbf6mftcsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusLsbf6mftcsVCLibLinkBox.EnteredText = "";
			this.EhrRusLsbf6mftcsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusLsbf6mftcsVCLibLinkBox.Location = new System.Drawing.Point(277, 222);
			this.EhrRusLsbf6mftcsVCLibLinkBox.Name = "EhrRusLsbf6mftcsVCLibLinkBox";
			this.EhrRusLsbf6mftcsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusLsbf6mftcsVCLibLinkBox.TabIndex = 7;
			// 
			// CdaAddInfIndicNosUnitForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.AddInformationLabel);
			this.Controls.Add(this.AddInformationDbcTextBox);
			this.Controls.Add(this.CdaAddinfIndicnosunitP5SPKC6M8QLinksLabel);
			this.Controls.Add(this.CdaAddinfIndicnosunitP5SPKC6M8QLinksDbcListView2);
			this.Controls.Add(this.EhrRusLsbf6mftcsLabel);
			this.Controls.Add(this.EhrRusLsbf6mftcsVCLibLinkBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(635, 640);
			this.Name = "CdaAddInfIndicNosUnitForm";
			this.Size = new System.Drawing.Size(517, 256);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
