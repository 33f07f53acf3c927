/*
 * Lists the CDA_IMM_MEDMANIPULATION items of a CDA_SECTION_IMM_MEDMANIPULATION record in a
 * single-select list view with one column, and lets the user edit an item by double-clicking it.
 * CustomInitControls binds the list to the sicCdaImmMedmanipulations collection and gives it a
 * single display path, which follows each item's sipEhrRusUijcgbk4md link to siaNameEHR. The
 * double-click handler opens a form on a clone of the selected item. Only when that form returns
 * an object does the handler merge it back, mark this form dirty and refresh it. The form's size
 * is fixed at 542 by 182.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Crypto;
using PriteTra.Security.License;
using PriteTra.Data.Expression;
using PriteTra.Expression.Objects;
using PriteTra.Data;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Diagnostics;
using PriteTra.Data.Managers;
using EHR.Entities;
using PriteTra.Controls.SimpleControls;
using System.IO;
using System.Security.Cryptography;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Crypto;
using VCSD;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для редактирования манипуляций раздела.
    /// </summary>
    public class CdaSectionImmMedmanipulationForm : AKUZDataForm
    {
        /// <summary>
        /// The field is protected, so derived forms can reach it. MultiSelect is off, so
        /// SelectedObject refers to at most one item.
        /// </summary>
        protected VCLibListView CdaImmMedmanipulationsDbcListView;

        private ColumnHeader columnHeader6;
        IContainer components;

        #region Свойства

        private CDA_SECTION_IMM_MEDMANIPULATION CdaSectionImmMedmanipulation
        {
            // This explicit cast yields null for a null DataObjectAtPath and throws
            // InvalidCastException for an object of another type.
            get { return (CDA_SECTION_IMM_MEDMANIPULATION)DataObjectAtPath; }
        } 
        
        #endregion

        #region Конструкторы

        public CdaSectionImmMedmanipulationForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределённые

        protected override void CustomInitControls()
        {
            this.CdaImmMedmanipulationsDbcListView.SetDataPath(CDA_SECTION_IMM_MEDMANIPULATION.sicCdaImmMedmanipulations);
            // This holds one path, which matches the single 'Наименование' column. The path steps
            // from an item through sipEhrRusUijcgbk4md to that object's siaNameEHR.
            this.CdaImmMedmanipulationsDbcListView.Attributes = new PathsList
            {
                new PriteTra.Expression.Path(new ILexem[] { CDA_IMM_MEDMANIPULATION.sipEhrRusUijcgbk4md, EHR_RUS_UIJCGBK4MD.siaNameEHR })
            };
            this.Connect(this.CdaImmMedmanipulationsDbcListView);         
        }

        #endregion

        #region Обработчики

        private void CdaImmMedmanipulationsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The 'as' cast gives null when SelectedObject is null or is not a
            // CDA_IMM_MEDMANIPULATION, and in that case the handler returns without doing
            // anything.
            var source = this.CdaImmMedmanipulationsDbcListView.SelectedObject as CDA_IMM_MEDMANIPULATION;
            if (source == null) return;
            // The form is opened on the result of Clone rather than on the selected item, so
            // changes reach the item only through MergeFrom below.
            var dest = source.Clone() as CDA_IMM_MEDMANIPULATION;
            // If Run returns null or an object of another type, the 'as' cast leaves dest null,
            // and the selected item stays as it was.
            dest = OpenFormProcess.Run(dest, true, null, this, null) as CDA_IMM_MEDMANIPULATION;
            if (dest != null)
            {
                // The order is merge into the listed item, then SetDirty to mark this form as
                // changed, then RefreshData to update what the form displays.
                source.MergeFrom(dest);
                this.SetDirty();
                this.RefreshData();
            }
        }

        #endregion

        #region Освобождение ресурсов

        /// <summary>
        /// Высвобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть высвобожден; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is non-null. base.Dispose
            // is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора -- не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaImmMedmanipulationsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaImmMedmanipulationsDbcListView
            // 
            this.CdaImmMedmanipulationsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaImmMedmanipulationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaImmMedmanipulationsDbcListView.FullRowSelect = true;
            this.CdaImmMedmanipulationsDbcListView.GridLines = true;
            this.CdaImmMedmanipulationsDbcListView.HeaderImages = null;
            this.CdaImmMedmanipulationsDbcListView.HideSelection = false;
            this.CdaImmMedmanipulationsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaImmMedmanipulationsDbcListView.MultiSelect = false;
            this.CdaImmMedmanipulationsDbcListView.Name = "CdaImmMedmanipulationsDbcListView";
            this.CdaImmMedmanipulationsDbcListView.OwnerDraw = true;
            this.CdaImmMedmanipulationsDbcListView.SelectedObject = null;
            this.CdaImmMedmanipulationsDbcListView.ShowItemToolTips = true;
            this.CdaImmMedmanipulationsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaImmMedmanipulationsDbcListView.StyleType = null;
            this.CdaImmMedmanipulationsDbcListView.TabIndex = 35;
            this.CdaImmMedmanipulationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaImmMedmanipulationsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaImmMedmanipulationsDbcListView.ViewFilter = null;
            this.CdaImmMedmanipulationsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaImmMedmanipulationsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionImmMedmanipulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaImmMedmanipulationsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionImmMedmanipulationForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
