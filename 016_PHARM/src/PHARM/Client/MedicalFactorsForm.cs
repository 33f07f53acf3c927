/*
 * Edits a MEDICAL_FACTORS record: the name, the group reference and the description on the first
 * tab, and the lexem attribute through a filter editor on the second. CustomInitControls binds
 * each control to its attribute path and then connects it to the form.
 */
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.FilterEditor;
using static PriteTra.UI.ObjectList;
using PriteTra.UI.Common;
using VCLib.Client;

using PHARM.Entities;

namespace PHARM.Client
{
    public partial class MedicalFactorsForm : PHARMDataForm
    {
        MEDICAL_FACTORS MedicalFactors { get { return (MEDICAL_FACTORS)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public MedicalFactorsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(MEDICAL_FACTORS.siaName);
            Connect(NameDbcTextBox);

            MedicalFactorsGroupVCLibLinkBox.SetDataPath(MEDICAL_FACTORS.sipMedicalFactorsGroup);
            Connect(MedicalFactorsGroupVCLibLinkBox);

            DescrDbcTextBox.SetDataPath(MEDICAL_FACTORS.siaDescr);
            Connect(DescrDbcTextBox);

            // The filter editor also gets the entity name as a literal string, set after its data
            // path and before it is connected.
            FilterEditor.SetDataPath(MEDICAL_FACTORS.siaLexem);
            FilterEditor.EntName = "PHARM.MEDICAL_FACTORS";
            Connect(FilterEditor);
        }
    }
}
