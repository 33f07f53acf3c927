/*
 * Binds a CDA_HISTOLOGICAL_BLOCK record to a form with a count box and two single-line text boxes.
 * CustomInitControls gives each control its data path, then passes it to Connect. The designer
 * limits the count box to values from 0 to 100.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaHistologicalBlockForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Типизированный доступ к DataObjectAtPath
        /// </summary>
        CDA_HISTOLOGICAL_BLOCK CdaHistologicalBlock
        {
            get
            {
                // The cast throws InvalidCastException when the bound object is not a
                // CDA_HISTOLOGICAL_BLOCK.
                return (CDA_HISTOLOGICAL_BLOCK)DataObjectAtPath;
            }
        }
        #endregion

        #region Конструкторы и обработчики событий

        public CdaHistologicalBlockForm()
            : base()
        {
            // The controls are created here, and CustomInitControls dereferences them, so binding
            // can only work after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Привязка контролов формы к данным
        /// </summary>
        protected override void CustomInitControls()
        {
            // инициализация контрола "Количество объектов"
            QualityObjectsAKUZNumBox.SetDataPath(CDA_HISTOLOGICAL_BLOCK.siaQualityObjects);
            this.Connect(QualityObjectsAKUZNumBox);

            // инициализация контрола "Описание гистологического блока"
            DiscriptionHistologicalBlockDbcTextBox.SetDataPath(CDA_HISTOLOGICAL_BLOCK.siaDiscriptionHistologicalBlock);
            this.Connect(DiscriptionHistologicalBlockDbcTextBox);

            // инициализация контрола "Номер гистологического блока"
            HistologicalBlockNumberDbcTextBox.SetDataPath(CDA_HISTOLOGICAL_BLOCK.siaHistologicalBlockNumber);
            this.Connect(HistologicalBlockNumberDbcTextBox);            
        }
        #endregion

    }
}
