/*
 * Lists the vital parameter records of a visit section by measurement date and lets the user edit
 * a selected record. CustomInitControls binds the list view to the section's vital parameters
 * collection and connects it to the form. A double-click opens a clone of the selection in its own
 * form. It merges the returned object back with overwrite, then marks the form dirty and refreshes
 * it.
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
    public class CdaSectionVitalparamDocvisitForm : AKUZDataForm
    {       

        		//Здесь автоматически будут помещены необходимые описания элементов
private System.ComponentModel.IContainer components;
protected PriteTra.UI.VCLibListView HospVitalparamsDbcListView;
private System.Windows.Forms.ColumnHeader columnHeader6;

#region РАСШИРЕНИЯ
private CDA_SECTION_VITALPARAM_DOCVISIT CdaSectionVitalparamDocvisit { get { return (AKUZ.Entities.CDA_SECTION_VITALPARAM_DOCVISIT)DataObjectAtPath; } }
#endregion


        public CdaSectionVitalparamDocvisitForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows
            //
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
			
HospVitalparamsDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_VITALPARAM_DOCVISIT.sicHospVitalparams));			
			// Only the measurement date is listed, matching the single column created in
			// InitializeComponent.
			HospVitalparamsDbcListView.Attributes = new PriteTra.Expression.PathsList(AKUZ.Entities.HOSP_VITALPARAM.siaMeasureDate);			this.Connect(HospVitalparamsDbcListView);
                }


        //  Выводит форму для редактирования выбранного списка
             
    

        private void HospVitalparamsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            AKUZ.Entities.HOSP_VITALPARAM currentItem = HospVitalparamsDbcListView.SelectedObject as AKUZ.Entities.HOSP_VITALPARAM;
            // The edit form changes the clone, so the listed record keeps its values if no object
            // comes back.
            AKUZ.Entities.HOSP_VITALPARAM newItem = currentItem.Clone() as AKUZ.Entities.HOSP_VITALPARAM;
            newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, null, this) as AKUZ.Entities.HOSP_VITALPARAM;
            // A null result, or one that is not a HOSP_VITALPARAM, skips the merge, SetDirty and
            // RefreshData.
            if (newItem != null)
            {
                currentItem.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        // Освободить все используемые ресурсы.
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose; base.Dispose runs in both
            // cases.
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
			this.HospVitalparamsDbcListView = new VCLibListView();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
this.SuspendLayout();
// 
// HospVitalparamsDbcListView
// 
this.HospVitalparamsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.HospVitalparamsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.columnHeader6});
this.HospVitalparamsDbcListView.FullRowSelect = true;
this.HospVitalparamsDbcListView.GridLines = true;
this.HospVitalparamsDbcListView.HideSelection = false;
			this.HospVitalparamsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospVitalparamsDbcListView.MultiSelect = false;
			this.HospVitalparamsDbcListView.Name = "HospVitalparamsDbcListView";
			this.HospVitalparamsDbcListView.SelectedObject = null;
			this.HospVitalparamsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospVitalparamsDbcListView.StyleType = null;
			this.HospVitalparamsDbcListView.TabIndex = 35;
			this.HospVitalparamsDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospVitalparamsDbcListView.View = System.Windows.Forms.View.Details;
			this.HospVitalparamsDbcListView.ViewFilter = null;
			this.HospVitalparamsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospVitalparamsDbcListView_MouseDoubleClick);
			// 
// columnHeader6
// 
this.columnHeader6.Text = "Дата измерения";
this.columnHeader6.Width = 500;
// 
// CdaSectionVitalparamDocvisitForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.Controls.Add(this.HospVitalparamsDbcListView);
this.FetchMode = PriteTra.UI.FetchMode.Full;
this.MaximumSize = new System.Drawing.Size(542, 182);
this.MinimumSize = new System.Drawing.Size(542, 182);
this.Name = "CdaSectionVitalparamDocvisitForm";
this.Size = new System.Drawing.Size(542, 182);
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
this.ResumeLayout(false);

        }
        #endregion

    }
}
