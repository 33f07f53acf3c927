/*
 * Shows the vital-parameter records of a section as a one-column list of measurement dates, and
 * lets the user edit a record by double-clicking it. CustomInitControls binds the list to the
 * section's collection and registers it with the form. The double-click handler edits a clone
 * through OpenFormProcess and writes the changes back only when the process returns an object.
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
    //компонент секции витальных параметров формы ЭМАПЗ-3 (ф057)
    public class CdaSectionVitalparamMedexaminfoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Protected, so subclasses can reach it; its data path is set in CustomInitControls, and
        /// InitializeComponent wires it to the double-click handler.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaVitalparamsMedexaminfosDbcListView;
        private ColumnHeader columnHeader6;

        //секция витальных параметров
        private AKUZ.Entities.CDA_SECTION_VITALPARAM_MEDEXAMINFO CdaSectionVitalparamMedexaminfo
        {
            // The as-cast yields null instead of throwing when the form's current object is not a
            // section of this type.
            get { return this.DataObjectAtPath as AKUZ.Entities.CDA_SECTION_VITALPARAM_MEDEXAMINFO; }
        }

        public CdaSectionVitalparamMedexaminfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Rows come from the section's collection, and the single column shows each item's
            // measurement date, read through the CDA_VITALPARAMS_CHILD attribute.
            this.CdaVitalparamsMedexaminfosDbcListView.SetDataPath(AKUZ.Entities.CDA_SECTION_VITALPARAM_MEDEXAMINFO.sicCdaVitalparamsMedexaminfos);
            this.CdaVitalparamsMedexaminfosDbcListView.Attributes = 
                new PathsList { AKUZ.Entities.CDA_VITALPARAMS_CHILD.siaMeasurementDate };
            this.Connect(CdaVitalparamsMedexaminfosDbcListView);
        }
        

        private void CdaVitalparamsMedexaminfosDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO medexaminfo = 
                this.CdaVitalparamsMedexaminfosDbcListView.SelectedObject as AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO;
            //клонируем секцию, т.к. при передаче её объекта в процесс OpenFormProcess по ссылке, она может
            //быть сохранена, даже если пользователь её закроет на кнопке "Отмена"
            AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO editMedexaminfo =
                         (medexaminfo as BaseObject).Clone() as AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO;
            // Only the clone reaches OpenFormProcess, so a null result counts as a cancelled edit
            // and leaves the original record untouched.
            editMedexaminfo = OpenFormProcess.Run(editMedexaminfo, true, null, this, null)
                         as AKUZ.Entities.CDA_VITALPARAMS_MEDEXAMINFO;
            if (editMedexaminfo != null)
            {
                // Copies the edited values into the instance still held in the section's
                // collection. SetDirty flags the unsaved change and RefreshData redraws the rows.
                medexaminfo.MergeFrom(editMedexaminfo);
                this.SetDirty();
                this.RefreshData();
            }
        }

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose and only if it
            // exists; the base class is disposed in every case.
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
            this.CdaVitalparamsMedexaminfosDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVitalparamsMedexaminfosDbcListView
            // 
            this.CdaVitalparamsMedexaminfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaVitalparamsMedexaminfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaVitalparamsMedexaminfosDbcListView.FullRowSelect = true;
            this.CdaVitalparamsMedexaminfosDbcListView.GridLines = true;
            this.CdaVitalparamsMedexaminfosDbcListView.HideSelection = false;
            this.CdaVitalparamsMedexaminfosDbcListView.Location = new System.Drawing.Point(5, 4);
            this.CdaVitalparamsMedexaminfosDbcListView.MultiSelect = false;
            this.CdaVitalparamsMedexaminfosDbcListView.Name = "CdaVitalparamsMedexaminfosDbcListView";
            this.CdaVitalparamsMedexaminfosDbcListView.SelectedObject = null;
            this.CdaVitalparamsMedexaminfosDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaVitalparamsMedexaminfosDbcListView.StyleType = null;
            this.CdaVitalparamsMedexaminfosDbcListView.TabIndex = 36;
            this.CdaVitalparamsMedexaminfosDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaVitalparamsMedexaminfosDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaVitalparamsMedexaminfosDbcListView.ViewFilter = null;
            this.CdaVitalparamsMedexaminfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaVitalparamsMedexaminfosDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата измерения";
            this.columnHeader6.Width = 450;
            // 
            // CdaSectionVitalparamMedexaminfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalparamsMedexaminfosDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionVitalparamMedexaminfoForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
