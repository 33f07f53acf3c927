/*
 * Binds a scale-estimation entity to an editing form. A property casts the form's current data
 * object to CDA_SCALE_ESTIMATION, and CustomInitControls attaches the designer's link box and
 * three text boxes to that entity's fields.
 */
using System.Windows.Forms;

using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Reporting;
using VCLib.Common;

using PriteTra;
using PriteTra.UI.SelectOptions;
using PriteTra.UI.DataScan;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaScaleEstimationForm : AKUZDataForm 
    {
        //-------------------------    
        #region Форма CdaScaleEstimationForm: поля объекта
        //-------------------------

        private CDA_SCALE_ESTIMATION CdaScaleEstimation
        {
            // This is an explicit cast, so a data object of any other type throws
            // InvalidCastException, while null comes back as null.
            get { return (CDA_SCALE_ESTIMATION)DataObjectAtPath; }
        } // CdaScaleEstimation
        #endregion 
        //-------------------------
        #region Форма CdaScaleEstimationForm: конструктор
        //-------------------------

        public CdaScaleEstimationForm() : base()
        {
            // без этого ничего работать не будет
            InitializeComponent();
        }
        #endregion 
        //-------------------------    
        #region Форма CdaScaleEstimationForm: обязательные методы

        /// <summary>
        /// метод, инициализирующий управляющие элементы формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first gets its entity field path and is then passed to Connect. The
            // pairs follow the controls' tab order, 0 to 3, and each control is paired with
            // exactly one field.
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_SCALE_ESTIMATION.sipEhrRusEhndeh99si);
            this.Connect(EhrRusEhndeh99siVCLibLinkBox);
            InterpretationDbcTextBox.SetDataPath(CDA_SCALE_ESTIMATION.siaInterpretation);
            this.Connect(InterpretationDbcTextBox);
            ResultDbcTextBox.SetDataPath(CDA_SCALE_ESTIMATION.siaResult);
            this.Connect(ResultDbcTextBox);
            UnitsDbcTextBox.SetDataPath(CDA_SCALE_ESTIMATION.siaUnits);
            this.Connect(UnitsDbcTextBox);
        } // CustomInitControls
        #endregion 
    } // CdaScaleEstimationForm

} // AKUZ.Client
