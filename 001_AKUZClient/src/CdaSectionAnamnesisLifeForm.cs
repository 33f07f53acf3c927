/*
 * Binds a form to one CDA_SECTION_ANAMNESIS_LIFE record, tying a multiline text box, a date box
 * and a link box to members of that entity.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionAnamnesisLifeForm : Client.AKUZDataForm
    {
        private CDA_SECTION_ANAMNESIS_LIFE CdaSectionAnamnesisLife { get { return (CDA_SECTION_ANAMNESIS_LIFE)this.DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaSectionAnamnesisLifeForm()
        {
            // Creates the controls that CustomInitControls dereferences; those fields stay null
            // until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect.
            AnamnesisLifeDbcTextBox.SetDataPath(CDA_SECTION_ANAMNESIS_LIFE.siaAnamnesisLife);
            this.Connect(AnamnesisLifeDbcTextBox);
            DateDefinitionGroupVCLibDateBox.SetDataPath(CDA_SECTION_ANAMNESIS_LIFE.siaDateDefinitionGroup);
            this.Connect(DateDefinitionGroupVCLibDateBox);
            EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(CDA_SECTION_ANAMNESIS_LIFE.sipEhrRus4hr8gh5s7j);
            this.Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
        }
    }
}
