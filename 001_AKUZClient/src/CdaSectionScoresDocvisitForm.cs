/*
 * Presents the predictive scale entries of a visit's scores section in a list and lets the user
 * edit one entry at a time. CustomInitControls binds the list view to the section's scales
 * collection and connects it to the form. A double-click edits a copy of the selected entry in its
 * own form. When that form returns an object, the copy is merged back and the form is marked
 * dirty.
 */
using System.Collections.Generic;
using PriteTra.UI;

using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

using AKUZ.Entities;


namespace AKUZ.Client
{
    public class CdaSectionScoresDocvisitForm : AKUZDataForm
    {       

        		//Здесь автоматически будут помещены необходимые описания элементов
private System.ComponentModel.IContainer components;
protected PriteTra.UI.VCLibListView ProcScoresPrscalesDbcListView;
private System.Windows.Forms.ColumnHeader columnHeader6;        private System.Windows.Forms.ColumnHeader columnHeader1;

#region РАСШИРЕНИЯ
private CDA_SECTION_SCORES_DOCVISIT CdaSectionScoresDocvisit { get { return (AKUZ.Entities.CDA_SECTION_SCORES_DOCVISIT)DataObjectAtPath; } }
#endregion


        public CdaSectionScoresDocvisitForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows
            //
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
			
ProcScoresPrscalesDbcListView.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_DOCVISIT.sicProcScoresPrscales);			
			// Two attributes are listed: the name, read through the linked EHR_RUS_EHNDEH99SI
			// entity, and the scale date. They are in the same order as the two column headers
			// created in InitializeComponent.
			ProcScoresPrscalesDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(AKUZ.Entities.PROC_SCORES_PRSCALE.sipEhrRusEhndeh99si, EHR.Entities.EHR_RUS_EHNDEH99SI.siaNameEHR), AKUZ.Entities.PROC_SCORES_PRSCALE.siaPredictiveScaleDate);			ProcScoresPrscalesDbcListView.FormContext = "CdaScoresDocvisit";
			this.Connect(ProcScoresPrscalesDbcListView);
                }


        //  Выводит форму для редактирования выбранного списка
             
    

        private void ProcScoresPrscalesDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            AKUZ.Entities.PROC_SCORES_PRSCALE currentItem = ProcScoresPrscalesDbcListView.SelectedObject as AKUZ.Entities.PROC_SCORES_PRSCALE;
            // The edit form works on a clone, so the entry held in the collection stays untouched
            // until the merge below.
            AKUZ.Entities.PROC_SCORES_PRSCALE newItem = currentItem.Clone() as AKUZ.Entities.PROC_SCORES_PRSCALE;
            newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, null, this) as AKUZ.Entities.PROC_SCORES_PRSCALE;
            // If OpenFormProcess.Run returns null, or an object that is not a PROC_SCORES_PRSCALE,
            // nothing is merged and the form is not marked dirty.
            if (newItem != null)
            {
                // Overwrite mode copies the edited values onto the original object in the
                // collection. RefreshData follows so the list shows the merged values.
                currentItem.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        // Освободить все используемые ресурсы.
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; the base class is
            // disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        // Требуемый метод для поддержки конструктора - не изменяйте 
        // содержимое этого метода с помощью редактора кода.
        private void InitializeComponent()
        {
			this.ProcScoresPrscalesDbcListView = new VCLibListView();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
this.SuspendLayout();
// 
// ProcScoresPrscalesDbcListView
// 
this.ProcScoresPrscalesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.ProcScoresPrscalesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.columnHeader6, this.columnHeader1});
this.ProcScoresPrscalesDbcListView.FullRowSelect = true;
this.ProcScoresPrscalesDbcListView.GridLines = true;
this.ProcScoresPrscalesDbcListView.HideSelection = false;
			this.ProcScoresPrscalesDbcListView.Location = new System.Drawing.Point(6, 3);
			this.ProcScoresPrscalesDbcListView.MultiSelect = false;
			this.ProcScoresPrscalesDbcListView.Name = "ProcScoresPrscalesDbcListView";
			this.ProcScoresPrscalesDbcListView.SelectedObject = null;
			this.ProcScoresPrscalesDbcListView.Size = new System.Drawing.Size(533, 175);
			this.ProcScoresPrscalesDbcListView.StyleType = null;
			this.ProcScoresPrscalesDbcListView.TabIndex = 35;
			this.ProcScoresPrscalesDbcListView.UseCompatibleStateImageBehavior = false;
			this.ProcScoresPrscalesDbcListView.View = System.Windows.Forms.View.Details;
			this.ProcScoresPrscalesDbcListView.ViewFilter = null;
			this.ProcScoresPrscalesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcScoresPrscalesDbcListView_MouseDoubleClick);
			// 
// columnHeader6
// 
this.columnHeader6.Text = "Наименование";
this.columnHeader6.Width = 300;
// 
// columnHeader1
// 
this.columnHeader1.Text = "Дата и время расчета";
this.columnHeader1.Width = 200;
// 
// CdaSectionScoresDocvisitForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.Controls.Add(this.ProcScoresPrscalesDbcListView);
this.FetchMode = PriteTra.UI.FetchMode.Full;
this.MaximumSize = new System.Drawing.Size(542, 182);
this.MinimumSize = new System.Drawing.Size(542, 182);
this.Name = "CdaSectionScoresDocvisitForm";
this.Size = new System.Drawing.Size(542, 182);
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
this.ResumeLayout(false);

        }
        #endregion

    }
}
