/*
 * Edits one dated set of vital parameters: measurement date and time, a doctor's comment, and a
 * list of the individual parameters in the set. CustomInitControls binds each control to a data
 * path and connects it. The list names each parameter through its linked object. Double-clicking a
 * row edits a clone of that parameter through OpenFormProcess. If an object comes back, the
 * handler merges it into the original, marks the form dirty and refreshes the bound data.
 */
using System.Windows.Forms;
using AKUZ.Common.CDA;
using VCLib.Client.Client.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Constructions;
using PriteTra.Processes;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Компонент формы для секции "VITALPARAMS_MEDEXAMINFO" ЭМАПЗ-3
    /// </summary>
    public class CdaVitalparamsMedexaminfoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label3;
        /// <summary>
        /// Protected, so subclasses can reach it; InitializeComponent wires it to the DoubleClick
        /// handler.
        /// </summary>
        protected VCLibListView CdaVitalparamMedexaminfosVcLibListView;
        private ColumnHeader columnHeader2;
        private Label DiagnosisDateLabel;
        private VCLibDateBox MeasurementTimeBox;
        private VCLibDateBox MeasurementDateBox;
        private DbcTextBox DoctorCommentDbcTextBox;
        private Label label6;

        //витальные параметры
        private AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO CdaVitalparamsMedexaminfo
        {
            // The as-cast gives null instead of throwing when the current object is of another
            // type.
            get { return this.DataObjectAtPath as AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO; }
        }

        public CdaVitalparamsMedexaminfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //дата измерения витальных параметров
            this.MeasurementDateBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAMS_CHILD.siaMeasurementDate);
            this.Connect(this.MeasurementDateBox);
            //время измерения витальных параметров
            this.MeasurementTimeBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAMS_CHILD.siaMeasurementDate);
            this.Connect(this.MeasurementTimeBox);
            //комментарии врача к собранным данным для витальных параметров
            this.DoctorCommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VITALPARAMS_CHILD.siaDoctorComment);
            this.Connect(this.DoctorCommentDbcTextBox);
            // витальные параметры
            this.CdaVitalparamMedexaminfosVcLibListView.SetDataPath(AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO.sicCdaVitalparamMedexaminfos);
            // The column uses a two-step path: from the parameter's sipEhrRus672CB5S1Q8 link to
            // siaNameEHR on the linked object. Each row therefore shows that name rather than the
            // link itself.
            this.CdaVitalparamMedexaminfosVcLibListView.Attributes = new PathsList { new Path(
                AKUZ.Entities.CDA_VITALPARAM_CHILD.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR) };
            this.Connect(CdaVitalparamMedexaminfosVcLibListView);
        }

        /// <summary>
        /// Handles the plain DoubleClick event, whereas the section form handles MouseDoubleClick.
        /// </summary>
        private void CdaVitalparamMedexaminfosVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO vitalparam =
                this.CdaVitalparamMedexaminfosVcLibListView.SelectedObject as AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO;
            //клонируем витальный параметр, т.к. при передаче её объекта в процесс OpenFormProcess 
            //по ссылке, он может быть сохранён, даже если пользователь её закроет на кнопке "Отмена"
            AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO editVitalparam =
                (vitalparam as BaseObject).Clone() as AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO;
            // The edit form receives only the clone, so a null result is taken as a cancel and the
            // listed parameter stays unchanged.
            editVitalparam = OpenFormProcess.Run(editVitalparam, true, null, this, null)
                as AKUZ.Entities.CDA_VITALPARAM_MEDEXAMINFO;
            if (editVitalparam != null)
            {
                // Merges the edited values into the instance held in the collection. SetDirty
                // records the pending change and RefreshData redraws the list.
                vitalparam.MergeFrom(editVitalparam);
                this.SetDirty();
                this.RefreshData();
            }
        }

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only when present;
            // the base class is disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.CdaVitalparamMedexaminfosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.MeasurementTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MeasurementDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Витальные параметры:";
            // 
            // CdaVitalparamMedexaminfosVcLibListView
            // 
            this.CdaVitalparamMedexaminfosVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaVitalparamMedexaminfosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaVitalparamMedexaminfosVcLibListView.FullRowSelect = true;
            this.CdaVitalparamMedexaminfosVcLibListView.GridLines = true;
            this.CdaVitalparamMedexaminfosVcLibListView.HideSelection = false;
            this.CdaVitalparamMedexaminfosVcLibListView.Location = new System.Drawing.Point(6, 153);
            this.CdaVitalparamMedexaminfosVcLibListView.MultiSelect = false;
            this.CdaVitalparamMedexaminfosVcLibListView.Name = "CdaVitalparamMedexaminfosVcLibListView";
            this.CdaVitalparamMedexaminfosVcLibListView.SelectedObject = null;
            this.CdaVitalparamMedexaminfosVcLibListView.Size = new System.Drawing.Size(525, 101);
            this.CdaVitalparamMedexaminfosVcLibListView.StyleType = null;
            this.CdaVitalparamMedexaminfosVcLibListView.TabIndex = 6;
            this.CdaVitalparamMedexaminfosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaVitalparamMedexaminfosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaVitalparamMedexaminfosVcLibListView.ViewFilter = null;
            this.CdaVitalparamMedexaminfosVcLibListView.DoubleClick += new System.EventHandler(this.CdaVitalparamMedexaminfosVcLibListView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 500;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 3);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(95, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Дата измерения:";
            // 
            // MeasurementTimeBox
            // 
            this.MeasurementTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MeasurementTimeBox.ButtonVisible = false;
            this.MeasurementTimeBox.DateTimeFormat = "HH:mm";
            this.MeasurementTimeBox.EditTextInShortDateFromat = true;
            this.MeasurementTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.MeasurementTimeBox.Location = new System.Drawing.Point(472, 22);
            this.MeasurementTimeBox.Name = "MeasurementTimeBox";
            this.MeasurementTimeBox.Size = new System.Drawing.Size(59, 20);
            this.MeasurementTimeBox.TabIndex = 2;
            // 
            // MeasurementDateBox
            // 
            this.MeasurementDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MeasurementDateBox.EditTextInShortDateFromat = true;
            this.MeasurementDateBox.Location = new System.Drawing.Point(6, 22);
            this.MeasurementDateBox.Name = "MeasurementDateBox";
            this.MeasurementDateBox.Size = new System.Drawing.Size(460, 20);
            this.MeasurementDateBox.TabIndex = 1;
            // 
            // DoctorCommentDbcTextBox
            // 
            this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(6, 64);
            this.DoctorCommentDbcTextBox.Multiline = true;
            this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
            this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(525, 67);
            this.DoctorCommentDbcTextBox.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(225, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Комментарии врача к собранным данным:";
            // 
            // CdaVitalparamsMedexaminfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.MeasurementTimeBox);
            this.Controls.Add(this.MeasurementDateBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DoctorCommentDbcTextBox);
            this.Controls.Add(this.CdaVitalparamMedexaminfosVcLibListView);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 263);
            this.MinimumSize = new System.Drawing.Size(542, 263);
            this.Name = "CdaVitalparamsMedexaminfoForm";
            this.Size = new System.Drawing.Size(542, 263);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
