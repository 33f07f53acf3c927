/*
 * Edits one CDA_ONKO_SCOPORG_SERVICE_LINK record through two lookup boxes: one is captioned for
 * consultation types and the other for the medical service nomenclature. The constructor builds a
 * layout fixed at 419 by 51, with equal minimum, maximum and current size. CustomInitControls then
 * gives each box its entity path and passes it to Connect. The form has no event handlers or other
 * logic.
 */
using PriteTra;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования связи типа консультации с медицинской услугой
    /// </summary>
    public class CdaOnkoScoporgServiceLinkForm : AKUZDataForm
    {
        #region Поля класса
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Текст подписи 'Справочник типов консультаций'
        /// </summary>
        private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
        /// <summary>
        /// Поле выбора значения из справочника типов консультаций
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
      
        /// <summary>
        /// Текст подписи 'Номенклатура медицинских услуг'
        /// </summary>
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        /// <summary>
        /// Поле выбора значения из номенклатуры медицинских услуг
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;

        #endregion 

        #region Свойства

        /// <summary>
        /// Typed view of the form's current data object. The explicit cast returns null when
        /// DataObjectAtPath is null and throws InvalidCastException when it holds another entity
        /// type.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SCOPORG_SERVICE_LINK CdaOnkoScoporgServiceLink
        {
            get
            {
                return ((AKUZ.Entities.CDA_ONKO_SCOPORG_SERVICE_LINK)this.DataObjectAtPath);
            }
        }
        
        #endregion

        #region Конструктор формы
        public CdaOnkoScoporgServiceLinkForm()
        {
            // Only creates controls and sets layout; no data paths are assigned here, since they
            // are set in CustomInitControls.
            this.InitializeComponent();
        }
        #endregion

        #region Методы
        protected override void CustomInitControls()
        {
            // Every bound field follows the same two steps: set the path from the entity's sip
            // constant, then call Connect with the same control. A new field needs both calls.
            this.EhrRusCncm76clkeVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SCOPORG_SERVICE_LINK.sipEhrRusCncm76clke);
            this.Connect(this.EhrRusCncm76clkeVCLibLinkBox);
  
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SCOPORG_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
       
        }

        /// <summary>
        /// Очистка ресурсов, используемых формой
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and the container
            // exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in every case so the base form releases its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Требуемый метод для поддержки конструктора форм - не изменяйте его
        /// содержимое при помощи редактирования кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();

            this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusCncm76clkeLabel
            // 
            this.EhrRusCncm76clkeLabel.AutoSize = true;
            this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(3, 6);
            this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
            this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusCncm76clkeLabel.TabIndex = 0;
            this.EhrRusCncm76clkeLabel.Text = "Справочник типов консультаций";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 31);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг";
            // 
            // EhrRusCncm76clkeVCLibLinkBox
            // 
            this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
            this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(192, 3);
            this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
            this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 1;

            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(192, 28);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            
            // 
            // CdaOnkoScoporgServiceLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.EhrRusCncm76clkeLabel);
            this.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
           
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(419, 51);
            this.MinimumSize = new System.Drawing.Size(419, 51);
            this.Name = "CdaOnkoScoporgServiceLinkForm";
            this.Size = new System.Drawing.Size(419, 51);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
