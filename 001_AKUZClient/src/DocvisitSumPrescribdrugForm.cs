/*
 * Edits one DEPARTINFO_SUM_PRESCRIBDRUG record: a coded drug reference, the start and end of drug
 * taking, and a list of usage instructions. CustomInitControls gives each data control a path on
 * the bound object and then connects it to the form. The start and end dates are each bound to two
 * date boxes: a wide one for the date and a narrow HH:mm one for the time. Double-clicking an
 * instruction edits a clone of it in its own form. The returned object is merged back and the form
 * is marked dirty.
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
    public class DocvisitSumPrescribdrugForm : AKUZDataForm
    {       

        		private System.Windows.Forms.Label label1;
/// <summary>
/// Lookup box for the coded drug, bound to the record's sipEhrRus9a9g09e8kl link.
/// </summary>
private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVcLibLinkBox;
private System.Windows.Forms.Label DiagnosisDateLabel;
/// <summary>
/// Narrow box with no button and HH:mm format; it shows and edits the time of the same start date
/// that DrugTakingBeginDateVCLibDateBox shows.
/// </summary>
private PriteTra.UI.VCLibDateBox DrugTakingBeginTimeDateBox;
private PriteTra.UI.VCLibDateBox DrugTakingBeginDateVCLibDateBox;
private System.Windows.Forms.Label label10;
protected PriteTra.UI.VCLibListView SumPrescribdrugInstructionsDbcListView;
private System.Windows.Forms.ColumnHeader columnHeader6;
private PriteTra.UI.VCLibDateBox DrugTakingEndDateVcLibDateBox;
private PriteTra.UI.VCLibDateBox DrugTakingEndTimeVcLibDateBox;
private System.Windows.Forms.Label label2;
//Здесь автоматически будут помещены необходимые описания элементов
private System.ComponentModel.IContainer components;

#region РАСШИРЕНИЯ
private DEPARTINFO_SUM_PRESCRIBDRUG DocvisitSumPrescribdrug { get { return (AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG)DataObjectAtPath; } }
#endregion


        public DocvisitSumPrescribdrugForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows
            //
            InitializeComponent();

        }

        /// <summary>
        /// Each data control gets its path before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
			EhrRus9a9g09e8klVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.sipEhrRus9a9g09e8kl);
			this.Connect(EhrRus9a9g09e8klVcLibLinkBox);
DrugTakingBeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingBeginDate);			this.Connect(DrugTakingBeginDateVCLibDateBox);
// This box is bound to the same siaDrugTakingBeginDate as the box above, so the date and time
// boxes read and write one stored value.
DrugTakingBeginTimeDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingBeginDate);			this.Connect(DrugTakingBeginTimeDateBox);
DrugTakingEndDateVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingEndDate);			this.Connect(DrugTakingEndDateVcLibDateBox);
// The end date pairs its boxes the same way, both on siaDrugTakingEndDate.
DrugTakingEndTimeVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingEndDate);			this.Connect(DrugTakingEndTimeVcLibDateBox);
SumPrescribdrugInstructionsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.sicSumPrescribdrugInstructions);			
			// Each instruction row shows the name read through its linked EHR_RUS_D4U765T5TH
			// entity, filling the list's single column.
			SumPrescribdrugInstructionsDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaNameEHR));			this.Connect(SumPrescribdrugInstructionsDbcListView);
                }


        //  Выводит форму для редактирования выбранного списка
             
    

        private void SumPrescribdrugInstructionsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION currentItem = SumPrescribdrugInstructionsDbcListView.SelectedObject as AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION;
            // The clone is what the edit form changes, so the instruction in the collection stays
            // as it was until the merge.
            AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION newItem = currentItem.Clone() as AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION;
            newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, null, this) as AKUZ.Entities.SUM_PRESCRIBDRUG_INSTRUCTION;
            // A null result from the edit form, or one of another type, leaves the record and the
            // form's dirty state unchanged.
            if (newItem != null)
            {
                // Overwrite mode copies the edited values onto the original instruction; SetDirty
                // and RefreshData then flag the change and redisplay the list.
                currentItem.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        // Освободить все используемые ресурсы.
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components container; the base class is
            // disposed in every case.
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
			this.label1 = new System.Windows.Forms.Label();
this.EhrRus9a9g09e8klVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.DiagnosisDateLabel = new System.Windows.Forms.Label();
this.DrugTakingBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
this.DrugTakingBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
this.label10 = new System.Windows.Forms.Label();
this.SumPrescribdrugInstructionsDbcListView = new VCLibListView();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
this.DrugTakingEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
this.DrugTakingEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
this.label2 = new System.Windows.Forms.Label();
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
this.SuspendLayout();
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.BackColor = System.Drawing.Color.Transparent;
this.label1.Location = new System.Drawing.Point(0, 3);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(218, 13);
this.label1.TabIndex = 0;
this.label1.Text = "Кодирование лекарственного препарата:";
// 
// EhrRus9a9g09e8klVcLibLinkBox
// 
this.EhrRus9a9g09e8klVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRus9a9g09e8klVcLibLinkBox.EnteredText = "";
this.EhrRus9a9g09e8klVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
this.EhrRus9a9g09e8klVcLibLinkBox.Name = "EhrRus9a9g09e8klVcLibLinkBox";
this.EhrRus9a9g09e8klVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
this.EhrRus9a9g09e8klVcLibLinkBox.TabIndex = 1;
// 
// DiagnosisDateLabel
// 
this.DiagnosisDateLabel.AutoSize = true;
this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
this.DiagnosisDateLabel.Size = new System.Drawing.Size(171, 13);
this.DiagnosisDateLabel.TabIndex = 2;
this.DiagnosisDateLabel.Text = "Дата начала приема препарата:";
// 
// DrugTakingBeginTimeDateBox
// 
this.DrugTakingBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.DrugTakingBeginTimeDateBox.ButtonVisible = false;
this.DrugTakingBeginTimeDateBox.DateTimeFormat = "HH:mm";
this.DrugTakingBeginTimeDateBox.EditTextInShortDateFromat = true;
this.DrugTakingBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
this.DrugTakingBeginTimeDateBox.Location = new System.Drawing.Point(477, 64);
this.DrugTakingBeginTimeDateBox.Name = "DrugTakingBeginTimeDateBox";
this.DrugTakingBeginTimeDateBox.Size = new System.Drawing.Size(59, 20);
this.DrugTakingBeginTimeDateBox.TabIndex = 4;
// 
// DrugTakingBeginDateVCLibDateBox
// 
this.DrugTakingBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.DrugTakingBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
this.DrugTakingBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
this.DrugTakingBeginDateVCLibDateBox.Name = "DrugTakingBeginDateVCLibDateBox";
this.DrugTakingBeginDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
this.DrugTakingBeginDateVCLibDateBox.TabIndex = 3;
// 
// label10
// 
this.label10.AutoSize = true;
this.label10.BackColor = System.Drawing.Color.Transparent;
this.label10.Location = new System.Drawing.Point(0, 129);
this.label10.Name = "label10";
this.label10.Size = new System.Drawing.Size(208, 13);
this.label10.TabIndex = 8;
this.label10.Text = "Инструкция по применению препарата:";
// 
// SumPrescribdrugInstructionsDbcListView
// 
this.SumPrescribdrugInstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.SumPrescribdrugInstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.columnHeader6});
this.SumPrescribdrugInstructionsDbcListView.FullRowSelect = true;
this.SumPrescribdrugInstructionsDbcListView.GridLines = true;
this.SumPrescribdrugInstructionsDbcListView.HeaderImages = null;
this.SumPrescribdrugInstructionsDbcListView.HideSelection = false;
this.SumPrescribdrugInstructionsDbcListView.Location = new System.Drawing.Point(3, 148);
this.SumPrescribdrugInstructionsDbcListView.MultiSelect = false;
this.SumPrescribdrugInstructionsDbcListView.Name = "SumPrescribdrugInstructionsDbcListView";
this.SumPrescribdrugInstructionsDbcListView.OwnerDraw = true;
this.SumPrescribdrugInstructionsDbcListView.SelectedObject = null;
this.SumPrescribdrugInstructionsDbcListView.ShowItemToolTips = true;
this.SumPrescribdrugInstructionsDbcListView.Size = new System.Drawing.Size(536, 94);
this.SumPrescribdrugInstructionsDbcListView.StyleType = null;
this.SumPrescribdrugInstructionsDbcListView.TabIndex = 9;
this.SumPrescribdrugInstructionsDbcListView.UseCompatibleStateImageBehavior = false;
this.SumPrescribdrugInstructionsDbcListView.View = System.Windows.Forms.View.Details;
this.SumPrescribdrugInstructionsDbcListView.ViewFilter = null;
this.SumPrescribdrugInstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumPrescribdrugInstructionsDbcListView_MouseDoubleClick);
// 
// columnHeader6
// 
this.columnHeader6.Text = "Наименование";
this.columnHeader6.Width = 475;
// 
// DrugTakingEndDateVcLibDateBox
// 
this.DrugTakingEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.DrugTakingEndDateVcLibDateBox.EditTextInShortDateFromat = true;
this.DrugTakingEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
this.DrugTakingEndDateVcLibDateBox.Name = "DrugTakingEndDateVcLibDateBox";
this.DrugTakingEndDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
this.DrugTakingEndDateVcLibDateBox.TabIndex = 6;
// 
// DrugTakingEndTimeVcLibDateBox
// 
this.DrugTakingEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.DrugTakingEndTimeVcLibDateBox.ButtonVisible = false;
this.DrugTakingEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
this.DrugTakingEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
this.DrugTakingEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
this.DrugTakingEndTimeVcLibDateBox.Location = new System.Drawing.Point(477, 106);
this.DrugTakingEndTimeVcLibDateBox.Name = "DrugTakingEndTimeVcLibDateBox";
this.DrugTakingEndTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
this.DrugTakingEndTimeVcLibDateBox.TabIndex = 7;
// 
// label2
// 
this.label2.AutoSize = true;
this.label2.BackColor = System.Drawing.Color.Transparent;
this.label2.Location = new System.Drawing.Point(0, 87);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(189, 13);
this.label2.TabIndex = 5;
this.label2.Text = "Дата окончания приема препарата:";
// 
// DocvisitSumPrescribdrugForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.Controls.Add(this.label10);
this.Controls.Add(this.SumPrescribdrugInstructionsDbcListView);
this.Controls.Add(this.label2);
this.Controls.Add(this.DiagnosisDateLabel);
this.Controls.Add(this.DrugTakingEndTimeVcLibDateBox);
this.Controls.Add(this.DrugTakingBeginTimeDateBox);
this.Controls.Add(this.DrugTakingEndDateVcLibDateBox);
this.Controls.Add(this.DrugTakingBeginDateVCLibDateBox);
this.Controls.Add(this.label1);
this.Controls.Add(this.EhrRus9a9g09e8klVcLibLinkBox);
this.FetchMode = PriteTra.UI.FetchMode.Full;
this.MaximumSize = new System.Drawing.Size(542, 247);
this.MinimumSize = new System.Drawing.Size(542, 247);
this.Name = "DocvisitSumPrescribdrugForm";
this.Size = new System.Drawing.Size(542, 247);
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

        }
        #endregion

    }
}
