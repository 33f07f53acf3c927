using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
	/// Диагноз обращения скорой помощи
	/// </summary>
	public partial class DiagnosisForm : AKUZDataForm
    {
        public override String Caption
        {
            get 
            { 
                return "Текущий диагноз отделения"; 
            }
        }

        /// <summary>
        /// The cast throws if the object at the path is not a DIAGNOSIS.
        /// </summary>
        private DIAGNOSIS Diagnosis
        {
            get
            {
                // Объект с которыми работает наша форма
                return (DIAGNOSIS)DataObjectAtPath;
            }
        } // Diagnosis

        public DiagnosisForm():base()
        {
            InitializeComponent();
        } // DiagnosisForm

        protected override void CustomInitControls()
        {
            // привязка контролов
            DiagnosisDbcTextBox.SetDataPath(DIAGNOSIS.siaDiagnosis);
            // Это необходимо для правильной работы редактора
            Connect(DiagnosisDbcTextBox);

            MkbDbcTextBox.SetDataPath(DIAGNOSIS.siaMkb);
            // Это необходимо для правильной работы редактора
            Connect(MkbDbcTextBox);

            RegistrationDateVCLibDateBox.SetDataPath(DIAGNOSIS.siaRegistrationDate);
            // Это необходимо для правильной работы редактора
            Connect(RegistrationDateVCLibDateBox);
        } // CustomInit

        /// <summary>
        /// Adds the ambulance event and card paths to the base set; calling the base first keeps
        /// its own paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Создаем свой набор требуемых атрибутов
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Долны быть включеными обязательные атрибуты
            requiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
            requiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            return requiredAttributes;
        } // GetRequiredAttributes

        /// <summary>
        /// Fills the diagnosis text from the chosen code's name, replacing anything typed before;
        /// with no selection the text is left unchanged.
        /// </summary>
        private void MkbDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            if (MkbDbcTextBox.SelectedObject != null)
            {
                this.Diagnosis.Diagnosis.Value = ((MKB)MkbDbcTextBox.SelectedObject).Name.Value;
                // The value is set on the object, not through the box, so the form is refreshed to
                // show it.
                this.RefreshData();
            }
        }
	} // Diagnosis
} // namespace AKUZ.Client
