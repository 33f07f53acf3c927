using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
	public partial class AssotiatedDocSignerInfoForm : AKUZDataForm
	{
        /// <summary>
        /// The cast throws if the object at the path is not an ASSOTIATED_DOC_SIGNER_INFO.
        /// </summary>
        private ASSOTIATED_DOC_SIGNER_INFO AssotiatedDocSignerInfo
        {
            get
            {
                // Объект с которыми работает наша форма
                return (ASSOTIATED_DOC_SIGNER_INFO)DataObjectAtPath;
            }
        } // AssotiatedDocSignerInfo

        public AssotiatedDocSignerInfoForm():base()
        {
            InitializeComponent();
        } // AssotiatedDocSignerInfoForm

        /// <summary>
        /// Role, position and specialty are link boxes bound to sip paths; the names and insurance
        /// number are text boxes bound to sia paths. The link boxes are cast to DbcLinkBox2 for
        /// SetDataPath, so that cast throws if their control type becomes one not derived from it.
        /// </summary>
        protected override void CustomInitControls()
        {
            // привязка контролов
            ((DbcLinkBox2)EhrRusRl682VCLibLinkBox).SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.sipEhrRusRl682);
            // Это необходимо для правильной работы редактора
            Connect(EhrRusRl682VCLibLinkBox);

            SurnameDbcTextBox.SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.siaSurname);
            // Это необходимо для правильной работы редактора
            Connect(SurnameDbcTextBox);

            NameDbcTextBox.SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.siaName);
            // Это необходимо для правильной работы редактора
            Connect(NameDbcTextBox);

            PatrNameDbcTextBox.SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.siaPatrName);
            // Это необходимо для правильной работы редактора
            Connect(PatrNameDbcTextBox);

            SnilsDbcTextBox.SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.siaSnils);
            // Это необходимо для правильной работы редактора
            Connect(SnilsDbcTextBox);

            ((DbcLinkBox2)EhrRusUk23amlfl7VCLibLinkBox).SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.sipEhrRusUk23amlfl7);
            // Это необходимо для правильной работы редактора
            Connect(EhrRusUk23amlfl7VCLibLinkBox);

            ((DbcLinkBox2)EhrRusLs9r0q4vr4VCLibLinkBox).SetDataPath(ASSOTIATED_DOC_SIGNER_INFO.sipEhrRusLs9r0q4vr4);
            // Это необходимо для правильной работы редактора
            Connect(EhrRusLs9r0q4vr4VCLibLinkBox);
        } // CustomInit
	} // AssotiatedDocSignerInfo
} // namespace AKUZ.Client
