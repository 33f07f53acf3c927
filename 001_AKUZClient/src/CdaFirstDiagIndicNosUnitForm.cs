using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление формы для работы с объектом типа <see cref="CDA_FIRST_DIAG_INDIC_NOS_UNIT"/>.
    /// </summary>
    public partial class CdaFirstDiagIndicNosUnitForm : AKUZDataForm
    {
        /// <summary>
        /// Редактируемый объект типа <see cref="CDA_FIRST_DIAG_INDIC_NOS_UNIT"/>
        /// </summary>
        private CDA_FIRST_DIAG_INDIC_NOS_UNIT CdaFirstDiagIndicNosUnit { get { return (CDA_FIRST_DIAG_INDIC_NOS_UNIT)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор класса <see cref="CdaFirstDiagIndicNosUnitForm"/>
        /// </summary>
        public CdaFirstDiagIndicNosUnitForm()
        {                     
            // InitializeComponent creates the boxes that CustomInitControls binds, so it must run
            // first.
            InitializeComponent();
        }
        
        /// <summary>
        /// Пользовательская инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each data path is set before Connect, so Connect binds each box to its field of the
            // edited object; connecting first would leave the box without a path.
            DateDiagVCLibDateBox.SetDataPath(CDA_FIRST_DIAG_INDIC_NOS_UNIT.siaDateDiag);
            Connect(DateDiagVCLibDateBox);
            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(CDA_FIRST_DIAG_INDIC_NOS_UNIT.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);
            // The box limits the age to 0–100, as set in the designer; changing the range there
            // changes what this field accepts.
            AgeAKUZNumBox.SetDataPath(CDA_FIRST_DIAG_INDIC_NOS_UNIT.siaAge);
            Connect(AgeAKUZNumBox);
        }
    }
}
