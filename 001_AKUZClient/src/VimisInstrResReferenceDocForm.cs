/*
 * Edits one VIMIS_INSTR_RES_REFERENCE_DOC record: a number box for the versions-set identifier, a
 * date box for the creation date, and a list of the services that belong to the linked document.
 * CustomInitControls binds each control to an attribute path of the record and connects it to the
 * form. The list shows each child service through its link to an EHR_RUS_5P7QT9V2NB record and
 * that record's name. The OnAdd handler opens a modal multi-select list of EHR_RUS_5P7QT9V2NB
 * records, adds one child service per chosen record, marks the form dirty and refreshes the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.Common.UI;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Reporting;
using PriteTra.Processes.UI;

namespace AKUZ.Client{
	/// <summary>
	/// Форма объекта VIMIS_INSTR_RES_REFERENCE_DOC для учета связанного документа в файле преезультатов инструментального исследования
	/// </summary> 
	public class VimisInstrResReferenceDocForm : AKUZDataForm{

		#region dsg
		#region win dsg
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The designer limits this box to values from 0 to 100 and leaves it out of editing mode
		/// at start.
		/// </summary>
		private PriteTra.UI.AKUZNumBox VersionsSetAKUZNumBox;
		private PriteTra.UI.VCLibDateBox CreationDateTimeVCLibDateBox;
		private System.Windows.Forms.Label VersionsSetLabel;
		private System.Windows.Forms.Label CreationDateTimeLabel;
		private System.Windows.Forms.Label VimisReferenceDocServicesLabel;
		/// <summary>
		/// Shows the child service collection; designer settings give it single selection and no
		/// opening of rows, and its OnAdd event is wired to the handler below.
		/// </summary>
		private PriteTra.UI.DbcListView VimisReferenceDocServicesDbcListView;
		private System.Windows.Forms.ColumnHeader ServiceNameColumnHeader;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing){
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.VersionsSetLabel = new System.Windows.Forms.Label();
			this.CreationDateTimeLabel = new System.Windows.Forms.Label();
			this.VimisReferenceDocServicesLabel = new System.Windows.Forms.Label();
			this.VersionsSetAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CreationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VimisReferenceDocServicesDbcListView = new PriteTra.UI.DbcListView();
			this.ServiceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VersionsSetLabel
			// 
			this.VersionsSetLabel.AutoSize = true;
			this.VersionsSetLabel.Location = new System.Drawing.Point(8, 12);
			this.VersionsSetLabel.Name = "VersionsSetLabel";
			this.VersionsSetLabel.Size = new System.Drawing.Size(233, 13);
			this.VersionsSetLabel.TabIndex = 0;
			this.VersionsSetLabel.Text = "Уникальный идентификатор набора версий:";
			// 
			// CreationDateTimeLabel
			// 
			this.CreationDateTimeLabel.AutoSize = true;
			this.CreationDateTimeLabel.Location = new System.Drawing.Point(8, 38);
			this.CreationDateTimeLabel.Name = "CreationDateTimeLabel";
			this.CreationDateTimeLabel.Size = new System.Drawing.Size(144, 13);
			this.CreationDateTimeLabel.TabIndex = 2;
			this.CreationDateTimeLabel.Text = "Дата создания документа:";
			// 
			// VimisReferenceDocServicesLabel
			// 
			this.VimisReferenceDocServicesLabel.AutoSize = true;
			this.VimisReferenceDocServicesLabel.Location = new System.Drawing.Point(8, 63);
			this.VimisReferenceDocServicesLabel.Name = "VimisReferenceDocServicesLabel";
			this.VimisReferenceDocServicesLabel.Size = new System.Drawing.Size(214, 13);
			this.VimisReferenceDocServicesLabel.TabIndex = 4;
			this.VimisReferenceDocServicesLabel.Text = "Услуги в рамках связанного документа:";
			// 
			// VersionsSetAKUZNumBox
			// 
			this.VersionsSetAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.VersionsSetAKUZNumBox.Editing = false;
			this.VersionsSetAKUZNumBox.Location = new System.Drawing.Point(257, 9);
			this.VersionsSetAKUZNumBox.MaxValue = 100M;
			this.VersionsSetAKUZNumBox.MinValue = 0M;
			this.VersionsSetAKUZNumBox.Name = "VersionsSetAKUZNumBox";
			this.VersionsSetAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.VersionsSetAKUZNumBox.TabIndex = 1;
			// 
			// CreationDateTimeVCLibDateBox
			// 
			this.CreationDateTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CreationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CreationDateTimeVCLibDateBox.Location = new System.Drawing.Point(257, 35);
			this.CreationDateTimeVCLibDateBox.Name = "CreationDateTimeVCLibDateBox";
			this.CreationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CreationDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// VimisReferenceDocServicesDbcListView
			// 
			this.VimisReferenceDocServicesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.VimisReferenceDocServicesDbcListView.CanOpenObjects = false;
			this.VimisReferenceDocServicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ServiceNameColumnHeader});
			this.VimisReferenceDocServicesDbcListView.FullRowSelect = true;
			this.VimisReferenceDocServicesDbcListView.GridLines = true;
			this.VimisReferenceDocServicesDbcListView.HideSelection = false;
			this.VimisReferenceDocServicesDbcListView.Location = new System.Drawing.Point(11, 79);
			this.VimisReferenceDocServicesDbcListView.MultiSelect = false;
			this.VimisReferenceDocServicesDbcListView.Name = "VimisReferenceDocServicesDbcListView";
			this.VimisReferenceDocServicesDbcListView.SelectedObject = null;
			this.VimisReferenceDocServicesDbcListView.Size = new System.Drawing.Size(366, 187);
			this.VimisReferenceDocServicesDbcListView.StyleType = null;
			this.VimisReferenceDocServicesDbcListView.TabIndex = 5;
			this.VimisReferenceDocServicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.VimisReferenceDocServicesDbcListView.View = System.Windows.Forms.View.Details;
			this.VimisReferenceDocServicesDbcListView.ViewFilter = null;
			this.VimisReferenceDocServicesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisReferenceDocServicesDbcListView_OnAdd);
			// 
			// ServiceNameColumnHeader
			// 
			this.ServiceNameColumnHeader.Text = "Наименование услуги";
			this.ServiceNameColumnHeader.Width = 278;
			// 
			// VimisInstrResReferenceDocForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VimisReferenceDocServicesDbcListView);
			this.Controls.Add(this.VersionsSetLabel);
			this.Controls.Add(this.VersionsSetAKUZNumBox);
			this.Controls.Add(this.CreationDateTimeLabel);
			this.Controls.Add(this.CreationDateTimeVCLibDateBox);
			this.Controls.Add(this.VimisReferenceDocServicesLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(389, 276);
			this.Name = "VimisInstrResReferenceDocForm";
			this.Size = new System.Drawing.Size(389, 276);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion win dsg

		#region gen dsg

		/// <summary>
		/// Связанный элемент основоного объекта формы - "Данные элемента связанного документа конкретной услуги из файлов с результатами исследования."
		/// </summary> 
        private VIMIS_INSTR_RES_REFERENCE_DOC VimisInstrResReferenceDoc { get { return (VIMIS_INSTR_RES_REFERENCE_DOC) DataObjectAtPath; } }
		#endregion gen dsg

		#endregion dsg

		#region construct
		/// <summary>
		/// Главный конструктор
		/// </summary>
		public VimisInstrResReferenceDocForm(){
			// The controls that CustomInitControls binds exist only after this call.
			InitializeComponent();
		}
		#endregion construct

		#region dyn form code

		#region base overs
		/// <summary>
		/// Вызывается для кастомной инициализации контролов формы
		/// </summary>
		protected override void CustomInitControls(){
			// Each control first gets its data path and is then passed to Connect; the same pair
			// repeats for every bound control.
			VersionsSetAKUZNumBox.SetDataPath(VIMIS_INSTR_RES_REFERENCE_DOC.siaVersionsSet);
			Connect(VersionsSetAKUZNumBox);
			CreationDateTimeVCLibDateBox.SetDataPath(VIMIS_INSTR_RES_REFERENCE_DOC.siaCreationDateTime);
			Connect(CreationDateTimeVCLibDateBox);
			// The list is bound to the child collection, so each row is one
			// VIMIS_REFERENCE_DOC_SERVICE.
			VimisReferenceDocServicesDbcListView.SetDataPath( new Path( VIMIS_INSTR_RES_REFERENCE_DOC.sicVimisReferenceDocServices ) );
			LexemList	lexemList = new LexemList();
			// The one attribute path goes from a service row through its link to the EHR record's
			// name, which fills the only column, the service name.
			lexemList.Add( new Path( VIMIS_REFERENCE_DOC_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR ) );
			VimisReferenceDocServicesDbcListView.Attributes = lexemList;
			Connect(VimisReferenceDocServicesDbcListView);
		}

		#endregion base overs

		#endregion dyn form code

        /// <summary>
        /// Lets the user pick services from the EHR_RUS_5P7QT9V2NB list instead of typing them.
        /// </summary>
        private void VimisReferenceDocServicesDbcListView_OnAdd( object sender, DbcListViewCancelEventArgs e )
        {
            StandardListFormParameters	p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            p.SaveListState = false;
            
			// Only the name is fetched, because the name is all the list view shows for the linked
			// record.
			PathsCollection	fetchAttributes = new PathsCollection();
			fetchAttributes.Add( EHR_RUS_5P7QT9V2NB.siaNameEHR );
			p.FetchAttributes = fetchAttributes;
			
            QueryResult	result = OpenListProcess.OpenListModalMultiSelect( p );

            // If the user chooses nothing or cancels, the record is left unchanged and the form is
            // not marked dirty.
            if ( result.Count > 0 )
            {
                // Each chosen record becomes a new child service that links to it, so choosing
                // three records adds three rows.
                foreach( EHR_RUS_5P7QT9V2NB	ehrRus5p7qt9v2nb in result )
                    ( ( VIMIS_REFERENCE_DOC_SERVICE ) VimisInstrResReferenceDoc.VimisReferenceDocServices.AddNewChild() ).EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;
                // SetDirty marks the form as changed, and RefreshData shows the new child rows in
                // the list.
                SetDirty();
                VimisReferenceDocServicesDbcListView.RefreshData();
            }
        }
	}

}
