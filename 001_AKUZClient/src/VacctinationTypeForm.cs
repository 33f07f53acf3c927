/*
 * Builds the editing form for a vaccination type record by attaching data paths to controls after
 * the designer layout is created. The name, starting-age and age-choice controls are attached to
 * members of the form's VACCTINATION_TYPE object and connected to the form itself. The upper list
 * shows the type's vaccinations, sorted by order number. The lower label and read-only list are
 * connected to that list instead of the form, so their paths start from a vaccination and reach
 * through its vaccine.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Web;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Entities;
using PriteTra.Kernel;
using PriteTra.Kernel.Common;
using PriteTra.Kernel.Entities;
using PriteTra.Data;
using PriteTra.Data.Entities;
using PriteTra.Data.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.HealthCare;
using PriteTra.UI.Bases;
using PriteTra.UI.Reporting;
using VCLib.Crypto;
using VCLib.Diagnostics;
using PriteTra.WinForms.Common;
using VCLib.Entities;
using PriteTra.Data.Client;
using PriteTra.Data.Expression;
using PriteTra.Common.Exceptions;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class VacctinationTypeForm
       : AKUZDataForm
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private PriteTra.UI.DbcComboBoxTbl AgeChoiceComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.VCLibListView VacctinationListView;
        private System.Windows.Forms.ColumnHeader columnHeader86;
        private System.Windows.Forms.ColumnHeader columnHeader87;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader88;
        private System.Windows.Forms.ColumnHeader columnHeader89;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows the contraindications of the vaccine reached from the vaccination list;
        /// InitializeComponent sets ForceReadOnly on it.
        /// </summary>
        private PriteTra.UI.VCLibListView ContrVacctinationListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.DbcLabel NameLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox VacctinationVidTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcNumBox VacctinationAgeNumBox;
        private System.Windows.Forms.ColumnHeader columnHeader4;

        public VacctinationTypeForm()
        {
            // Assigns every control field; CustomInitControls dereferences these fields, so they
            // must be created here first.
            this.InitializeComponent();
        }

        private VACCTINATION_TYPE VacctinationType
        {
            // Plain cast: a null DataObjectAtPath yields null, and an object of any other type
            // throws InvalidCastException.
            get { return (VACCTINATION_TYPE)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            VacctinationVidTextBox.SetDataPath(new Path(VACCTINATION_TYPE.siaName));
            Connect(VacctinationVidTextBox);

            // InitializeComponent sets MinValue and MaxValue so this number box accepts only 0 to
            // 9999999.
            VacctinationAgeNumBox.SetDataPath(new Path(VACCTINATION_TYPE.siaVacctinationAge));
            Connect(VacctinationAgeNumBox);

            AgeChoiceComboBox.SetDataPath(new Path(VACCTINATION_TYPE.sichAgeChoice));
            Connect(AgeChoiceComboBox);

            #region Params and Groups

            // The list's path is the type's vaccinations collection, so the column paths below
            // start from VACCTINATION members.
            VacctinationListView.SetDataPath(new Path(VACCTINATION_TYPE.sicVacctinations));

            // Holds seven paths, matching in count and order the seven column headers added in
            // InitializeComponent, for example order number under "№" and vaccine name in the
            // fifth column. Keep both in step when adding or moving a column.
            PathsList attributes1 = new PathsList();
            attributes1.Add(new Path(VACCTINATION.siaOrderNum));
            attributes1.Add(new Path(VACCTINATION.sichVacctinationChoice));
            attributes1.Add(new Path(VACCTINATION.siaVacctinationNumber));
            attributes1.Add(new Path(VACCTINATION.siaInterval));
            // Two-step path that goes from the vaccination through its vaccine reference to the
            // vaccine's name.
            attributes1.Add(new Path(VACCTINATION.sipVacctine, VACCINE.siaName));
            attributes1.Add(new Path(VACCTINATION.siaIsPeriodical));
            attributes1.Add(new Path(VACCTINATION.siaProbableAge));
            VacctinationListView.Attributes = attributes1;
            // Items are compared by the order number attribute, the same value shown in the first
            // column.
            VacctinationListView.ListViewItemSorter =
               new VCLibListViewComparer(new OrderBy(new Path(VACCTINATION.siaOrderNum), false));

            Connect(VacctinationListView);
            #endregion

            #region Contrs
            // Connected to the list view rather than the form, which fits its path starting at a
            // VACCTINATION member instead of the form's type.
            NameLabel.SetDataPath(new Path(VACCTINATION.sipVacctine, VACCINE.siaName));
            VacctinationListView.Connect(NameLabel);

            // The path walks from a vaccination to its vaccine's contraindication collection; the
            // two attributes below match the two column headers.
            this.ContrVacctinationListView.SetDataPath(new Path(VACCTINATION.sipVacctine, VACCINE.sicContrVacctinations));
            PathsList attributes2 = new PathsList();
            attributes2.Add(new Path(CONTR_VACCTINATION.siaSummary));
            attributes2.Add(new Path(CONTR_VACCTINATION.siaDuration));
            ContrVacctinationListView.Attributes = attributes2;

            VacctinationListView.Connect(ContrVacctinationListView);

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only when disposing is true;
            // disposal then continues in the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VacctinationTypeForm));
            this.label1 = new System.Windows.Forms.Label();
            this.VacctinationVidTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.VacctinationAgeNumBox = new PriteTra.UI.DbcNumBox();
            this.AgeChoiceComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.VacctinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.NameLabel = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.ContrVacctinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Название прививки";
            // 
            // VacctinationVidTextBox
            // 
            this.VacctinationVidTextBox.Location = new System.Drawing.Point(136, 17);
            this.VacctinationVidTextBox.Name = "VacctinationVidTextBox";
            this.VacctinationVidTextBox.ParentControl = null;
            this.VacctinationVidTextBox.Size = new System.Drawing.Size(354, 20);
            this.VacctinationVidTextBox.TabIndex = 89;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "Проводится с возраста";
            // 
            // VacctinationAgeNumBox
            // 
            this.VacctinationAgeNumBox.Location = new System.Drawing.Point(136, 53);
            this.VacctinationAgeNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.VacctinationAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VacctinationAgeNumBox.Name = "VacctinationAgeNumBox";
            this.VacctinationAgeNumBox.ParentControl = null;
            this.VacctinationAgeNumBox.Size = new System.Drawing.Size(103, 20);
            this.VacctinationAgeNumBox.TabIndex = 121;
            // 
            // AgeChoiceComboBox
            // 
            this.AgeChoiceComboBox.ChoiceAttributeMode = true;
            this.AgeChoiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AgeChoiceComboBox.Location = new System.Drawing.Point(245, 52);
            this.AgeChoiceComboBox.Name = "AgeChoiceComboBox";
            this.AgeChoiceComboBox.ParentControl = null;
            this.AgeChoiceComboBox.Size = new System.Drawing.Size(245, 21);
            this.AgeChoiceComboBox.TabIndex = 122;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.VacctinationListView);
            this.groupBox3.Location = new System.Drawing.Point(6, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(699, 221);
            this.groupBox3.TabIndex = 123;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Вакцинации";
            // 
            // VacctinationListView
            // 
            this.VacctinationListView.BackColor = System.Drawing.SystemColors.Info;
            this.VacctinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader86,
            this.columnHeader87,
            this.columnHeader3,
            this.columnHeader88,
            this.columnHeader89,
            this.columnHeader1,
            this.columnHeader2});
            this.VacctinationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VacctinationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.VacctinationListView.FormContext = "doctor";
            this.VacctinationListView.FullRowSelect = true;
            this.VacctinationListView.GridLines = true;
            this.VacctinationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VacctinationListView.HideSelection = false;
            this.VacctinationListView.LabelWrap = false;
            this.VacctinationListView.Location = new System.Drawing.Point(3, 16);
            this.VacctinationListView.MultiSelect = false;
            this.VacctinationListView.Name = "VacctinationListView";
            this.VacctinationListView.ParentControl = null;
            this.VacctinationListView.SelectedObject = null;
            this.VacctinationListView.ShowItemToolTips = true;
            this.VacctinationListView.Size = new System.Drawing.Size(693, 202);
            this.VacctinationListView.TabIndex = 4;
            this.VacctinationListView.TileSize = new System.Drawing.Size(10, 10);
            this.VacctinationListView.UseCompatibleStateImageBehavior = false;
            this.VacctinationListView.View = System.Windows.Forms.View.Details;
            this.VacctinationListView.ViewFilter = null;
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "№";
            this.columnHeader86.Width = 23;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "Тип";
            this.columnHeader87.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Порядковый номер";
            this.columnHeader3.Width = 123;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "Интервал";
            this.columnHeader88.Width = 81;
            // 
            // columnHeader89
            // 
            this.columnHeader89.Text = "Наименование препарата";
            this.columnHeader89.Width = 148;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Периодически";
            this.columnHeader1.Width = 101;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Возраст";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.NameLabel);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.ContrVacctinationListView);
            this.groupBox5.Location = new System.Drawing.Point(6, 309);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(699, 152);
            this.groupBox5.TabIndex = 125;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Противопоказания к препарату";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameLabel.Location = new System.Drawing.Point(151, 19);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.ParentControl = null;
            this.NameLabel.Size = new System.Drawing.Size(162, 16);
            this.NameLabel.TabIndex = 92;
            this.NameLabel.Text = "Препарат не выбран";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Наименование препарата";
            // 
            // ContrVacctinationListView
            // 
            this.ContrVacctinationListView.BackColor = System.Drawing.SystemColors.Info;
            this.ContrVacctinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader4});
            this.ContrVacctinationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ContrVacctinationListView.ForceReadOnly = true;
            this.ContrVacctinationListView.FormContext = "doctor";
            this.ContrVacctinationListView.FullRowSelect = true;
            this.ContrVacctinationListView.GridLines = true;
            this.ContrVacctinationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ContrVacctinationListView.HideSelection = false;
            this.ContrVacctinationListView.LabelWrap = false;
            this.ContrVacctinationListView.Location = new System.Drawing.Point(3, 46);
            this.ContrVacctinationListView.MultiSelect = false;
            this.ContrVacctinationListView.Name = "ContrVacctinationListView";
            this.ContrVacctinationListView.ParentControl = null;
            this.ContrVacctinationListView.SelectedObject = null;
            this.ContrVacctinationListView.ShowItemToolTips = true;
            this.ContrVacctinationListView.Size = new System.Drawing.Size(693, 100);
            this.ContrVacctinationListView.TabIndex = 5;
            this.ContrVacctinationListView.TileSize = new System.Drawing.Size(10, 10);
            this.ContrVacctinationListView.UseCompatibleStateImageBehavior = false;
            this.ContrVacctinationListView.View = System.Windows.Forms.View.Details;
            this.ContrVacctinationListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание";
            this.columnHeader6.Width = 532;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Длительность медотвода";
            this.columnHeader4.Width = 161;
            // 
            // VacctinationTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.AgeChoiceComboBox);
            this.Controls.Add(this.VacctinationAgeNumBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.VacctinationVidTextBox);
            this.Controls.Add(this.label1);
            this.Name = "VacctinationTypeForm";
            this.Size = new System.Drawing.Size(713, 468);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
