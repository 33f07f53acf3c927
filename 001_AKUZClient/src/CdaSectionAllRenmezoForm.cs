/*
 * Lists the pathological reactions of a CDA_SECTION_ALL_RENMEZO object in a three-column detail
 * list, laid out by InitializeComponent and anchored so it grows past the 563x125 minimum.
 * CustomInitControls binds the list to the reaction path and supplies one attribute path per
 * column. It then hands the list the form's Context and connects it.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.DAL;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	public class CdaSectionAllRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;		
		private System.Windows.Forms.Label CdaPathologicalReactionAkeneosLabel;
		private PriteTra.UI.VCLibListView CdaPathologicalReactionAkeneosVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		
		#region Таблицы данных
		/// <summary>
		/// Данные формы (объект раздела)
		/// </summary>
		private CDA_SECTION_ALL_RENMEZO CdaSectionAllRenmezo
		{
			// Throws InvalidCastException if the object at the path is not
			// CDA_SECTION_ALL_RENMEZO.
			get { return (CDA_SECTION_ALL_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion
		
		public CdaSectionAllRenmezoForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			this.CdaPathologicalReactionAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_ALL_RENMEZO.sicCdaPathologicalReactionAkeneos));
			// The path order follows columnHeader1..3: reaction type, causing substance, reaction.
			// Keep both in step when adding or moving a column. The first and third paths read
			// NameEHR through a linked EHR entity, while the second reads CausingSubstance
			// directly.
			this.CdaPathologicalReactionAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_PATHOLOGICAL_REACTION_RENMEZO.sipEhrRusRs675, EHR.Entities.EHR_RUS_RS675.siaNameEHR),
				new Path(CDA_PATHOLOGICAL_REACTION_RENMEZO.siaCausingSubstance),
				new Path(CDA_PATHOLOGICAL_REACTION_RENMEZO.sipEhrRusKpp726, EHR.Entities.EHR_RUS_KPP726.siaNameEHR));
			// FormContext is set before Connect, so the list already holds the form's context when
			// it is connected.
			this.CdaPathologicalReactionAkeneosVcLibListView.FormContext = this.Context;
			Connect(this.CdaPathologicalReactionAkeneosVcLibListView);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.CdaPathologicalReactionAkeneosLabel = new System.Windows.Forms.Label();
			this.CdaPathologicalReactionAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPathologicalReactionAkeneosLabel
			// 
			this.CdaPathologicalReactionAkeneosLabel.AutoSize = true;
			this.CdaPathologicalReactionAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPathologicalReactionAkeneosLabel.Location = new System.Drawing.Point(3, 55);
			this.CdaPathologicalReactionAkeneosLabel.Name = "CdaPathologicalReactionAkeneosLabel";
			this.CdaPathologicalReactionAkeneosLabel.Size = new System.Drawing.Size(132, 13);
			this.CdaPathologicalReactionAkeneosLabel.TabIndex = 4;
			this.CdaPathologicalReactionAkeneosLabel.Text = "Патологическая реация:";
			// 
			// CdaPathologicalReactionAkeneosVcLibListView
			// 
			this.CdaPathologicalReactionAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.CdaPathologicalReactionAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.CdaPathologicalReactionAkeneosVcLibListView.FullRowSelect = true;
			this.CdaPathologicalReactionAkeneosVcLibListView.GridLines = true;
			this.CdaPathologicalReactionAkeneosVcLibListView.HideSelection = false;
			this.CdaPathologicalReactionAkeneosVcLibListView.Location = new System.Drawing.Point(141, 3);
			this.CdaPathologicalReactionAkeneosVcLibListView.MultiSelect = false;
			this.CdaPathologicalReactionAkeneosVcLibListView.Name = "CdaPathologicalReactionAkeneosVcLibListView";
			this.CdaPathologicalReactionAkeneosVcLibListView.SelectedObject = null;
			this.CdaPathologicalReactionAkeneosVcLibListView.Size = new System.Drawing.Size(419, 120);
			this.CdaPathologicalReactionAkeneosVcLibListView.StyleType = null;
			this.CdaPathologicalReactionAkeneosVcLibListView.TabIndex = 0;
			this.CdaPathologicalReactionAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaPathologicalReactionAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaPathologicalReactionAkeneosVcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Тип реакции";
			this.columnHeader1.Width = 102;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Вызвавшее реакцию вещество";
			this.columnHeader2.Width = 185;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Реакция";
			this.columnHeader3.Width = 116;
			// 
			// CdaSectionAllRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPathologicalReactionAkeneosVcLibListView);
			this.Controls.Add(this.CdaPathologicalReactionAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(563, 125);
			this.Name = "CdaSectionAllRenmezoForm";
			this.Size = new System.Drawing.Size(563, 125);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
