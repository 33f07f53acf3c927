/*
 * Binds a data-entry form to an EXAMINATION_COMISSION object. The designer method creates and lays
 * out the labels and bound controls; CustomInitControls, an override of a base-form hook, then
 * gives each control a data path into the entity and passes it to Connect. Text, date and link
 * boxes each take a single step, while the list view takes a path to the sicComissionLinkPosts
 * collection plus a list of paths for its rows. Dispose releases the designer container before the
 * base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using PriteTra;

namespace AKUZ.Client
{
	public class ExaminationComissionForm : AKUZDataForm
	{
		#region Designer Generated

		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox ExaminationTypeVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private PriteTra.UI.VCLibListView ComissionLinkPostsDbcListView2;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label DescriptionLabel;
		private System.Windows.Forms.Label ExaminationTypeLabel;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private System.Windows.Forms.Label ComissionLinkPostsLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.PostLinkBox HeaderpostLinkBox;
		private System.Windows.Forms.Label label1;

		#endregion

		#region Data
		
		private EXAMINATION_COMISSION ExaminationComission
		{
			get { return (EXAMINATION_COMISSION)this.DataObjectAtPath; }
		}

		#endregion
		
		#region Con-/Destructors
		
		public ExaminationComissionForm()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Data & Control

		protected override void CustomInitControls()
		{
			
			// Each control gets its data path before it is passed to Connect; the static entity
			// members are cast to a single Step.
			NameDbcTextBox.SetDataPath( (Step)EXAMINATION_COMISSION.siaName );
			Connect( NameDbcTextBox );			

			DescriptionDbcTextBox.SetDataPath( (Step)EXAMINATION_COMISSION.siaDescription );
			Connect( DescriptionDbcTextBox );	
							
			ExaminationTypeVCLibLinkBox.SetDataPath( (Step)EXAMINATION_COMISSION.sipExaminationType );
			Connect( ExaminationTypeVCLibLinkBox );	
			
			BeginDateVCLibDateBox.SetDataPath( (Step)AKUZ.Entities.EXAMINATION_COMISSION.siaBeginDate );
			Connect( BeginDateVCLibDateBox );	

			EndDateVCLibDateBox.SetDataPath( (Step)AKUZ.Entities.EXAMINATION_COMISSION.siaEndDate );
			Connect( EndDateVCLibDateBox );	
			
			HeaderpostLinkBox.SetDataPath( (Step)EXAMINATION_COMISSION.sipHeaderPost );
			Connect( HeaderpostLinkBox );		
			
			// The list view takes a full Path rather than a Step, built here from the one
			// collection step.
			ComissionLinkPostsDbcListView2.SetDataPath( new PriteTra.Expression.Path(
				(Step)AKUZ.Entities.EXAMINATION_COMISSION.sicComissionLinkPosts ) );
			PriteTra.Expression.PathsList attributes = new PriteTra.Expression.PathsList();
			// Each attribute path has two lexems: a link on the collection item, then
			// SSDisplayName of the linked object. The two paths are added in the same order as the
			// list view's two column headers.
			attributes.Add( new PriteTra.Expression.Path( new ILexem[]{
					AKUZ.Entities.COMISSION_LINK_POST.sipSpeciality, 
					PriteTra.Common.BaseObject.SSDisplayName } ) );
			attributes.Add( new PriteTra.Expression.Path( new ILexem[]{					
					AKUZ.Entities.COMISSION_LINK_POST.sipResource, 
					PriteTra.Common.BaseObject.SSDisplayName } ) );
			ComissionLinkPostsDbcListView2.Attributes = attributes;
			Connect( ComissionLinkPostsDbcListView2 );			
					
		}
				
		#endregion
		
		#region Dispose
	
		protected override void Dispose( bool disposing )
		{
			// The null check lets Dispose run while components still holds the null its
			// initialiser gives it; base.Dispose runs whether or not disposing is true.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion
		
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExaminationComissionForm));
			NameLabel = new System.Windows.Forms.Label();
			DescriptionLabel = new System.Windows.Forms.Label();
			ExaminationTypeLabel = new System.Windows.Forms.Label();
			BeginDateLabel = new System.Windows.Forms.Label();
			EndDateLabel = new System.Windows.Forms.Label();
			ComissionLinkPostsLabel = new System.Windows.Forms.Label();
			NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			ExaminationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ComissionLinkPostsDbcListView2 = new PriteTra.UI.VCLibListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			HeaderpostLinkBox = new PriteTra.UI.PostLinkBox();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// NameLabel
			// 
			NameLabel.AutoSize = true;
			NameLabel.Location = new System.Drawing.Point(12, 10);
			NameLabel.Name = "NameLabel";
			NameLabel.Size = new System.Drawing.Size(139, 13);
			NameLabel.TabIndex = 0;
			NameLabel.Text = "Наименование комиссии:";
			// 
			// DescriptionLabel
			// 
			DescriptionLabel.AutoSize = true;
			DescriptionLabel.Location = new System.Drawing.Point(12, 35);
			DescriptionLabel.Name = "DescriptionLabel";
			DescriptionLabel.Size = new System.Drawing.Size(113, 13);
			DescriptionLabel.TabIndex = 2;
			DescriptionLabel.Text = "Описание комиссии:";
			// 
			// ExaminationTypeLabel
			// 
			ExaminationTypeLabel.AutoSize = true;
			ExaminationTypeLabel.Location = new System.Drawing.Point(12, 113);
			ExaminationTypeLabel.Name = "ExaminationTypeLabel";
			ExaminationTypeLabel.Size = new System.Drawing.Size(151, 13);
			ExaminationTypeLabel.TabIndex = 4;
			ExaminationTypeLabel.Text = "Тип медицинского осмотра:";
			// 
			// BeginDateLabel
			// 
			BeginDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			BeginDateLabel.AutoSize = true;
			BeginDateLabel.Location = new System.Drawing.Point(177, 368);
			BeginDateLabel.Name = "BeginDateLabel";
			BeginDateLabel.Size = new System.Drawing.Size(167, 13);
			BeginDateLabel.TabIndex = 6;
			BeginDateLabel.Text = "Дата начала работы комиссии:";
			// 
			// EndDateLabel
			// 
			EndDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			EndDateLabel.AutoSize = true;
			EndDateLabel.Location = new System.Drawing.Point(509, 368);
			EndDateLabel.Name = "EndDateLabel";
			EndDateLabel.Size = new System.Drawing.Size(185, 13);
			EndDateLabel.TabIndex = 8;
			EndDateLabel.Text = "Дата окончания работы комиссии:";
			// 
			// ComissionLinkPostsLabel
			// 
			ComissionLinkPostsLabel.AutoSize = true;
			ComissionLinkPostsLabel.Location = new System.Drawing.Point(12, 172);
			ComissionLinkPostsLabel.Name = "ComissionLinkPostsLabel";
			ComissionLinkPostsLabel.Size = new System.Drawing.Size(97, 13);
			ComissionLinkPostsLabel.TabIndex = 10;
			ComissionLinkPostsLabel.Text = "Члены комиссии:";
			// 
			// NameDbcTextBox
			// 
			NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			NameDbcTextBox.Location = new System.Drawing.Point(173, 10);
			NameDbcTextBox.Name = "NameDbcTextBox";
			NameDbcTextBox.Size = new System.Drawing.Size(670, 20);
			NameDbcTextBox.TabIndex = 0;
			// 
			// DescriptionDbcTextBox
			// 
			DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			DescriptionDbcTextBox.Location = new System.Drawing.Point(173, 35);
			DescriptionDbcTextBox.Multiline = true;
			DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			DescriptionDbcTextBox.Size = new System.Drawing.Size(670, 69);
			DescriptionDbcTextBox.TabIndex = 1;
			// 
			// ExaminationTypeVCLibLinkBox
			// 
			ExaminationTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			ExaminationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ExaminationTypeVCLibLinkBox.EnteredText = "";
			ExaminationTypeVCLibLinkBox.Location = new System.Drawing.Point(173, 110);
			ExaminationTypeVCLibLinkBox.Name = "ExaminationTypeVCLibLinkBox";
			ExaminationTypeVCLibLinkBox.Size = new System.Drawing.Size(670, 20);
			ExaminationTypeVCLibLinkBox.TabIndex = 2;
			// 
			// BeginDateVCLibDateBox
			// 
			BeginDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			BeginDateVCLibDateBox.Location = new System.Drawing.Point(354, 365);
			BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			BeginDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			BeginDateVCLibDateBox.TabIndex = 5;
			// 
			// EndDateVCLibDateBox
			// 
			EndDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			EndDateVCLibDateBox.Location = new System.Drawing.Point(700, 365);
			EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			EndDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			EndDateVCLibDateBox.TabIndex = 6;
			// 
			// ComissionLinkPostsDbcListView2
			// 
			ComissionLinkPostsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			ComissionLinkPostsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2});
			ComissionLinkPostsDbcListView2.FullRowSelect = true;
			ComissionLinkPostsDbcListView2.GridLines = true;
			ComissionLinkPostsDbcListView2.HideSelection = false;
			ComissionLinkPostsDbcListView2.Location = new System.Drawing.Point(173, 172);
			ComissionLinkPostsDbcListView2.MultiSelect = false;
			ComissionLinkPostsDbcListView2.Name = "ComissionLinkPostsDbcListView2";
			ComissionLinkPostsDbcListView2.SelectedObject = null;
			ComissionLinkPostsDbcListView2.Size = new System.Drawing.Size(670, 184);
			ComissionLinkPostsDbcListView2.StyleType = null;
			ComissionLinkPostsDbcListView2.TabIndex = 4;
			ComissionLinkPostsDbcListView2.UseCompatibleStateImageBehavior = false;
			ComissionLinkPostsDbcListView2.View = System.Windows.Forms.View.Details;
			ComissionLinkPostsDbcListView2.ViewFilter = null;
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Должность в комиссии";
			columnHeader1.Width = 253;
			// 
			// columnHeader2
			// 
			columnHeader2.Text = "Сотрудник";
			columnHeader2.Width = 338;
			// 
			// HeaderpostLinkBox
			// 
			HeaderpostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			HeaderpostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			HeaderpostLinkBox.EnteredText = "";
			HeaderpostLinkBox.Location = new System.Drawing.Point(173, 137);
			HeaderpostLinkBox.Name = "HeaderpostLinkBox";
			HeaderpostLinkBox.Size = new System.Drawing.Size(670, 20);
			HeaderpostLinkBox.TabIndex = 3;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(12, 140);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(133, 13);
			label1.TabIndex = 4;
			label1.Text = "Председатель комиссии";
			// 
			// ExaminationComissionForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(HeaderpostLinkBox);
			Controls.Add(NameLabel);
			Controls.Add(NameDbcTextBox);
			Controls.Add(DescriptionLabel);
			Controls.Add(DescriptionDbcTextBox);
			Controls.Add(label1);
			Controls.Add(ExaminationTypeLabel);
			Controls.Add(ExaminationTypeVCLibLinkBox);
			Controls.Add(BeginDateLabel);
			Controls.Add(BeginDateVCLibDateBox);
			Controls.Add(EndDateLabel);
			Controls.Add(EndDateVCLibDateBox);
			Controls.Add(ComissionLinkPostsLabel);
			Controls.Add(ComissionLinkPostsDbcListView2);
			FetchMode = FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(846, 389);
			Name = "ExaminationComissionForm";
			Size = new System.Drawing.Size(846, 389);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion Designer generated code

    }
}
