using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;
using EHR.Entities;
using System.ComponentModel.Design;

namespace AKUZ.Client
{
	public class CdaSectionSocanamRenmezoForm : AKUZDataForm
	{
		#region Components
		
		private IContainer components;
		
		private VCLibLinkBox busynessLinkBox;
		
		private Label EhrRusPrk438Label;
		
		private VCLibLinkBox EhrRusPrk438VCLibLinkBox;
		
		private Label CdaBadHabbitsLabel;
		
		private DbcDataGridView CdaBadHabbitsDbcListView2;
		
		private Label CdaBusynisesssLabel;
		
		private Label CdaHarmfulSocialFactorsLabel;
		
		private DbcDataGridView CdaHarmfulSocialFactorsDbcListView2;
		
		private Label CdaPreferentialCategorysLabel;
		
		private DbcDataGridView CdaPreferentialCategorysDbcListView2;
		
		#endregion
		
		#region Methods
		
		private CDA_SECTION_SOCANAM CdaSectionSocanam
		{
			get
			{
				return (CDA_SECTION_SOCANAM)DataObjectAtPath;
			}
		}
		
		private bool firstRefresh = true;
		
		public CdaSectionSocanamRenmezoForm():
			base()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			PathsCollection attributes;
			
			#region EhrRusPrk438VCLibLinkBox
			
			attributes = new PathsCollection();
			
			attributes.Add(EHR_RUS_PRK438.siaIdEHR);
			attributes.Add(EHR_RUS_PRK438.siaNameEHR);
			
			EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusPrk438);
			EhrRusPrk438VCLibLinkBox.FetchAttributes = attributes;
			Connect(EhrRusPrk438VCLibLinkBox);
			
			#endregion
			
			#region CdaBadHabbitsDbcListView2
			
			CdaBadHabbitsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaBadHabbits));
			
			CdaBadHabbitsDbcListView2.Columns.Add(
				new DbcDataGridViewColumn(
					new Path(new ILexem[] { CDA_BAD_HABBIT.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR }), 
					new Path(CDA_BAD_HABBIT.sipEhrRusHbt180),
					typeof(VCLibLinkBox))
						{
							HeaderText = "Наименование",
							Width = 100
						});
			
			Connect(CdaBadHabbitsDbcListView2);
			
			#endregion
			
			#region busynessLinkBox
			
			attributes = new PathsCollection();
			
			busynessLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusH6K2RK7817);
			
			attributes.Add(EHR_RUS_H6K2RK7817.siaIdEHR);
			attributes.Add(EHR_RUS_H6K2RK7817.siaNameEHR);
			
			busynessLinkBox.FetchAttributes = attributes;
			
			Connect(busynessLinkBox);
			
			#endregion
			
			#region CdaHarmfulSocialFactorsDbcListView2
			
			CdaHarmfulSocialFactorsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaHarmfulSocialFactors));
			
			CdaHarmfulSocialFactorsDbcListView2.Columns.Add(
				new DbcDataGridViewColumn(
					new Path(new ILexem[] { CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358, EHR_RUS_DNG358.siaNameEHR }), 
					new Path(CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358),
					typeof(VCLibLinkBox))
						{
							HeaderText = "Наименование",
							Width = 100
						});
			
			Connect(CdaHarmfulSocialFactorsDbcListView2);
			
			#endregion
			
			#region CdaPreferentialCategorysDbcListView2
			
			CdaPreferentialCategorysDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaPreferentialCategorys));
			
			CdaPreferentialCategorysDbcListView2.Columns.Add(
				 new DbcDataGridViewColumn(
					 new Path(CDA_PREFERENTIAL_CATEGORY.siaDateBegin),
					 typeof(VCLibDateBox))
				 {
						HeaderText = "Дата начала",
						Width = 120
				 });
			
			CdaPreferentialCategorysDbcListView2.Columns.Add(
				 new DbcDataGridViewColumn(
					 new Path(CDA_PREFERENTIAL_CATEGORY.siaDateEnd),
					 typeof(VCLibDateBox))
				 {
						HeaderText = "Дата окончания",
						Width = 120
				 });
			
			CdaPreferentialCategorysDbcListView2.Columns.Add(
				 new DbcDataGridViewColumn(
					 new Path(new ILexem[] { CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu, EHR_RUS_QJKK2UVPCU.siaNameEHR }), 
					 new Path(CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu),
					 typeof(VCLibLinkBox))
						{
							HeaderText = "Наименование",
							Width = 100
						});
			
			Connect(CdaPreferentialCategorysDbcListView2);
			
			#endregion
		}
		
		public override void RefreshData()
		{
			if (firstRefresh)
			{
				ValidationContext = new CdaConsultationProtocolRenmezoContext();
				
				firstRefresh = false;
			}
			
			base.RefreshData();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusPrk438Label = new System.Windows.Forms.Label();
			CdaBadHabbitsLabel = new System.Windows.Forms.Label();
			CdaBadHabbitsDbcListView2 = new PriteTra.UI.DbcDataGridView();
			busynessLinkBox = new PriteTra.UI.VCLibLinkBox();
			CdaBusynisesssLabel = new System.Windows.Forms.Label();
			CdaHarmfulSocialFactorsLabel = new System.Windows.Forms.Label();
			CdaHarmfulSocialFactorsDbcListView2 = new PriteTra.UI.DbcDataGridView();
			CdaPreferentialCategorysLabel = new System.Windows.Forms.Label();
			CdaPreferentialCategorysDbcListView2 = new PriteTra.UI.DbcDataGridView();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CdaBadHabbitsDbcListView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CdaHarmfulSocialFactorsDbcListView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CdaPreferentialCategorysDbcListView2).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusPrk438VCLibLinkBox
			// 
			this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(219, 3);
			this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
			this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusPrk438VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusPrk438Label
			// 
			this.EhrRusPrk438Label.AutoSize = true;
			this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPrk438Label.Location = new System.Drawing.Point(3, 3);
			this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
			this.EhrRusPrk438Label.Size = new System.Drawing.Size(180, 13);
			this.EhrRusPrk438Label.TabIndex = 31;
			this.EhrRusPrk438Label.Text = "Признак жителя города или села:";
			// 
			// CdaBadHabbitsLabel
			// 
			this.CdaBadHabbitsLabel.AutoSize = true;
			this.CdaBadHabbitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBadHabbitsLabel.Location = new System.Drawing.Point(5, 159);
			this.CdaBadHabbitsLabel.Name = "CdaBadHabbitsLabel";
			this.CdaBadHabbitsLabel.Size = new System.Drawing.Size(175, 13);
			this.CdaBadHabbitsLabel.TabIndex = 33;
			this.CdaBadHabbitsLabel.Text = "Кодирование вредных привычек:";
			// 
			// CdaBadHabbitsDbcListView2
			// 
			this.CdaBadHabbitsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right));
			this.CdaBadHabbitsDbcListView2.Context = null;
			this.CdaBadHabbitsDbcListView2.DataObject = null;
			this.CdaBadHabbitsDbcListView2.ForceEditable = false;
			this.CdaBadHabbitsDbcListView2.ForceReadOnly = false;
			this.CdaBadHabbitsDbcListView2.Location = new System.Drawing.Point(219, 159);
			this.CdaBadHabbitsDbcListView2.MultiSelect = false;
			this.CdaBadHabbitsDbcListView2.Name = "CdaBadHabbitsDbcListView2";
			this.CdaBadHabbitsDbcListView2.ParentControl = null;
			this.CdaBadHabbitsDbcListView2.Size = new System.Drawing.Size(364, 120);
			this.CdaBadHabbitsDbcListView2.StyleType = null;
			this.CdaBadHabbitsDbcListView2.TabIndex = 3;
			// 
			// busynessLinkBox
			// 
			this.busynessLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.busynessLinkBox.EnteredText = "";
			this.busynessLinkBox.Location = new System.Drawing.Point(219, 29);
			this.busynessLinkBox.Name = "busynessLinkBox";
			this.busynessLinkBox.Size = new System.Drawing.Size(224, 20);
			this.busynessLinkBox.TabIndex = 1;
			// 
			// CdaBusynisesssLabel
			// 
			this.CdaBusynisesssLabel.AutoSize = true;
			this.CdaBusynisesssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBusynisesssLabel.Location = new System.Drawing.Point(3, 29);
			this.CdaBusynisesssLabel.Name = "CdaBusynisesssLabel";
			this.CdaBusynisesssLabel.Size = new System.Drawing.Size(132, 13);
			this.CdaBusynisesssLabel.TabIndex = 35;
			this.CdaBusynisesssLabel.Text = "Кодирование занятости:";
			// 
			// CdaHarmfulSocialFactorsLabel
			// 
			this.CdaHarmfulSocialFactorsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaHarmfulSocialFactorsLabel.Location = new System.Drawing.Point(3, 55);
			this.CdaHarmfulSocialFactorsLabel.Name = "CdaHarmfulSocialFactorsLabel";
			this.CdaHarmfulSocialFactorsLabel.Size = new System.Drawing.Size(214, 37);
			this.CdaHarmfulSocialFactorsLabel.TabIndex = 36;
			this.CdaHarmfulSocialFactorsLabel.Text = "Кодирование потенциально-опасных для здоровья социальных факторов:";
			// 
			// CdaHarmfulSocialFactorsDbcListView2
			// 
			this.CdaHarmfulSocialFactorsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right));
			this.CdaHarmfulSocialFactorsDbcListView2.Context = null;
			this.CdaHarmfulSocialFactorsDbcListView2.DataObject = null;
			this.CdaHarmfulSocialFactorsDbcListView2.ForceEditable = false;
			this.CdaHarmfulSocialFactorsDbcListView2.ForceReadOnly = false;
			this.CdaHarmfulSocialFactorsDbcListView2.Location = new System.Drawing.Point(219, 55);
			this.CdaHarmfulSocialFactorsDbcListView2.MultiSelect = false;
			this.CdaHarmfulSocialFactorsDbcListView2.Name = "CdaHarmfulSocialFactorsDbcListView2";
			this.CdaHarmfulSocialFactorsDbcListView2.ParentControl = null;
			this.CdaHarmfulSocialFactorsDbcListView2.Size = new System.Drawing.Size(362, 98);
			this.CdaHarmfulSocialFactorsDbcListView2.StyleType = null;
			this.CdaHarmfulSocialFactorsDbcListView2.TabIndex = 2;
			// 
			// CdaPreferentialCategorysLabel
			// 
			this.CdaPreferentialCategorysLabel.AutoSize = true;
			this.CdaPreferentialCategorysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPreferentialCategorysLabel.Location = new System.Drawing.Point(5, 285);
			this.CdaPreferentialCategorysLabel.Name = "CdaPreferentialCategorysLabel";
			this.CdaPreferentialCategorysLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaPreferentialCategorysLabel.TabIndex = 40;
			this.CdaPreferentialCategorysLabel.Text = "Льготные категории:";
			// 
			// CdaPreferentialCategorysDbcListView2
			// 
			this.CdaPreferentialCategorysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right));
			this.CdaPreferentialCategorysDbcListView2.Context = null;
			this.CdaPreferentialCategorysDbcListView2.DataObject = null;
			this.CdaPreferentialCategorysDbcListView2.ForceEditable = false;
			this.CdaPreferentialCategorysDbcListView2.ForceReadOnly = false;
			this.CdaPreferentialCategorysDbcListView2.Location = new System.Drawing.Point(219, 285);
			this.CdaPreferentialCategorysDbcListView2.MultiSelect = false;
			this.CdaPreferentialCategorysDbcListView2.Name = "CdaPreferentialCategorysDbcListView2";
			this.CdaPreferentialCategorysDbcListView2.ParentControl = null;
			this.CdaPreferentialCategorysDbcListView2.Size = new System.Drawing.Size(364, 120);
			this.CdaPreferentialCategorysDbcListView2.StyleType = null;
			this.CdaPreferentialCategorysDbcListView2.TabIndex = 4;
			// 
			// CdaSectionSocanamRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.busynessLinkBox);
			this.Controls.Add(this.EhrRusPrk438Label);
			this.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
			this.Controls.Add(this.CdaBadHabbitsLabel);
			this.Controls.Add(this.CdaBadHabbitsDbcListView2);
			this.Controls.Add(this.CdaBusynisesssLabel);
			this.Controls.Add(this.CdaHarmfulSocialFactorsLabel);
			this.Controls.Add(this.CdaHarmfulSocialFactorsDbcListView2);
			this.Controls.Add(this.CdaPreferentialCategorysLabel);
			this.Controls.Add(this.CdaPreferentialCategorysDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(586, 411);
			this.MinimumSize = new System.Drawing.Size(586, 411);
			this.Name = "CdaSectionSocanamRenmezoForm";
			this.Size = new System.Drawing.Size(586, 411);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CdaBadHabbitsDbcListView2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CdaHarmfulSocialFactorsDbcListView2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CdaPreferentialCategorysDbcListView2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
