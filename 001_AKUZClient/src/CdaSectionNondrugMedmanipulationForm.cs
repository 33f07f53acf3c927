/*
 * Lists the CDA_NONDRUG_MEDMANIPULATION items held by a CDA_SECTION_NONDRUG_MEDMANIPULATION record
 * and lets the user edit any one of them by double-clicking it. CustomInitControls binds the list
 * view to the sicCdaNondrugMedmanipulations collection and sets one display path, which leads
 * through each item's sipEhrRusE1RHAHJLUC link to siaNameEHR, shown under the single
 * 'Наименование' column. The double-click handler opens a form on a clone of the selected item.
 * Only a non-null result is merged into the item, after which this form is marked dirty and
 * refreshed. The form's size is fixed at 542 by 182.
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
    /// Форма для редактирования манипуляций.
    /// </summary>
    public class CdaSectionNondrugMedmanipulationForm : AKUZDataForm
    {
        /// <summary>
        /// The field is protected, so subclasses can use it. With MultiSelect off, SelectedObject
        /// is either null or one item.
        /// </summary>
        protected VCLibListView CdaNondrugMedmanipulationsDbcListView;

        private ColumnHeader columnHeader6;
        IContainer components;

        #region Свойства

        private CDA_SECTION_NONDRUG_MEDMANIPULATION CdaSectionNondrugMedmanipulation
        {
            // This explicit cast returns null when DataObjectAtPath is null and throws
            // InvalidCastException when it holds some other type.
            get { return (CDA_SECTION_NONDRUG_MEDMANIPULATION)DataObjectAtPath; }
        } 
        
        #endregion

        #region Конструкторы

        public CdaSectionNondrugMedmanipulationForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределённые

        protected override void CustomInitControls()
        {
            this.CdaNondrugMedmanipulationsDbcListView.SetDataPath(CDA_SECTION_NONDRUG_MEDMANIPULATION.sicCdaNondrugMedmanipulations);
            // The single path in this list corresponds to the single column header. It goes from
            // each listed item via sipEhrRusE1RHAHJLUC to the linked object's siaNameEHR.
            this.CdaNondrugMedmanipulationsDbcListView.Attributes = new PathsList
            {
                new PriteTra.Expression.Path(new ILexem[] { CDA_NONDRUG_MEDMANIPULATION.sipEhrRusE1RHAHJLUC, EHR_RUS_E1RHAHJLUC.siaNameEHR })
            };
            this.Connect(this.CdaNondrugMedmanipulationsDbcListView);         
        }

        #endregion

        #region Обработчики

        private void CdaNondrugMedmanipulationsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // When nothing usable is selected, that is a null SelectedObject or one of another
            // type, the 'as' cast gives null and the handler exits at once.
            var source = this.CdaNondrugMedmanipulationsDbcListView.SelectedObject as CDA_NONDRUG_MEDMANIPULATION;
            if (source == null) return;
            // The edit form works on the result of Clone, not on the listed object, so the listed
            // object changes only through MergeFrom.
            var dest = source.Clone() as CDA_NONDRUG_MEDMANIPULATION;
            // A null result from Run, or a result of another type, makes dest null, so nothing is
            // merged, marked dirty or refreshed.
            dest = OpenFormProcess.Run(dest, true, null, this, null) as CDA_NONDRUG_MEDMANIPULATION;
            if (dest != null)
            {
                // The steps run in this order: copy the edited values into the listed item, flag
                // this form as changed with SetDirty, then call RefreshData.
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
            // components is released only when disposing is true and the container exists.
            // base.Dispose runs either way.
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
            this.CdaNondrugMedmanipulationsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaNondrugMedmanipulationsDbcListView
            // 
            this.CdaNondrugMedmanipulationsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaNondrugMedmanipulationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaNondrugMedmanipulationsDbcListView.FullRowSelect = true;
            this.CdaNondrugMedmanipulationsDbcListView.GridLines = true;
            this.CdaNondrugMedmanipulationsDbcListView.HeaderImages = null;
            this.CdaNondrugMedmanipulationsDbcListView.HideSelection = false;
            this.CdaNondrugMedmanipulationsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaNondrugMedmanipulationsDbcListView.MultiSelect = false;
            this.CdaNondrugMedmanipulationsDbcListView.Name = "CdaNondrugMedmanipulationsDbcListView";
            this.CdaNondrugMedmanipulationsDbcListView.OwnerDraw = true;
            this.CdaNondrugMedmanipulationsDbcListView.SelectedObject = null;
            this.CdaNondrugMedmanipulationsDbcListView.ShowItemToolTips = true;
            this.CdaNondrugMedmanipulationsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaNondrugMedmanipulationsDbcListView.StyleType = null;
            this.CdaNondrugMedmanipulationsDbcListView.TabIndex = 35;
            this.CdaNondrugMedmanipulationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaNondrugMedmanipulationsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaNondrugMedmanipulationsDbcListView.ViewFilter = null;
            this.CdaNondrugMedmanipulationsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaNondrugMedmanipulationsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionNondrugMedmanipulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaNondrugMedmanipulationsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionNondrugMedmanipulationForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
