namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;

    /// <summary>
    /// Окно данных раздела "CDA_SECTION_DOCUMENT_INFORMATION"
    /// </summary>
    public partial class CdaSectionDocumentInformationForm : AKUZDataForm
    {
        /// <summary>
        ///Доступ к объекту в зоне данных формы
        /// </summary>       
        private CDA_SECTION_DOCUMENT_INFORMATION CdaSectionDocumentInformation
        {
            // The cast throws InvalidCastException unless the bound object is a
            // CDA_SECTION_DOCUMENT_INFORMATION.
            get { return (CDA_SECTION_DOCUMENT_INFORMATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaSectionDocumentInformationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Привязка элементов управления к данным
        /// </summary>
        protected override void CustomInitControls()
        {
            // Номер медицинской справки
            DocumentNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCUMENT_INFORMATION.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);

            // Наименование рекомендованного протеза
            CdaNameRecProsthesissDbcListView2.SetDataPath(CDA_SECTION_DOCUMENT_INFORMATION.sicCdaNameRecProsthesiss);
            // The prosthesis names are a collection (sic prefix), shown as rows in a list view,
            // not a single value.
            Connect(CdaNameRecProsthesissDbcListView2);

            // Комментарий
            CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCUMENT_INFORMATION.siaComment);
            Connect(CommentDbcTextBox);

            // Перечень заключений в медицинских документах
            EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCUMENT_INFORMATION.sipEhrRus876TV2P893);
            // The link box stores a reference to a conclusion type object, not text.
            Connect(EhrRus876TV2P893VCLibLinkBox);
        }
    }
}
