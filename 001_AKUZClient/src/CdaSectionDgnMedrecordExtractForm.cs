/*
 * Shows the diagnosis entries of a CDA_SECTION_DGN_MEDRECORD_EXTRACT object in a single-column
 * list and lets the user edit one entry by double-clicking it. CustomInitControls binds the list
 * to the section's collection and connects it to the form. The double-click handler then works on
 * the list's selected object. Edits are made on a clone in a separately opened form and are merged
 * back only when that form returns a result, after which this form is marked dirty and refreshed.
 */
namespace AKUZ.Client
{
    public class CdaSectionDgnMedrecordExtractForm : AKUZDataForm
    {
        #region Свойства компонента

        /// <summary>
        /// Casts DataObjectAtPath to the section type. A null object gives null, and an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DGN_MEDRECORD_EXTRACT CdaSectionDgnMedrecordExtract
        {
            get { return (AKUZ.Entities.CDA_SECTION_DGN_MEDRECORD_EXTRACT) this.DataObjectAtPath; }
        }

        #endregion Свойства компонента

        #region Конструкторы, Деструкторы и Конвертеры

        public CdaSectionDgnMedrecordExtractForm()
        {
            this.InitializeComponent();
        }

        #endregion Конструкторы, Деструкторы и Конвертеры

        #region Свойства

        #region Открытые свойства

        #endregion Открытые свойства

        #region Закрытые свойства

        #endregion Закрытые свойства

        #endregion Свойства

        #region Поля

        #region Открытые поля

        #endregion Открытые поля

        #region Закрытые поля

        #endregion Закрытые поля

        #endregion Поля

        #region Методы

        #region Открытые методы

        #endregion Открытые методы

        #region Закрытые методы

        #endregion Закрытые методы

        #region Переопределяемые методы

        protected override void CustomInitControls()
        {
            CdaDgnMedrecordExtractVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_MEDRECORD_EXTRACT.sicCdaDgnMedrecordExtracts);
            // The single column follows a path from each entry's sipDiagnosisType on to its
            // SSDisplayName, so a row shows the diagnosis type's display name.
            this.CdaDgnMedrecordExtractVcLibListView.Attributes = new PriteTra.Expression.PathsList{new PriteTra.Expression.Path(AKUZ.Entities.CDA_DGN_MEDRECORD_EXTRACT.sipDiagnosisType,  PriteTra.Common.BaseObject.SSDisplayName ) };
            // Connect comes last, once the list view's data path and displayed attributes are set.
            this.Connect(this.CdaDgnMedrecordExtractVcLibListView);
        }

        #endregion Переопределяемые методы

        #region Обработчики событий

        /// <summary>
        /// Обработчик события при нажатии кнопки мыши
        /// </summary>
        /// <param name="sender">объект инициировавший событие</param>
        /// <param name="e">параметры события</param>
        private void CdaDgnMedrecordExtractVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var clDgnMedrecordExtract = CdaDgnMedrecordExtractVcLibListView.SelectedObject as AKUZ.Entities.CDA_DGN_MEDRECORD_EXTRACT;
            // The opened form edits only this copy, so the listed entry changes solely through the
            // MergeFrom call below.
            var clne = clDgnMedrecordExtract.Clone() as AKUZ.Entities.CDA_DGN_MEDRECORD_EXTRACT;
            
            // The as cast turns a null result, or one of another type, into null, which skips the
            // merge and leaves the form clean.
            clne = PriteTra.Processes.UI.OpenFormProcess.Run(clne, true, null, this, null) as AKUZ.Entities.CDA_DGN_MEDRECORD_EXTRACT;

            if (clne != null)
            {
                // Overwrite copies the clone's values onto the original entry, which keeps its
                // place in the section's collection.
                clDgnMedrecordExtract.MergeFrom(clne, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

                // Refreshing after the merge makes the list show the new values.
                this.RefreshData();
            }
        }

        #endregion Обработчики событий

        #endregion Методы

        #region Компонент

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when it exists,
        /// then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        protected PriteTra.UI.VCLibListView CdaDgnMedrecordExtractVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaDgnMedrecordExtractVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.CdaDgnMedrecordExtractVcLibListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.MaximumSize = new System.Drawing.Size(421, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Полный диагноз (основное заболевание, сопутствующие осложнения):";
            // 
            // CdaDgnMedrecordExtractVcLibListView
            // 
            this.CdaDgnMedrecordExtractVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnMedrecordExtractVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDgnMedrecordExtractVcLibListView.FullRowSelect = true;
            this.CdaDgnMedrecordExtractVcLibListView.GridLines = true;
            this.CdaDgnMedrecordExtractVcLibListView.HeaderImages = null;
            this.CdaDgnMedrecordExtractVcLibListView.HideSelection = false;
            this.CdaDgnMedrecordExtractVcLibListView.Location = new System.Drawing.Point(6, 19);
            this.CdaDgnMedrecordExtractVcLibListView.MultiSelect = false;
            this.CdaDgnMedrecordExtractVcLibListView.Name = "CdaDgnMedrecordExtractVcLibListView";
            this.CdaDgnMedrecordExtractVcLibListView.OwnerDraw = true;
            this.CdaDgnMedrecordExtractVcLibListView.SelectedObject = null;
            this.CdaDgnMedrecordExtractVcLibListView.ShowItemToolTips = true;
            this.CdaDgnMedrecordExtractVcLibListView.Size = new System.Drawing.Size(409, 109);
            this.CdaDgnMedrecordExtractVcLibListView.StyleType = null;
            this.CdaDgnMedrecordExtractVcLibListView.TabIndex = 0;
            this.CdaDgnMedrecordExtractVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnMedrecordExtractVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnMedrecordExtractVcLibListView.ViewFilter = null;
            this.CdaDgnMedrecordExtractVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnMedrecordExtractVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // CdaSectionDgnMedrecordExtractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.Name = "CdaSectionDgnMedrecordExtractForm";
            this.Size = new System.Drawing.Size(434, 144);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Код, автоматически созданный конструктором компонентов

        #endregion Компонент
    }
}
