/*
 * Binds the seven editors of a data form to fields of the CDA_LINKED_DOCS_IMM_INFO entity. The
 * constructor builds the controls, and the CustomInitControls override gives each one a data path
 * and connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Job;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представляет форму для ввода информации о нетиповом формуляре
    ///     иммунопрофилактики, связанном с текущим документом.
    /// </summary>
    public partial class CdaLinkedDocsImmInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Обеспечивает доступ к привязанному объекту данных.
        /// </summary>
        AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO CdaLinkedDocsImmInfo
        {
            // This is a plain reference cast, so a null data object gives null and a bound object
            // of another type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO)DataObjectAtPath; }
        }

        /// <summary>
        /// Инициализирует форму.
        /// </summary>
        public CdaLinkedDocsImmInfoForm()
        {
            // Creates the controls that CustomInitControls binds; until it runs, those fields are
            // null.
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is passed to Connect, which pairs one entity
        /// field with one editor.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusSlm365VCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);
            NoteDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.siaNote);
            Connect(NoteDbcTextBox);
            DateIssueVCLibDateBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.siaDateIssue);
            Connect(DateIssueVCLibDateBox);
            DocSeriesDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.siaDocSeries);
            Connect(DocSeriesDbcTextBox);
            DocNumberDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.siaDocNumber);
            Connect(DocNumberDbcTextBox);
            // Both link boxes take sip paths, while the text and date boxes take sia paths.
            EhrRusSem6v1p9kjVCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.sipEhrRusSem6v1p9kj);
            Connect(EhrRusSem6v1p9kjVCLibLinkBox);
            DocLinkDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_LINKED_DOCS_IMM_INFO.siaDocLink);
            Connect(DocLinkDbcTextBox);
        }
    }
}
