namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Предоставляет форму для объекта "Секция 'Назначенное оборудование, инструмент'" класса 
    /// "Секция 'Назначенное оборудование, инструмент'".
    /// </summary>
    public partial class CdaSectionEluForm : AKUZDataForm
    {
        /// <summary>
        /// Null when the bound object is not this section type.
        /// </summary>
        private CDA_SECTION_ELU CdaSectionElu
        {
            get
            {
                return this.DataObjectAtPath as CDA_SECTION_ELU;
            }
        }

        /// <summary>
        /// Создает новый экземпляр формы "CdaSectionEluForm" для объекта "CDA_SECTION_ELU" класса 
        /// "CDA_SECTION_ELU".
        /// </summary>
        public CdaSectionEluForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Выполняет инициализацию контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The justification text box is the only bound field, so edits go straight to the
            // section without a clone.
            this.JustificationOfDirectionDbcTextBox.SetDataPath(CDA_SECTION_ELU.siaJustificationOfDirection);
            this.Connect(this.JustificationOfDirectionDbcTextBox);
        }
    }
}
