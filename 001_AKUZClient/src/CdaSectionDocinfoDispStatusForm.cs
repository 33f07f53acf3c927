/*
 * Lets the user edit the document-info section of the dispensary-status document: two link boxes
 * and a multiline comment box are bound to the section's attributes. When the second link box
 * opens its selection, the list is narrowed to entries whose siaNameForm equals the IdEHR of the
 * EhrRusSlm365 value on the document type of the parent document's card note.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.Client;

using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание формы для редактирования секции "Сведения о документе" документа "Справка о состоянии на учете в диспансере"
	/// </summary>
	public class CdaSectionDocinfoDispStatusForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		
		private PriteTra.UI.VCLibLinkBox EhrRusC5BDGJ4C53VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		
		private System.Windows.Forms.Label EhrRusC5BDGJ4C53Label;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label CommentLabel;
		
		private AKUZ.Entities.CDA_SECTION_DOCINFO_DISP_STATUS CdaSectionDocinfoDispStatus
		{
			get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_DISP_STATUS) this.DataObjectAtPath; }
		}		
		
		public CdaSectionDocinfoDispStatusForm() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect is called on it; the link boxes are cast
		/// to DbcLinkBox2 to reach SetDataPath.
		/// </summary>
		protected override void CustomInitControls()
		{
			((DbcLinkBox2)this.EhrRusC5BDGJ4C53VCLibLinkBox).SetDataPath(CDA_SECTION_DOCINFO_DISP_STATUS.sipEhrRusC5BDGJ4C53);
			this.Connect(this.EhrRusC5BDGJ4C53VCLibLinkBox);
			
			((DbcLinkBox2)this.EhrRus876TV2P893VCLibLinkBox).SetDataPath(CDA_SECTION_DOCINFO_DISP_STATUS.sipEhrRus876TV2P893);
			this.Connect(this.EhrRus876TV2P893VCLibLinkBox);
			
			this.CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_DISP_STATUS.siaComment);
			this.Connect(this.CommentDbcTextBox);
		}

		/// <summary>
		/// Runs each time the selection opens, so the filter follows the card note's current
		/// document type.
		/// </summary>
		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Needs the parent document, a card note that is a CARD_NOTE and its document type to
			// be set.
			if ((this.CdaSectionDocinfoDispStatus.CdaDispensaryStatus.CardNote as CARD_NOTE).EmdrDocType.EhrRusSlm365 != null)
			{
				Criteria crit = new Criteria(ConditionType.And);
				// The IdEHR value is compared as a constant operand, and the single criterion is
				// wrapped in an And group.
				crit.Add(
					new Criterion(new Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm), new ConstOperand((this.CdaSectionDocinfoDispStatus.CdaDispensaryStatus.CardNote as CARD_NOTE).EmdrDocType.EhrRusSlm365.IdEHR.Value)));
				// Without an EhrRusSlm365 value the filter is not touched, so one set by an
				// earlier selection stays in place.
				this.EhrRus876TV2P893VCLibLinkBox.HiddenFilter = crit;
			}
		}
		
		/// <summary>
		/// Освобождение ресурсов на используемые визуальные элементы.
		/// </summary>
		/// <param name="disposing">Признак для очистки ресурсов. True, если управляемые ресурсы должны быть освобождены, иначе False.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here before base disposal.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Создание формы и визуальных элементов.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRusC5BDGJ4C53Label = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRusC5BDGJ4C53VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC5BDGJ4C53Label
            // 
            this.EhrRusC5BDGJ4C53Label.AutoSize = true;
            this.EhrRusC5BDGJ4C53Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC5BDGJ4C53Label.Location = new System.Drawing.Point(6, 3);
            this.EhrRusC5BDGJ4C53Label.Name = "EhrRusC5BDGJ4C53Label";
            this.EhrRusC5BDGJ4C53Label.Size = new System.Drawing.Size(92, 13);
            this.EhrRusC5BDGJ4C53Label.TabIndex = 4;
            this.EhrRusC5BDGJ4C53Label.Text = "Вид диспансера:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(6, 28);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
            this.EhrRus876TV2P893Label.TabIndex = 6;
            this.EhrRus876TV2P893Label.Text = "Заключение:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(6, 53);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 8;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // EhrRusC5BDGJ4C53VCLibLinkBox
            // 
            this.EhrRusC5BDGJ4C53VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC5BDGJ4C53VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC5BDGJ4C53VCLibLinkBox.EnteredText = "";
            this.EhrRusC5BDGJ4C53VCLibLinkBox.Location = new System.Drawing.Point(120, 3);
            this.EhrRusC5BDGJ4C53VCLibLinkBox.Name = "EhrRusC5BDGJ4C53VCLibLinkBox";
            this.EhrRusC5BDGJ4C53VCLibLinkBox.Size = new System.Drawing.Size(367, 20);
            this.EhrRusC5BDGJ4C53VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(120, 28);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(367, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 7;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(120, 53);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(367, 43);
            this.CommentDbcTextBox.TabIndex = 9;
            // 
            // CdaSectionDocinfoDispStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusC5BDGJ4C53Label);
            this.Controls.Add(this.EhrRusC5BDGJ4C53VCLibLinkBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 100);
            this.Name = "CdaSectionDocinfoDispStatusForm";
            this.Size = new System.Drawing.Size(490, 100);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		//End of component 
	}
}
