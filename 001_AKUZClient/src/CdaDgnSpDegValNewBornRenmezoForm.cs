using System.Windows.Forms;

using VCLib.Common;
using VCLib.Entities;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Клиентская форма для сущности CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.
    /// </summary>
    public partial class CdaDgnSpDegValNewBornRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Create object.
        ///</summary>
        public CdaDgnSpDegValNewBornRenmezoForm()
        {
            // Builds the controls only; the data binding happens later in CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Возвращает привязанный объект <see cref="CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO"/>.
        /// </summary>
        private CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO CdaDgnSpecifiedDegreeOfValidityRenmezo
        {
            // Unchecked cast: throws InvalidCastException if the bound object is not this entity
            // type, and yields null when nothing is bound.
            get { return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Produce view specific view initialization.
        ///</summary>
        protected override void CustomInitControls()
        {
            //Инициализация компонента EhrRusMk291qg5lnVCLibLinkBox.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMk291qg5ln);
            // Each control is given its data path before Connect, so the form binds it to that
            // field of the record; a control not connected this way is not bound to the record.
            this.Connect(EhrRusMk291qg5lnVCLibLinkBox);

            //Инициализация компонента DiagnosisDateVCLibDateBox.
            DiagnosisDateVCLibDateBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDate);
            this.Connect(DiagnosisDateVCLibDateBox);

            //Инициализация компонента EhrRusMkb308VCLibLinkBox.
            EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308);
            this.Connect(EhrRusMkb308VCLibLinkBox);
            
            //Инициализация компонента DiagnosisDescriptionDbcTextBox.
            DiagnosisDescriptionDbcTextBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDescription);
            // The free-text description is bound the same way as the classifier fields.
            this.Connect(DiagnosisDescriptionDbcTextBox);
        }
    }
}
