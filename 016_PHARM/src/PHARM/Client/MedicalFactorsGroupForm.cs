/*
 * Edits a MEDICAL_FACTORS_GROUP record: a text box bound to its name and a list view bound to its
 * collection of medical factors, both connected to the form in CustomInitControls.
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
    public partial class MedicalFactorsGroupForm : PHARMDataForm
    {
        MEDICAL_FACTORS_GROUP MedicalFactorsGroup { get { return (MEDICAL_FACTORS_GROUP)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public MedicalFactorsGroupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(MEDICAL_FACTORS_GROUP.siaName);
            Connect(NameDbcTextBox);

            // Unlike the text box, the list view receives a Path object built around the
            // collection field rather than the field itself.
            MedicalFactorssDbcListView2.SetDataPath(new Path(
                MEDICAL_FACTORS_GROUP.sicMedicalFactorss));
            Connect(MedicalFactorssDbcListView2);
        }
    }
}
