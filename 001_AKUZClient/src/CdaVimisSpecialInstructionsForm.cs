using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaVimisSpecialInstructionsForm : AKUZDataForm
    {
        #region ГЕТТЕРЫ/СЕТТЕРЫ

        /// <summary>
        /// The form expects its bound object to be a CDA_VIMIS_SPECIAL_INSTRUCTIONS. Any other type
        /// makes this cast throw.
        /// </summary>
        private CDA_VIMIS_SPECIAL_INSTRUCTIONS CdaVimisSpecialInstructions
        {
            get
            {
                return (CDA_VIMIS_SPECIAL_INSTRUCTIONS)DataObjectAtPath;
            }
        }

        #endregion

        #region КОНСТРУКТОРЫ

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public CdaVimisSpecialInstructionsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region ОБРАБОТЧИКИ СОБЫТИЙ ФОРМЫ

        /// <summary>
        /// Переопределяемый метод инициализации обработчиков событий управляющих элементов на форме.
        /// Описывает подписку на события и отписку от событий классов, методы которых могут стать обработчиками событий класов.
        /// </summary>
        /// <remarks>В классе переопределен таким образом, чтобы после выполнения предыдущей инициализации настроить события формы</remarks>
        protected override void CustomInitControls()
        {
            // The data path must be set before Connect, so the text box binds to the special
            // instructions attribute of the current record.
            SpecialInstructionsDbcTextBox.SetDataPath(CDA_VIMIS_SPECIAL_INSTRUCTIONS.siaSpecialInstructions);
            Connect(SpecialInstructionsDbcTextBox);

        }
        #endregion
    }
}
