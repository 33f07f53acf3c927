/*
 * Edits the section that holds chemical-toxicological research details. It has a grid of research
 * numbers with comments, a library link box and a multiline comment box, all bound in
 * CustomInitControls to members of CDA_SECTION_DOCINFO_CHEM_TOX and registered through Connect.
 * Before the link box offers its choices, the OnSelecting handler looks up the card note's
 * document type. When that type carries an EhrRusSlm365 value, the handler narrows the choices
 * with a hidden filter on EHR_RUS_876TV2P893 records.
 */
using PriteTra.Expression;
using PriteTra.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using Recipe.Common;
using STOR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Окно редактирования 'Секция со сведениями о химико-токсикологическом исследовании'
	/// </summary>
	public class CdaSectionDocinfoChemToxForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private System.Windows.Forms.Label CdaChemToxResearchNumbersLabel;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label CommentLabel;
		private PriteTra.UI.DbcDataGridView ChemToxNumberDbcDataGridView;

		/// <summary>
		/// Редактируемый объект 'Секция со сведениями о химико-токсикологическом исследовании'
		/// </summary>
		private CDA_SECTION_DOCINFO_CHEM_TOX CdaSectionDocinfoChemTox
		{
			get
			{
				return (CDA_SECTION_DOCINFO_CHEM_TOX)(object)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public CdaSectionDocinfoChemToxForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The columns are added after the grid gets its path and before Connect. Each column
			// binds the same member twice and edits it with a DbcTextBox. The widths, 50 and 360,
			// leave 50 of the grid's 460 pixels free.
			this.ChemToxNumberDbcDataGridView.SetDataPath(new Path(CDA_SECTION_DOCINFO_CHEM_TOX.sicCdaChemToxResearchNumbers));

			this.ChemToxNumberDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CHEM_TOX_RESEARCH_NUMBER.siaNumber), new Path(CDA_CHEM_TOX_RESEARCH_NUMBER.siaNumber), typeof(DbcTextBox), null, null) { HeaderText = "Номер", Width = 50 });
			this.ChemToxNumberDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CHEM_TOX_RESEARCH_NUMBER.siaComment), new Path(CDA_CHEM_TOX_RESEARCH_NUMBER.siaComment), typeof(DbcTextBox), null, null) { HeaderText = "Комментарий", Width = 360 });

			this.Connect(this.ChemToxNumberDbcDataGridView);

			this.EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_CHEM_TOX.sipEhrRus876TV2P893);
			this.Connect(this.EhrRus876TV2P893VCLibLinkBox);

			this.CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CHEM_TOX.siaComment);
			this.Connect(this.CommentDbcTextBox);
		}

		/// <summary>
		/// Runs on the link box's OnSelecting event, which InitializeComponent wires up. It walks
		/// from the section through CdaChemicalToxicologicalStudiesResults to its CardNote, cast to
		/// CARD_NOTE. It then builds an Or criterion with a single condition: siaNameForm must
		/// equal the IdEHR of the document type's EhrRusSlm365.
		/// </summary>
		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			var cardNote = (CARD_NOTE)CdaSectionDocinfoChemTox.CdaChemicalToxicologicalStudiesResults.CardNote;
			// When EhrRusSlm365 is null, HiddenFilter is left as it is, so any filter set by an
			// earlier selection stays in effect.
			if (cardNote.EmdrDocType.EhrRusSlm365 != null)
			{
				var criteria = new Criteria(ConditionType.Or);
				criteria.Add(new Criterion(new Path(EHR_RUS_876TV2P893.siaNameForm), new ConstOperand(cardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));

				this.EhrRus876TV2P893VCLibLinkBox.HiddenFilter = criteria;
			}
		}

		/// <summary>
		/// Очистка ресурсов
		/// </summary>
		/// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Maximum and minimum size are both 763 by 216, so the form keeps a fixed size.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaChemToxResearchNumbersLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ChemToxNumberDbcDataGridView = new PriteTra.UI.DbcDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChemToxNumberDbcDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaChemToxResearchNumbersLabel
			// 
			this.CdaChemToxResearchNumbersLabel.AutoSize = true;
			this.CdaChemToxResearchNumbersLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaChemToxResearchNumbersLabel.Location = new System.Drawing.Point(12, 60);
			this.CdaChemToxResearchNumbersLabel.Name = "CdaChemToxResearchNumbersLabel";
			this.CdaChemToxResearchNumbersLabel.Size = new System.Drawing.Size(266, 13);
			this.CdaChemToxResearchNumbersLabel.TabIndex = 4;
			this.CdaChemToxResearchNumbersLabel.Text = "Номер химико-токсикологического исследования:";
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 128);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(264, 13);
			this.EhrRus876TV2P893Label.TabIndex = 6;
			this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(12, 153);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 8;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(300, 128);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(460, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 1;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(300, 153);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(460, 57);
			this.CommentDbcTextBox.TabIndex = 2;
			// 
			// ChemToxNumberDbcDataGridView
			// 
			this.ChemToxNumberDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ChemToxNumberDbcDataGridView.Context = null;
			this.ChemToxNumberDbcDataGridView.DataObject = null;
			this.ChemToxNumberDbcDataGridView.ForceEditable = false;
			this.ChemToxNumberDbcDataGridView.ForceReadOnly = false;
			this.ChemToxNumberDbcDataGridView.Location = new System.Drawing.Point(300, 3);
			this.ChemToxNumberDbcDataGridView.MultiSelect = false;
			this.ChemToxNumberDbcDataGridView.Name = "ChemToxNumberDbcDataGridView";
			this.ChemToxNumberDbcDataGridView.ParentControl = null;
			this.ChemToxNumberDbcDataGridView.Size = new System.Drawing.Size(460, 119);
			this.ChemToxNumberDbcDataGridView.StyleType = null;
			this.ChemToxNumberDbcDataGridView.TabIndex = 0;
			// 
			// CdaSectionDocinfoChemToxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ChemToxNumberDbcDataGridView);
			this.Controls.Add(this.CdaChemToxResearchNumbersLabel);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(763, 216);
			this.MinimumSize = new System.Drawing.Size(763, 216);
			this.Name = "CdaSectionDocinfoChemToxForm";
			this.Size = new System.Drawing.Size(763, 216);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChemToxNumberDbcDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
