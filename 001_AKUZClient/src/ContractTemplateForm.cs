/*
 * Binds a contract template's name, treaty duration and two number-format fields to text and
 * numeric controls. It also lists the template's file entries in a list view with add and delete
 * links. CustomInitControls sets every control's data path before calling Connect. The list view
 * gets its add and delete links, its columns and its sort order in that same method.
 */
using System.Windows.Forms;
using PriteTra.DBConnection;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using VMP.Entities;

namespace AKUZ.Client
{
    public partial class ContractTemplateForm : AKUZDataForm
    {
        #region Конструкторы

        /// <summary>
        /// Конструктор контрола.
        /// </summary>
        public ContractTemplateForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Родительский объект.
        /// </summary>
        private CONTRACT_TEMPLATE ContractTemplate
        {
            get { return (CONTRACT_TEMPLATE)DataObjectAtPath; }
        }

        #endregion

        #region  Инициализация

        /// <summary>
        /// Инициализирует контроллы
        /// </summary>
        protected override void CustomInitControls()
        {
            DurationOfTreatyNumericUpDown.SetDataPath(CONTRACT_TEMPLATE.siaDurationOfTreaty);
            Connect(DurationOfTreatyNumericUpDown);

            NumberDisplayFormatDbcTextBox.SetDataPath(CONTRACT_TEMPLATE.siaNumberDisplayFormat);
            Connect(NumberDisplayFormatDbcTextBox);

            NumberNameFormatDbcTextBox.SetDataPath(CONTRACT_TEMPLATE.siaNumberNameFormat);
            Connect(NumberNameFormatDbcTextBox);

            TemplateNameDbcTextBox.SetDataPath(CONTRACT_TEMPLATE.siaTemplateName);
            Connect(TemplateNameDbcTextBox);

            // The list view is bound to the template's file entries rather than to a single
            // attribute. The two link labels serve as its add and delete buttons.
            ContractTemplateFilesAkuzListView.SetDataPath(new Path(CONTRACT_TEMPLATE.sicContractTemplateFiles));
            ContractTemplateFilesAkuzListView.SetAddButton(AddTemplateFileLinkLabel);
            ContractTemplateFilesAkuzListView.SetDelButton(DelTemplateFileLinkLabel);
            // These three paths match the designer's columns in order: priority, document type and
            // file name.
            ContractTemplateFilesAkuzListView.Attributes = new PathsList(new Path(CONTRACT_TEMPLATE_FILE.siaPriority),
                new Path(CONTRACT_TEMPLATE_FILE.sichDocType), new Path(FILE.siaName));
            Connect(ContractTemplateFilesAkuzListView);
            // This is set after Connect so that rows are drawn without icons.
            ContractTemplateFilesAkuzListView.SmallImageList = null;
            // Rows are sorted by each file entry's priority value.
            ContractTemplateFilesAkuzListView.ListViewItemSorter =
                new VCLibListViewComparer(new OrderBy(new Path(CONTRACT_TEMPLATE_FILE.siaPriority), false));
        }
        #endregion
    }
}
