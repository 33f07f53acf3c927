using System.Windows.Forms;

using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования информации о параметрах вида сообщения ЕГИССО
    /// </summary>
    public partial class EgissoMessageTypeForm : AKUZDataForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public EgissoMessageTypeForm()
        {
            InitializeComponent();
        }

        #region Заполнение формы

        /// <summary>
        /// Инициализация специфичных данных формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Параметры сообщения
            EgissoMszsDbcListView2.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.EGISSO_MESSAGE_TYPE.sicEgissoMszs));
            // Each control gets its data path before Connect, the same order for all three.
            this.Connect(EgissoMszsDbcListView2);

            // Пространства имен
            NameSpacesListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.EGISSO_MESSAGE_TYPE.sicNamespaces));
            this.Connect(NameSpacesListView);

            // Название
            NameDbcTextBox.SetDataPath(AKUZ.Entities.EGISSO_MESSAGE_TYPE.siaName);
            // Unlike the two lists, the name field receives the attribute itself rather than one
            // wrapped in a PriteTra.Expression.Path.
            this.Connect(NameDbcTextBox);
        }

        #endregion Заполнение формы

        #region private properties

        /// <summary>
        /// Редактируемый объект
        /// </summary>
        private AKUZ.Entities.EGISSO_MESSAGE_TYPE EgissoMessageType
        {
            // The cast throws InvalidCastException if the object at the data path is not an
            // EGISSO_MESSAGE_TYPE, and returns null when there is no object.
            get { return (AKUZ.Entities.EGISSO_MESSAGE_TYPE)DataObjectAtPath; }
        }
        #endregion
    }
}
