/*
 * Form that edits one CDA_VETERAN_LINKDOCS record of a document set. The constructor lays out the
 * controls through InitializeComponent. CustomInitControls then binds two link boxes, a date box
 * and four text boxes to the record's fields by data path, passing each control to Connect. The
 * series and number boxes share one label, so six labels cover seven inputs.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о комплекте документов.
	/// </summary>
	public class CdaVeteranLinkdocsForm : AKUZDataForm
	{
		#region constructors
		// public constructors
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaVeteranLinkdocsForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			// Every field follows the same two steps: the path is set on the control first, and
			// then the control is handed to Connect.
			EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_VETERAN_LINKDOCS.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);

			DocumentNoteDbcTextBox.SetDataPath(CDA_VETERAN_LINKDOCS.siaDocumentNote);
			Connect(DocumentNoteDbcTextBox);

			DocumentCreationDateVCLibDateBox.SetDataPath(CDA_VETERAN_LINKDOCS.siaDocumentCreationDate);
			Connect(DocumentCreationDateVCLibDateBox);

			// Series and number are separate fields with separate boxes under one label: the
			// series box is 95 pixels wide at x=15, and the number box starts to its right at
			// x=141.
			DocSeriesDbcTextBox.SetDataPath(CDA_VETERAN_LINKDOCS.siaDocSeries);
			Connect(DocSeriesDbcTextBox);

			DocNumberDbcTextBox.SetDataPath(CDA_VETERAN_LINKDOCS.siaDocNumber);
			Connect(DocNumberDbcTextBox);

			EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_VETERAN_LINKDOCS.sipEhrRusVjqd8ittoj);
			Connect(EhrRusVjqd8ittojVCLibLinkBox);

			DocumentLinkDbcTextBox.SetDataPath(CDA_VETERAN_LINKDOCS.siaDocumentLink);
			Connect(DocumentLinkDbcTextBox);
		}
		#region private member

		/// <summary>
		/// This is a cast of DataObjectAtPath, so null stays null and an object of another type
		/// throws InvalidCastException.
		/// </summary>
		private CDA_VETERAN_LINKDOCS CdaVeteranLinkdocs
		{
			get { return (CDA_VETERAN_LINKDOCS)DataObjectAtPath; }
		}
		private Label EhrRusSlm365Label;
		private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private Label DocumentNoteLabel;
		private DbcTextBox DocumentNoteDbcTextBox;
		private Label DocumentCreationDateLabel;
		private VCLibDateBox DocumentCreationDateVCLibDateBox;
		private Label DocSeriesLabel;
		private DbcTextBox DocSeriesDbcTextBox;
		/// <summary>
		/// This box has no label of its own and relies on DocSeriesLabel.
		/// </summary>
		private DbcTextBox DocNumberDbcTextBox;
		private Label EhrRusVjqd8ittojLabel;
		private VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
		private Label DocumentLinkLabel;
		private DbcTextBox DocumentLinkDbcTextBox;
		#endregion

		#region designer

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing )
		{
			// components is released only when disposing is true and it is not null, and
			// base.Dispose runs afterwards in every case.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.DocumentNoteLabel = new System.Windows.Forms.Label();
			this.DocumentCreationDateLabel = new System.Windows.Forms.Label();
			this.DocSeriesLabel = new System.Windows.Forms.Label();
			this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
			this.DocumentLinkLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocumentNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocumentCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 20);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(183, 13);
			this.EhrRusSlm365Label.TabIndex = 4;
			this.EhrRusSlm365Label.Text = "Виды медицинской документации:";
			// 
			// DocumentNoteLabel
			// 
			this.DocumentNoteLabel.AutoSize = true;
			this.DocumentNoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentNoteLabel.Location = new System.Drawing.Point(12, 302);
			this.DocumentNoteLabel.Name = "DocumentNoteLabel";
			this.DocumentNoteLabel.Size = new System.Drawing.Size(138, 13);
			this.DocumentNoteLabel.TabIndex = 6;
			this.DocumentNoteLabel.Text = "Примечания к документу:";
			// 
			// DocumentCreationDateLabel
			// 
			this.DocumentCreationDateLabel.AutoSize = true;
			this.DocumentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentCreationDateLabel.Location = new System.Drawing.Point(12, 79);
			this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
			this.DocumentCreationDateLabel.Size = new System.Drawing.Size(172, 13);
			this.DocumentCreationDateLabel.TabIndex = 8;
			this.DocumentCreationDateLabel.Text = "Дата формирования документа:";
			// 
			// DocSeriesLabel
			// 
			this.DocSeriesLabel.AutoSize = true;
			this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocSeriesLabel.Location = new System.Drawing.Point(12, 108);
			this.DocSeriesLabel.Name = "DocSeriesLabel";
			this.DocSeriesLabel.Size = new System.Drawing.Size(142, 13);
			this.DocSeriesLabel.TabIndex = 10;
			this.DocSeriesLabel.Text = "Серия и номер документа:";
			// 
			// EhrRusVjqd8ittojLabel
			// 
			this.EhrRusVjqd8ittojLabel.AutoSize = true;
			this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(12, 173);
			this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
			this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(112, 13);
			this.EhrRusVjqd8ittojLabel.TabIndex = 14;
			this.EhrRusVjqd8ittojLabel.Text = "Формы документов:";
			// 
			// DocumentLinkLabel
			// 
			this.DocumentLinkLabel.AutoSize = true;
			this.DocumentLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentLinkLabel.Location = new System.Drawing.Point(12, 236);
			this.DocumentLinkLabel.Name = "DocumentLinkLabel";
			this.DocumentLinkLabel.Size = new System.Drawing.Size(162, 13);
			this.DocumentLinkLabel.TabIndex = 16;
			this.DocumentLinkLabel.Text = "Ссылка на внешний документ:";
			// 
			// EhrRusSlm365VCLibLinkBox
			// 
			this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 46);
			this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
			this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
			// 
			// DocumentNoteDbcTextBox
			// 
			this.DocumentNoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentNoteDbcTextBox.Location = new System.Drawing.Point(15, 330);
			this.DocumentNoteDbcTextBox.Multiline = true;
			this.DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
			this.DocumentNoteDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DocumentNoteDbcTextBox.Size = new System.Drawing.Size(303, 61);
			this.DocumentNoteDbcTextBox.TabIndex = 7;
			// 
			// DocumentCreationDateVCLibDateBox
			// 
			this.DocumentCreationDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DocumentCreationDateVCLibDateBox.Location = new System.Drawing.Point(207, 79);
			this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
			this.DocumentCreationDateVCLibDateBox.Size = new System.Drawing.Size(111, 20);
			this.DocumentCreationDateVCLibDateBox.TabIndex = 9;
			// 
			// DocSeriesDbcTextBox
			// 
			this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(15, 136);
			this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
			this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.DocSeriesDbcTextBox.TabIndex = 11;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(141, 136);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(177, 20);
			this.DocNumberDbcTextBox.TabIndex = 13;
			// 
			// EhrRusVjqd8ittojVCLibLinkBox
			// 
			this.EhrRusVjqd8ittojVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
			this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(15, 201);
			this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
			this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(303, 20);
			this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 15;
			// 
			// DocumentLinkDbcTextBox
			// 
			this.DocumentLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(15, 265);
			this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
			this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(303, 20);
			this.DocumentLinkDbcTextBox.TabIndex = 17;
			// 
			// CdaVeteranLinkdocsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
			this.Controls.Add(this.DocumentNoteLabel);
			this.Controls.Add(this.DocumentNoteDbcTextBox);
			this.Controls.Add(this.DocumentCreationDateLabel);
			this.Controls.Add(this.DocumentCreationDateVCLibDateBox);
			this.Controls.Add(this.DocSeriesLabel);
			this.Controls.Add(this.DocSeriesDbcTextBox);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.Controls.Add(this.EhrRusVjqd8ittojLabel);
			this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
			this.Controls.Add(this.DocumentLinkLabel);
			this.Controls.Add(this.DocumentLinkDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaVeteranLinkdocsForm";
			this.Size = new System.Drawing.Size(338, 415);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
