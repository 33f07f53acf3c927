/*
 * Edits a CDA_RESLAB_ONKO_CHILD entity in a WinForms panel built on AKUZDataForm.
 * InitializeComponent creates labels, date, number and link boxes and three list views, and lays
 * them out in four group boxes. CustomInitControls then gives each editor a data path on the
 * entity and passes it to Connect. The typed property reads the same object the form holds at its
 * data path.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaReslabOnkoChildForm : AKUZDataForm
	{
		/// <summary>
		/// Explicit cast of DataObjectAtPath: a null object yields null, while an object of another
		/// type throws InvalidCastException.
		/// </summary>
		private CDA_RESLAB_ONKO_CHILD CdaReslabOnkoChild
		{
			get
			{
				return (CDA_RESLAB_ONKO_CHILD)DataObjectAtPath;
			}
		}
		
		public CdaReslabOnkoChildForm() : base()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Every control used here is created in InitializeComponent, so this must run after the
		/// constructor has built them. Each SetDataPath call comes before its Connect call.
		/// </summary>
		protected override void CustomInitControls()
		{
			StudiesGroupingDbcTextBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.siaStudiesGrouping);
			this.Connect(StudiesGroupingDbcTextBox);
			CardNoteLinkBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.sipCardNote);
			this.Connect(CardNoteLinkBox);
			EhrRus5p7qt9v2nbLinkBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.sipEhrRus5p7qt9v2nb);
			this.Connect(EhrRus5p7qt9v2nbLinkBox);
			PostLinkBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.sipPost);
			this.Connect(PostLinkBox);
			CollectionTimeVCLibDateBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.siaCollectionTime);
			this.Connect(CollectionTimeVCLibDateBox);
			// Both date boxes share siaCollectionTime. The first edits it in short date form, and
			// this one as HH:mm time with its button hidden, so changing the path means changing
			// both lines.
			CollectionTime1VcLibDateBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.siaCollectionTime);
			this.Connect(CollectionTime1VcLibDateBox);
			MedServicesCountAKUZNumBox.SetDataPath(CDA_RESLAB_ONKO_CHILD.siaMedServicesCount);
			this.Connect(MedServicesCountAKUZNumBox);
			CdaSampleInfoOnkodbcListView.SetDataPath(CDA_RESLAB_ONKO_CHILD.sicCdaSampleInfoOnkos);
			// Each list view gets one attribute path for its rows, matching its single
			// "Наименование" column. All three views follow the same SetDataPath, Attributes,
			// Connect order.
			CdaSampleInfoOnkodbcListView.Attributes = new PathsList { CDA_SAMPLE_INFO_ONKO.sipEhrRusNbpeonsbp4 };
			this.Connect(CdaSampleInfoOnkodbcListView);
			CdaLabParameterOnkovcLibListView.SetDataPath(CDA_RESLAB_ONKO_CHILD.sicCdaLabParameterOnkos);
			CdaLabParameterOnkovcLibListView.Attributes = new PathsList { CDA_LAB_PARAMETER_ONKO.sipEhrRusTtn3rj4bcg };
			this.Connect(CdaLabParameterOnkovcLibListView);
			CdaMedServiceOnkodbcListView.SetDataPath(CDA_RESLAB_ONKO_CHILD.sicCdaMedServiceOnkos);
			CdaMedServiceOnkodbcListView.Attributes = new PathsList { CDA_MED_SERVICE_ONKO.sipEhrRus5p7qt9v2nb };
			this.Connect(CdaMedServiceOnkodbcListView);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so the null check keeps
			// disposal from throwing. Child components are released only when disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.InstrumentalResearchDateTimeLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ServicesCountLabel = new System.Windows.Forms.Label();
			this.CdaDgnInstrResearchNorviNexsLabel = new System.Windows.Forms.Label();
			this.CollectionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MedServicesCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CollectionTime1VcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.StudiesGroupingDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CdaSampleInfoOnkodbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.CdaLabParameterOnkovcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.CdaMedServiceOnkodbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.CardNoteLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus5p7qt9v2nbLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(11, 10);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(226, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 0;
			this.EhrRusQbreemvdruLabel.Text = "Произвольная группировка исследований:";
			// 
			// InstrumentalResearchDateTimeLabel
			// 
			this.InstrumentalResearchDateTimeLabel.AutoSize = true;
			this.InstrumentalResearchDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.InstrumentalResearchDateTimeLabel.Location = new System.Drawing.Point(7, 19);
			this.InstrumentalResearchDateTimeLabel.Name = "InstrumentalResearchDateTimeLabel";
			this.InstrumentalResearchDateTimeLabel.Size = new System.Drawing.Size(97, 13);
			this.InstrumentalResearchDateTimeLabel.TabIndex = 0;
			this.InstrumentalResearchDateTimeLabel.Text = "Автор документа:";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionLabel.Location = new System.Drawing.Point(6, 20);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(134, 13);
			this.ConclusionLabel.TabIndex = 0;
			this.ConclusionLabel.Text = "Проведенная процедура:";
			// 
			// ServicesCountLabel
			// 
			this.ServicesCountLabel.AutoSize = true;
			this.ServicesCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServicesCountLabel.Location = new System.Drawing.Point(6, 19);
			this.ServicesCountLabel.Name = "ServicesCountLabel";
			this.ServicesCountLabel.Size = new System.Drawing.Size(169, 13);
			this.ServicesCountLabel.TabIndex = 0;
			this.ServicesCountLabel.Text = "Количество медицинских услуг:";
			// 
			// CdaDgnInstrResearchNorviNexsLabel
			// 
			this.CdaDgnInstrResearchNorviNexsLabel.AutoSize = true;
			this.CdaDgnInstrResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDgnInstrResearchNorviNexsLabel.Location = new System.Drawing.Point(6, 41);
			this.CdaDgnInstrResearchNorviNexsLabel.Name = "CdaDgnInstrResearchNorviNexsLabel";
			this.CdaDgnInstrResearchNorviNexsLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaDgnInstrResearchNorviNexsLabel.TabIndex = 2;
			this.CdaDgnInstrResearchNorviNexsLabel.Text = "Медицинская услуга:";
			// 
			// CollectionTimeVCLibDateBox
			// 
			this.CollectionTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CollectionTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CollectionTimeVCLibDateBox.Location = new System.Drawing.Point(9, 77);
			this.CollectionTimeVCLibDateBox.Name = "CollectionTimeVCLibDateBox";
			this.CollectionTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CollectionTimeVCLibDateBox.TabIndex = 3;
			// 
			// MedServicesCountAKUZNumBox
			// 
			this.MedServicesCountAKUZNumBox.Editing = false;
			this.MedServicesCountAKUZNumBox.Location = new System.Drawing.Point(181, 16);
			this.MedServicesCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MedServicesCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MedServicesCountAKUZNumBox.Name = "MedServicesCountAKUZNumBox";
			this.MedServicesCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.MedServicesCountAKUZNumBox.TabIndex = 1;
			// 
			// CollectionTime1VcLibDateBox
			// 
			this.CollectionTime1VcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CollectionTime1VcLibDateBox.ButtonVisible = false;
			this.CollectionTime1VcLibDateBox.DateTimeFormat = "HH:mm";
			this.CollectionTime1VcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.CollectionTime1VcLibDateBox.Location = new System.Drawing.Point(135, 77);
			this.CollectionTime1VcLibDateBox.Name = "CollectionTime1VcLibDateBox";
			this.CollectionTime1VcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.CollectionTime1VcLibDateBox.TabIndex = 4;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(10, 35);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(466, 20);
			this.PostLinkBox.TabIndex = 1;
			// 
			// StudiesGroupingDbcTextBox
			// 
			this.StudiesGroupingDbcTextBox.Location = new System.Drawing.Point(17, 26);
			this.StudiesGroupingDbcTextBox.Name = "StudiesGroupingDbcTextBox";
			this.StudiesGroupingDbcTextBox.Size = new System.Drawing.Size(466, 20);
			this.StudiesGroupingDbcTextBox.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(7, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(167, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Ссылка на исходный документ:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.CardNoteLinkBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.PostLinkBox);
			this.groupBox1.Controls.Add(this.InstrumentalResearchDateTimeLabel);
			this.groupBox1.Location = new System.Drawing.Point(7, 52);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(485, 110);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Общие сведения о лабораторном исследовании";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.EhrRus5p7qt9v2nbLinkBox);
			this.groupBox2.Controls.Add(this.CdaSampleInfoOnkodbcListView);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.ConclusionLabel);
			this.groupBox2.Controls.Add(this.CollectionTime1VcLibDateBox);
			this.groupBox2.Controls.Add(this.CollectionTimeVCLibDateBox);
			this.groupBox2.Location = new System.Drawing.Point(8, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(484, 194);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Материал исследования";
			// 
			// CdaSampleInfoOnkodbcListView
			// 
			this.CdaSampleInfoOnkodbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSampleInfoOnkodbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaSampleInfoOnkodbcListView.FullRowSelect = true;
			this.CdaSampleInfoOnkodbcListView.GridLines = true;
			this.CdaSampleInfoOnkodbcListView.HeaderImages = null;
			this.CdaSampleInfoOnkodbcListView.HideSelection = false;
			this.CdaSampleInfoOnkodbcListView.Location = new System.Drawing.Point(9, 116);
			this.CdaSampleInfoOnkodbcListView.MultiSelect = false;
			this.CdaSampleInfoOnkodbcListView.Name = "CdaSampleInfoOnkodbcListView";
			this.CdaSampleInfoOnkodbcListView.OwnerDraw = true;
			this.CdaSampleInfoOnkodbcListView.SelectedObject = null;
			this.CdaSampleInfoOnkodbcListView.ShowItemToolTips = true;
			this.CdaSampleInfoOnkodbcListView.Size = new System.Drawing.Size(466, 72);
			this.CdaSampleInfoOnkodbcListView.StyleType = null;
			this.CdaSampleInfoOnkodbcListView.TabIndex = 6;
			this.CdaSampleInfoOnkodbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSampleInfoOnkodbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSampleInfoOnkodbcListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 450;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(6, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(211, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Информация об образце исследования:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(6, 61);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(140, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Время забора материала:";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.CdaLabParameterOnkovcLibListView);
			this.groupBox3.Location = new System.Drawing.Point(7, 368);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(485, 115);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Лабораторный параметр";
			// 
			// CdaLabParameterOnkovcLibListView
			// 
			this.CdaLabParameterOnkovcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaLabParameterOnkovcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.CdaLabParameterOnkovcLibListView.FullRowSelect = true;
			this.CdaLabParameterOnkovcLibListView.GridLines = true;
			this.CdaLabParameterOnkovcLibListView.HeaderImages = null;
			this.CdaLabParameterOnkovcLibListView.HideSelection = false;
			this.CdaLabParameterOnkovcLibListView.Location = new System.Drawing.Point(10, 17);
			this.CdaLabParameterOnkovcLibListView.MultiSelect = false;
			this.CdaLabParameterOnkovcLibListView.Name = "CdaLabParameterOnkovcLibListView";
			this.CdaLabParameterOnkovcLibListView.OwnerDraw = true;
			this.CdaLabParameterOnkovcLibListView.SelectedObject = null;
			this.CdaLabParameterOnkovcLibListView.ShowItemToolTips = true;
			this.CdaLabParameterOnkovcLibListView.Size = new System.Drawing.Size(466, 90);
			this.CdaLabParameterOnkovcLibListView.StyleType = null;
			this.CdaLabParameterOnkovcLibListView.TabIndex = 0;
			this.CdaLabParameterOnkovcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaLabParameterOnkovcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaLabParameterOnkovcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 450;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.CdaMedServiceOnkodbcListView);
			this.groupBox4.Controls.Add(this.MedServicesCountAKUZNumBox);
			this.groupBox4.Controls.Add(this.CdaDgnInstrResearchNorviNexsLabel);
			this.groupBox4.Controls.Add(this.ServicesCountLabel);
			this.groupBox4.Location = new System.Drawing.Point(8, 489);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(484, 156);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Медицинские услуги";
			// 
			// CdaMedServiceOnkodbcListView
			// 
			this.CdaMedServiceOnkodbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaMedServiceOnkodbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.CdaMedServiceOnkodbcListView.FullRowSelect = true;
			this.CdaMedServiceOnkodbcListView.GridLines = true;
			this.CdaMedServiceOnkodbcListView.HeaderImages = null;
			this.CdaMedServiceOnkodbcListView.HideSelection = false;
			this.CdaMedServiceOnkodbcListView.Location = new System.Drawing.Point(6, 60);
			this.CdaMedServiceOnkodbcListView.MultiSelect = false;
			this.CdaMedServiceOnkodbcListView.Name = "CdaMedServiceOnkodbcListView";
			this.CdaMedServiceOnkodbcListView.OwnerDraw = true;
			this.CdaMedServiceOnkodbcListView.SelectedObject = null;
			this.CdaMedServiceOnkodbcListView.ShowItemToolTips = true;
			this.CdaMedServiceOnkodbcListView.Size = new System.Drawing.Size(466, 90);
			this.CdaMedServiceOnkodbcListView.StyleType = null;
			this.CdaMedServiceOnkodbcListView.TabIndex = 3;
			this.CdaMedServiceOnkodbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaMedServiceOnkodbcListView.View = System.Windows.Forms.View.Details;
			this.CdaMedServiceOnkodbcListView.ViewFilter = null;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 450;
			// 
			// CardNoteLinkBox
			// 
			this.CardNoteLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CardNoteLinkBox.EnteredText = "";
			this.CardNoteLinkBox.Location = new System.Drawing.Point(10, 76);
			this.CardNoteLinkBox.Name = "CardNoteLinkBox";
			this.CardNoteLinkBox.Size = new System.Drawing.Size(463, 20);
			this.CardNoteLinkBox.TabIndex = 3;
			// 
			// EhrRus5p7qt9v2nbLinkBox
			// 
			this.EhrRus5p7qt9v2nbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5p7qt9v2nbLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbLinkBox.Location = new System.Drawing.Point(9, 38);
			this.EhrRus5p7qt9v2nbLinkBox.Name = "EhrRus5p7qt9v2nbLinkBox";
			this.EhrRus5p7qt9v2nbLinkBox.Size = new System.Drawing.Size(463, 20);
			this.EhrRus5p7qt9v2nbLinkBox.TabIndex = 1;
			// 
			// CdaReslabOnkoChildForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.StudiesGroupingDbcTextBox);
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1000, 1000);
			this.Name = "CdaReslabOnkoChildForm";
			this.Size = new System.Drawing.Size(503, 656);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox CollectionTimeVCLibDateBox;
		/// <summary>
		/// The designer limits this box to the range 0 through 100 and sets Editing to false.
		/// </summary>
		private PriteTra.UI.AKUZNumBox MedServicesCountAKUZNumBox;
		private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
		private System.Windows.Forms.Label InstrumentalResearchDateTimeLabel;
		private System.Windows.Forms.Label ConclusionLabel;
		private System.Windows.Forms.Label ServicesCountLabel;
		private System.Windows.Forms.Label CdaDgnInstrResearchNorviNexsLabel;
		private PriteTra.UI.VCLibDateBox CollectionTime1VcLibDateBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.DbcTextBox StudiesGroupingDbcTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// The three list views are protected, unlike the other controls, so derived forms can
		/// reach them.
		/// </summary>
		protected PriteTra.UI.VCLibListView CdaSampleInfoOnkodbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		protected PriteTra.UI.VCLibListView CdaLabParameterOnkovcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		protected PriteTra.UI.VCLibListView CdaMedServiceOnkodbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.VCLibLinkBox CardNoteLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbLinkBox;
	}
}
