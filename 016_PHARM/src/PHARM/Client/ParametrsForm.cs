/*
 * A fixed-size data form that edits a PARAMETRS object. Two DbcTextBox fields are bound to its
 * name and measure-unit attributes, and a DbcListView2 shows its sicParametrsCodess collection.
 * InitializeComponent creates and places the controls, and CustomInitControls then attaches each
 * one to its data path and registers it through Connect.
 */
using System.Windows.Forms;
using PHARM.Entities;
using PriteTra.UI;
using PriteTra.Expression;

namespace PHARM.Client
{
    public class ParametrsForm : PHARMDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox NameDbcTextBox;
        private DbcTextBox MeasureUnitsDbcTextBox;
        private Label NameLabel;
        private Label MeasureUnitsLabel;
        private Label ParametrsCodessLabel;
        private DbcListView2 ParametrsCodessDbcListView2;

        #region Автогенерированные реквизиты

        /// <summary>
        /// Casts DataObjectAtPath, so a bound object of another type throws InvalidCastException.
        /// </summary>
        private PARAMETRS Parametrs
        {
            get { return (PARAMETRS)DataObjectAtPath; }
        }

        #endregion

        public ParametrsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            #region Автогенерированный код

            NameDbcTextBox.SetDataPath(PARAMETRS.siaName);
            Connect(NameDbcTextBox);
            MeasureUnitsDbcTextBox.SetDataPath(PARAMETRS.siaMeasureUnits);
            Connect(MeasureUnitsDbcTextBox);
            // The collection field is wrapped in a Path, while the text fields pass theirs
            // directly. The list also gets the "Dictionary" form context before Connect registers
            // it.
            ParametrsCodessDbcListView2.SetDataPath(new Path(PARAMETRS.sicParametrsCodess));
            ParametrsCodessDbcListView2.FormContext = "Dictionary";
            Connect(ParametrsCodessDbcListView2);

            #endregion
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes pin the form at 373x181. The list spans x 55 to 370 and
        /// y 58 to 178.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NameLabel = new Label();
            this.MeasureUnitsLabel = new Label();
            this.NameDbcTextBox = new DbcTextBox();
            this.MeasureUnitsDbcTextBox = new DbcTextBox();
            this.ParametrsCodessLabel = new Label();
            this.ParametrsCodessDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // MeasureUnitsLabel
            // 
            this.MeasureUnitsLabel.AutoSize = true;
            this.MeasureUnitsLabel.Location = new System.Drawing.Point(12, 35);
            this.MeasureUnitsLabel.Name = "MeasureUnitsLabel";
            this.MeasureUnitsLabel.Size = new System.Drawing.Size(114, 13);
            this.MeasureUnitsLabel.TabIndex = 2;
            this.MeasureUnitsLabel.Text = "Единицы измерения:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(132, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(238, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // MeasureUnitsDbcTextBox
            // 
            this.MeasureUnitsDbcTextBox.Location = new System.Drawing.Point(132, 32);
            this.MeasureUnitsDbcTextBox.Name = "MeasureUnitsDbcTextBox";
            this.MeasureUnitsDbcTextBox.Size = new System.Drawing.Size(238, 20);
            this.MeasureUnitsDbcTextBox.TabIndex = 3;
            // 
            // ParametrsCodessLabel
            // 
            this.ParametrsCodessLabel.AutoSize = true;
            this.ParametrsCodessLabel.Location = new System.Drawing.Point(12, 68);
            this.ParametrsCodessLabel.Name = "ParametrsCodessLabel";
            this.ParametrsCodessLabel.Size = new System.Drawing.Size(37, 13);
            this.ParametrsCodessLabel.TabIndex = 6;
            this.ParametrsCodessLabel.Text = "Коды:";
            // 
            // ParametrsCodessDbcListView2
            // 
            this.ParametrsCodessDbcListView2.ForceReadOnly = false;
            this.ParametrsCodessDbcListView2.FullRowSelect = true;
            this.ParametrsCodessDbcListView2.GridLines = true;
            this.ParametrsCodessDbcListView2.HideSelection = false;
            this.ParametrsCodessDbcListView2.Location = new System.Drawing.Point(55, 58);
            this.ParametrsCodessDbcListView2.Name = "ParametrsCodessDbcListView2";
            this.ParametrsCodessDbcListView2.SelectedObject = null;
            this.ParametrsCodessDbcListView2.ShowItemToolTips = true;
            this.ParametrsCodessDbcListView2.Size = new System.Drawing.Size(315, 120);
            this.ParametrsCodessDbcListView2.StyleType = null;
            this.ParametrsCodessDbcListView2.TabIndex = 7;
            this.ParametrsCodessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ParametrsCodessDbcListView2.View = View.Details;
            // 
            // ParametrsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ParametrsCodessLabel);
            this.Controls.Add(this.ParametrsCodessDbcListView2);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.MeasureUnitsLabel);
            this.Controls.Add(this.MeasureUnitsDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(373, 181);
            this.MinimumSize = new System.Drawing.Size(373, 181);
            this.Name = "ParametrsForm";
            this.Size = new System.Drawing.Size(373, 181);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
