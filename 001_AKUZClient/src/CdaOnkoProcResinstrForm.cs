/*
 * A WinForms editor panel, built on AKUZDataForm, for one CDA_ONKO_PROC_RESINSTR object.
 * InitializeComponent only creates the labels, link boxes, date box, text boxes and two list views
 * and lays them out. CustomInitControls separately binds each editor to an attribute, link or
 * collection path of that entity and hands it to Connect. The bound object comes from
 * DataObjectAtPath through the CdaOnkoProcResinstr property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{		
	public class CdaOnkoProcResinstrForm : AKUZDataForm
	{	
		#region Visual controls
		private IContainer components;
		private VCLibLinkBox EhrRusGkp10elulkVCLibLinkBox;
		private ColumnHeader FIOColumnHeader;
		private Label EhrRusGkp10elulkLabel;
		private VCLibDateBox ResearchDateTimeVCLibDateBox;
		private Label ResearchDateTimeLabel;
		private VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
		private Label EhrRusUunfhrvblkLabel;
		private DbcTextBox ResultsDescriptionDbcTextBox;
		private DbcTextBox ResearchDocumentLinkDbcTextBox;
		private DbcListView2 CdaOnkoResinstrServiceLinksDbcListView2;
		private ColumnHeader SpecialityColumnHeader;
		private Label ResultsDescriptionLabel;
		private Label ResearchDocumentLinkLabel;
		private Label CdaOnkoResinstrServiceLinksLabel;
		private Label CdaOnkoResinstrPostLinksLabel;
		private VCLibListView CdaOnkoResinstrPostLinksVCLibListView;
		#endregion

		#region Properties

		/// <summary>
		/// Explicit cast of DataObjectAtPath: a null passes through as null, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		AKUZ.Entities.CDA_ONKO_PROC_RESINSTR CdaOnkoProcResinstr
		{
			get { return (AKUZ.Entities.CDA_ONKO_PROC_RESINSTR)this.DataObjectAtPath; }
		}

		#endregion

		#region Constructors And Destructors
		public CdaOnkoProcResinstrForm()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Methods

		/// <summary>
		/// For every editor the data path is assigned before the control is passed to Connect, so
		/// each control carries its binding when it is registered.
		/// </summary>
		protected override void CustomInitControls()
		{                        
			this.EhrRusGkp10elulkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.sipEhrRusGkp10elulk);            
			this.Connect(this.EhrRusGkp10elulkVCLibLinkBox);            
            
			this.ResearchDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.siaResearchDateTime);            
			this.Connect(this.ResearchDateTimeVCLibDateBox);            
            
			this.EhrRusUunfhrvblkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.sipEhrRusUunfhrvblk);            
			this.Connect(this.EhrRusUunfhrvblkVCLibLinkBox);            
            
			this.ResultsDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.siaResultsDescription);            
			this.Connect(this.ResultsDescriptionDbcTextBox);            
            
			this.ResearchDocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.siaResearchDocumentLink);            
			this.Connect(this.ResearchDocumentLinkDbcTextBox);            
            
			// Collection members are wrapped in a Path, while the single-value members above are
			// passed to SetDataPath directly.
			this.CdaOnkoResinstrServiceLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.sicCdaOnkoResinstrServiceLinks));            
			this.Connect(this.CdaOnkoResinstrServiceLinksDbcListView2);
            
			this.CdaOnkoResinstrPostLinksVCLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.sicCdaOnkoResinstrPostLinks));
			// Each row shows two paths that both start at the post link. The first goes through
			// the worker to FIO and the second to a post attribute. Their order matches the FIO
			// and position columns added in InitializeComponent, so the two must change together.
			this.CdaOnkoResinstrPostLinksVCLibListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path[] { new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { 
						AKUZ.Entities.CDA_ONKO_RESINSTR_POST_LINK.sipPost, 
						AKUZ.Entities.POST.sipWorker, 
						AKUZ.Entities.WORKER.siaFIO
			}), new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { 
						AKUZ.Entities.CDA_ONKO_RESINSTR_POST_LINK.sipPost, 
						AKUZ.Entities.POST.sipEhrRus7pjsam6gjm}) });
			// ParentPath is the same first step that both attribute paths begin with.
			this.CdaOnkoResinstrPostLinksVCLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_RESINSTR_POST_LINK.sipPost);
			this.Connect(this.CdaOnkoResinstrPostLinksVCLibListView);
		}
		#endregion

		#region Visual code
		/// <summary>
		/// The components container is disposed only when disposing is true; the base Dispose runs
		/// in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{		
			if ( disposing && components != null )
			{
				components.Dispose();			
			}
			
			base.Dispose( disposing );
		}

		/// <summary>
		/// Minimum and maximum size are both 536x381, so the panel keeps a fixed size. Layout is
		/// suspended while controls are added, and errorProvider initialization is bracketed by
		/// BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{this.components = new System.ComponentModel.Container();
this.EhrRusGkp10elulkLabel = new System.Windows.Forms.Label();
this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
this.EhrRusUunfhrvblkLabel = new System.Windows.Forms.Label();
this.ResultsDescriptionLabel = new System.Windows.Forms.Label();
this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
this.CdaOnkoResinstrServiceLinksLabel = new System.Windows.Forms.Label();
this.CdaOnkoResinstrPostLinksLabel = new System.Windows.Forms.Label();
this.EhrRusGkp10elulkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
this.EhrRusUunfhrvblkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.ResultsDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
this.CdaOnkoResinstrServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
this.CdaOnkoResinstrPostLinksVCLibListView = new PriteTra.UI.VCLibListView();
this.FIOColumnHeader = new System.Windows.Forms.ColumnHeader();
this.SpecialityColumnHeader = new System.Windows.Forms.ColumnHeader();
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
this.SuspendLayout();
// 
// EhrRusGkp10elulkLabel
// 
this.EhrRusGkp10elulkLabel.AutoSize = true;
this.EhrRusGkp10elulkLabel.Location = new System.Drawing.Point(3, 6);
this.EhrRusGkp10elulkLabel.Name = "EhrRusGkp10elulkLabel";
this.EhrRusGkp10elulkLabel.Size = new System.Drawing.Size(217, 13);
this.EhrRusGkp10elulkLabel.TabIndex = 0;
this.EhrRusGkp10elulkLabel.Text = "Метод инструментального исследования";
// 
// ResearchDateTimeLabel
// 
this.ResearchDateTimeLabel.AutoSize = true;
this.ResearchDateTimeLabel.Location = new System.Drawing.Point(3, 31);
this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
this.ResearchDateTimeLabel.Size = new System.Drawing.Size(277, 13);
this.ResearchDateTimeLabel.TabIndex = 2;
this.ResearchDateTimeLabel.Text = "Время выполения инструментального исследования";
// 
// EhrRusUunfhrvblkLabel
// 
this.EhrRusUunfhrvblkLabel.AutoSize = true;
this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point(3, 56);
this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size(61, 13);
this.EhrRusUunfhrvblkLabel.TabIndex = 4;
this.EhrRusUunfhrvblkLabel.Text = "Приоритет";
// 
// ResultsDescriptionLabel
// 
this.ResultsDescriptionLabel.AutoSize = true;
this.ResultsDescriptionLabel.Location = new System.Drawing.Point(3, 108);
this.ResultsDescriptionLabel.Name = "ResultsDescriptionLabel";
this.ResultsDescriptionLabel.Size = new System.Drawing.Size(222, 13);
this.ResultsDescriptionLabel.TabIndex = 8;
this.ResultsDescriptionLabel.Text = "Описание результатов и/или заключения:";
// 
// ResearchDocumentLinkLabel
// 
this.ResearchDocumentLinkLabel.AutoSize = true;
this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(3, 82);
this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(274, 13);
this.ResearchDocumentLinkLabel.TabIndex = 6;
this.ResearchDocumentLinkLabel.Text = "Идентификатор исходного документа-исследования";
// 
// CdaOnkoResinstrServiceLinksLabel
// 
this.CdaOnkoResinstrServiceLinksLabel.AutoSize = true;
this.CdaOnkoResinstrServiceLinksLabel.Location = new System.Drawing.Point(3, 183);
this.CdaOnkoResinstrServiceLinksLabel.Name = "CdaOnkoResinstrServiceLinksLabel";
this.CdaOnkoResinstrServiceLinksLabel.Size = new System.Drawing.Size(184, 13);
this.CdaOnkoResinstrServiceLinksLabel.TabIndex = 10;
this.CdaOnkoResinstrServiceLinksLabel.Text = "Кодирование медицинской услуги:";
// 
// CdaOnkoResinstrPostLinksLabel
// 
this.CdaOnkoResinstrPostLinksLabel.AutoSize = true;
this.CdaOnkoResinstrPostLinksLabel.Location = new System.Drawing.Point(3, 282);
this.CdaOnkoResinstrPostLinksLabel.Name = "CdaOnkoResinstrPostLinksLabel";
this.CdaOnkoResinstrPostLinksLabel.Size = new System.Drawing.Size(296, 13);
this.CdaOnkoResinstrPostLinksLabel.TabIndex = 12;
this.CdaOnkoResinstrPostLinksLabel.Text = "Связка инстументального исследования и исполнителя:";
// 
// EhrRusGkp10elulkVCLibLinkBox
// 
this.EhrRusGkp10elulkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.EhrRusGkp10elulkVCLibLinkBox.EnteredText = "";
this.EhrRusGkp10elulkVCLibLinkBox.Location = new System.Drawing.Point(309, 3);
this.EhrRusGkp10elulkVCLibLinkBox.Name = "EhrRusGkp10elulkVCLibLinkBox";
this.EhrRusGkp10elulkVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
this.EhrRusGkp10elulkVCLibLinkBox.TabIndex = 1;
// 
// ResearchDateTimeVCLibDateBox
// 
this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(309, 28);
this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
this.ResearchDateTimeVCLibDateBox.TabIndex = 3;
// 
// EhrRusUunfhrvblkVCLibLinkBox
// 
this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point(309, 53);
this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 5;
// 
// ResultsDescriptionDbcTextBox
// 
this.ResultsDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 124);
this.ResultsDescriptionDbcTextBox.Multiline = true;
this.ResultsDescriptionDbcTextBox.Name = "ResultsDescriptionDbcTextBox";
this.ResultsDescriptionDbcTextBox.Size = new System.Drawing.Size(530, 56);
this.ResultsDescriptionDbcTextBox.TabIndex = 9;
// 
// ResearchDocumentLinkDbcTextBox
// 
this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(309, 79);
this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
this.ResearchDocumentLinkDbcTextBox.TabIndex = 7;
// 
// CdaOnkoResinstrServiceLinksDbcListView2
// 
this.CdaOnkoResinstrServiceLinksDbcListView2.ForceReadOnly = false;
this.CdaOnkoResinstrServiceLinksDbcListView2.FullRowSelect = true;
this.CdaOnkoResinstrServiceLinksDbcListView2.GridLines = true;
this.CdaOnkoResinstrServiceLinksDbcListView2.HideSelection = false;
this.CdaOnkoResinstrServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 199);
this.CdaOnkoResinstrServiceLinksDbcListView2.Name = "CdaOnkoResinstrServiceLinksDbcListView2";
this.CdaOnkoResinstrServiceLinksDbcListView2.SelectedObject = null;
this.CdaOnkoResinstrServiceLinksDbcListView2.ShowItemToolTips = true;
this.CdaOnkoResinstrServiceLinksDbcListView2.Size = new System.Drawing.Size(530, 80);
this.CdaOnkoResinstrServiceLinksDbcListView2.StyleType = null;
this.CdaOnkoResinstrServiceLinksDbcListView2.TabIndex = 11;
this.CdaOnkoResinstrServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
this.CdaOnkoResinstrServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
// 
// CdaOnkoResinstrPostLinksVCLibListView
// 
this.CdaOnkoResinstrPostLinksVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.FIOColumnHeader,
this.SpecialityColumnHeader});
this.CdaOnkoResinstrPostLinksVCLibListView.FullRowSelect = true;
this.CdaOnkoResinstrPostLinksVCLibListView.GridLines = true;
this.CdaOnkoResinstrPostLinksVCLibListView.HideSelection = false;
this.CdaOnkoResinstrPostLinksVCLibListView.Location = new System.Drawing.Point(3, 298);
this.CdaOnkoResinstrPostLinksVCLibListView.MultiSelect = false;
this.CdaOnkoResinstrPostLinksVCLibListView.Name = "CdaOnkoResinstrPostLinksVCLibListView";
this.CdaOnkoResinstrPostLinksVCLibListView.SelectedObject = null;
this.CdaOnkoResinstrPostLinksVCLibListView.ShowItemToolTips = true;
this.CdaOnkoResinstrPostLinksVCLibListView.Size = new System.Drawing.Size(530, 80);
this.CdaOnkoResinstrPostLinksVCLibListView.StyleType = null;
this.CdaOnkoResinstrPostLinksVCLibListView.TabIndex = 13;
this.CdaOnkoResinstrPostLinksVCLibListView.UseCompatibleStateImageBehavior = false;
this.CdaOnkoResinstrPostLinksVCLibListView.View = System.Windows.Forms.View.Details;
this.CdaOnkoResinstrPostLinksVCLibListView.ViewFilter = null;
// 
// FIOColumnHeader
// 
this.FIOColumnHeader.Text = "ФИО";
this.FIOColumnHeader.Width = 300;
// 
// SpecialityColumnHeader
// 
this.SpecialityColumnHeader.Text = "Должность";
this.SpecialityColumnHeader.Width = 150;
// 
// CdaOnkoProcResinstrForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.Transparent;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.Controls.Add(this.CdaOnkoResinstrPostLinksVCLibListView);
this.Controls.Add(this.ResultsDescriptionDbcTextBox);
this.Controls.Add(this.CdaOnkoResinstrServiceLinksDbcListView2);
this.Controls.Add(this.EhrRusGkp10elulkLabel);
this.Controls.Add(this.EhrRusGkp10elulkVCLibLinkBox);
this.Controls.Add(this.ResearchDateTimeLabel);
this.Controls.Add(this.ResearchDateTimeVCLibDateBox);
this.Controls.Add(this.EhrRusUunfhrvblkLabel);
this.Controls.Add(this.EhrRusUunfhrvblkVCLibLinkBox);
this.Controls.Add(this.ResultsDescriptionLabel);
this.Controls.Add(this.ResearchDocumentLinkLabel);
this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
this.Controls.Add(this.CdaOnkoResinstrServiceLinksLabel);
this.Controls.Add(this.CdaOnkoResinstrPostLinksLabel);
this.FetchMode = PriteTra.UI.FetchMode.None;
this.MaximumSize = new System.Drawing.Size(536, 381);
this.MinimumSize = new System.Drawing.Size(536, 381);
this.Name = "CdaOnkoProcResinstrForm";
this.Size = new System.Drawing.Size(536, 381);
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();
}
		#endregion
	}
}
