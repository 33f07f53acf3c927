/*
 * Lists the linked-document entries of a CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT object in a
 * single-column list and lets the user edit one entry by double-clicking it. CustomInitControls
 * binds the list to the section's collection and connects it. The double-click handler clones the
 * selected entry and opens it in a separate form. It merges the result back only when that form
 * returns one, then marks this form dirty and refreshes it.
 */
namespace AKUZ.Client
{
    public class CdaSectionLinkdocsMedrecordExtractForm : AKUZDataForm
    {
        #region Свойства компонента

        /// <summary>
        /// Casts DataObjectAtPath to the section type. Null passes through, and an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT CdaSectionLinkdocsMedrecordExtract
        {
            get { return (AKUZ.Entities.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT) this.DataObjectAtPath; }
        }

        #endregion Свойства компонента

        #region Конструкторы, Деструкторы и Конвертеры

        public CdaSectionLinkdocsMedrecordExtractForm()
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
            CdaLinkdocsMedrecordExtractVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT.sicCdaLinkdocsMedrecordExtracts);
            // The column uses sipDocumentType on its own, without the further step to
            // SSDisplayName that the diagnosis section's list adds.
            this.CdaLinkdocsMedrecordExtractVcLibListView.Attributes = new PriteTra.Expression.PathsList{AKUZ.Entities.CDA_LINKDOCS_MEDRECORD_EXTRACT.sipDocumentType};
            // Connect comes last, once the data path and displayed attributes are set.
            this.Connect(this.CdaLinkdocsMedrecordExtractVcLibListView);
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
            // This handler is subscribed to
            // CdaLinkdocsMedrecordExtractVcLibListView.MouseDoubleClick in InitializeComponent.
            var clLinkdocsMedrecordExtract = CdaLinkdocsMedrecordExtractVcLibListView.SelectedObject as AKUZ.Entities.CDA_LINKDOCS_MEDRECORD_EXTRACT;
            // The opened form edits only this copy, so the listed entry changes solely through
            // MergeFrom below.
            var clne = clLinkdocsMedrecordExtract.Clone() as AKUZ.Entities.CDA_LINKDOCS_MEDRECORD_EXTRACT;

            // The as cast turns a null result, or one of another type, into null, which skips the
            // merge.
            clne = PriteTra.Processes.UI.OpenFormProcess.Run(clne, true, null, this, null) as AKUZ.Entities.CDA_LINKDOCS_MEDRECORD_EXTRACT;

            if (clne != null)
            {
                // Overwrite copies the clone's values onto the original entry, which stays in the
                // section's collection. SetDirty then flags the change, and RefreshData redraws
                // the list.
                clLinkdocsMedrecordExtract.MergeFrom(clne, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();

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
        /// <summary>
        /// The list view is protected, so subclasses of this form can reach it.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaLinkdocsMedrecordExtractVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaLinkdocsMedrecordExtractVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.CdaLinkdocsMedrecordExtractVcLibListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.MaximumSize = new System.Drawing.Size(421, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о связанном документе:";
            // 
            // CdaLinkdocsMedrecordExtractVcLibListView
            // 
            this.CdaLinkdocsMedrecordExtractVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsMedrecordExtractVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaLinkdocsMedrecordExtractVcLibListView.FullRowSelect = true;
            this.CdaLinkdocsMedrecordExtractVcLibListView.GridLines = true;
            this.CdaLinkdocsMedrecordExtractVcLibListView.HeaderImages = null;
            this.CdaLinkdocsMedrecordExtractVcLibListView.HideSelection = false;
            this.CdaLinkdocsMedrecordExtractVcLibListView.Location = new System.Drawing.Point(6, 19);
            this.CdaLinkdocsMedrecordExtractVcLibListView.MultiSelect = false;
            this.CdaLinkdocsMedrecordExtractVcLibListView.Name = "CdaLinkdocsMedrecordExtractVcLibListView";
            this.CdaLinkdocsMedrecordExtractVcLibListView.OwnerDraw = true;
            this.CdaLinkdocsMedrecordExtractVcLibListView.SelectedObject = null;
            this.CdaLinkdocsMedrecordExtractVcLibListView.ShowItemToolTips = true;
            this.CdaLinkdocsMedrecordExtractVcLibListView.Size = new System.Drawing.Size(409, 109);
            this.CdaLinkdocsMedrecordExtractVcLibListView.StyleType = null;
            this.CdaLinkdocsMedrecordExtractVcLibListView.TabIndex = 0;
            this.CdaLinkdocsMedrecordExtractVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsMedrecordExtractVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocsMedrecordExtractVcLibListView.ViewFilter = null;
            this.CdaLinkdocsMedrecordExtractVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnMedrecordExtractVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // CdaSectionLinkdocsMedrecordExtractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.Name = "CdaSectionLinkdocsMedrecordExtractForm";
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
