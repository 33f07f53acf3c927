namespace AKUZ.Client
{
    using System.Windows.Forms;

    using PriteTra;
    using PriteTra.Data;
    using PriteTra.UI;

    using AKUZ.Entities;

    public partial class CovidRegistryAsyncRequestForm : AKUZDataForm
    {
        /// <summary>
        /// Асинхронный запрос из БД.
        /// </summary>
        private COVID_REGISTRY_ASYNC_REQUEST CovidRegistryAsyncRequest { get { return (COVID_REGISTRY_ASYNC_REQUEST)this.DataObjectAtPath; } }
        /// <summary>
        /// Конструктор окна.
        /// </summary>
        public CovidRegistryAsyncRequestForm()
        {
            // Creates the controls that CustomInitControls binds, so it has to run before them;
            // otherwise the fields are still null.
            this.InitializeComponent();
        }
        /// <summary>
        /// Реализует подготовку визуальных компонентов, не описанных явно в дизайнере.
        /// </summary>
        protected override void CustomInitControls()
        {
            // "Тело запроса:"
            RequestBodyDbcTextBox.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.siaRequestBody);
            // Each control gets its data path before Connect, and every field on this form follows
            // that pair. All controls are ForceReadOnly in the designer.
            this.Connect(RequestBodyDbcTextBox);

            // "Идентификатор сеанса связи:"
            SessionIDDbcTextBox.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.siaSessionID);
            this.Connect(SessionIDDbcTextBox);

            // "Дата и время асинхронного запроса от сервиса:"
            ResponseDateTimeDbcDateBox2.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.siaResponseDateTime);
            // The designer format dd.MM.yyyy HH:mm:ss shows the time down to the second.
            this.Connect(ResponseDateTimeDbcDateBox2);

            //  "Статус обработки запроса:"
            StatusDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.sichStatus);
            // The status is shown through a DropDownList in ChoiceAttributeMode, not as free text.
            this.Connect(StatusDbcComboBoxTbl);

            // "Ошибка обработки:"
            ProcessingErrorDbcTextBox.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.siaProcessingError);
            this.Connect(ProcessingErrorDbcTextBox);

            // "Идентификатор сеанса связи в синхронном ответе:"
            ResponseSessionIDDbcTextBox.SetDataPath(COVID_REGISTRY_ASYNC_REQUEST.siaResponseSessionID);
            // Screen order comes from the designer Location values, not from the order of binding
            // here.
            this.Connect(ResponseSessionIDDbcTextBox);

        }
    }
}
