/*
 * Binds the digestive-system text of its section object to the multiline text box built in the
 * designer part, through the AKUZDataForm base class.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Система пищеварения
    /// </summary>
    public partial class CdaSectionDigestiveSystemForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast: it throws if the base holds a different type.
        /// </summary>
        private CDA_SECTION_DIGESTIVE_SYSTEM CdaSectionDigestiveSystem
        {
            get { return (CDA_SECTION_DIGESTIVE_SYSTEM)DataObjectAtPath; }
        }
        public CdaSectionDigestiveSystemForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The path is assigned before Connect registers the text box with the base form.
            DigestiveSystemDbcTextBox.SetDataPath(CDA_SECTION_DIGESTIVE_SYSTEM.siaDigestiveSystem);
            Connect(DigestiveSystemDbcTextBox);
        }
    }
}
