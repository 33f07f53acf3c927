/*
 * Edits one research parameter: CustomInitControls binds three text boxes to the parameter's name,
 * value and units fields.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.Client;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма записи ICL_RESEARCH_PARAM.
    /// </summary>
    public partial class IclResearchParamForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Casts the form's bound object, so the form must be opened on a research parameter
        /// record.
        /// </summary>
        private AKUZ.Entities.ICL_RESEARCH_PARAM IclResearchParam
        {
            get
            {
                return (AKUZ.Entities.ICL_RESEARCH_PARAM)DataObjectAtPath;
            }
        }

        #endregion

        #region Конструкторы

        public IclResearchParamForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Нестандартная инициализация связей контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each text box gets its field path before Connect is called, the same order used for
            // every control.
            ParamNameDbcTextBox.SetDataPath(ICL_RESEARCH_PARAM.siaParamName);
            Connect(ParamNameDbcTextBox);

            ParamValueDbcTextBox.SetDataPath(ICL_RESEARCH_PARAM.siaParamValue);
            Connect(ParamValueDbcTextBox);

            ParamUnitsDbcTextBox.SetDataPath(ICL_RESEARCH_PARAM.siaParamUnits);
            Connect(ParamUnitsDbcTextBox);
        }

        #endregion
    }
}
