/*
 * Binds fields of the CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS object shown by the form to its
 * editor controls, and keeps the MKB description in step with the chosen MKB code.
 * CustomInitControls gives each control one field's data path and connects it to the form. The
 * designer wires the code box's OnEdited event to a handler that writes the chosen MKB entry's
 * name into MkbDesc, or clears it, and then redraws the description box.
 */
using AKUZ.Entities;
using PriteTra.Common.Fields;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Окно данных диагноза при поступлении
    /// </summary>
    public partial class CdaDropoutEntranceConditionDiagnosForm : AKUZDataForm
    {

        #region Properties

        /// <summary>
        /// Диагноз при поступлении
        /// </summary>
        private CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS CdaDropoutEntranceConditionDiagnos
        {
            // A direct cast: a DataObjectAtPath of any other type throws InvalidCastException,
            // while null passes through as null.
            get { return (CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS)DataObjectAtPath; }
        }

        #endregion //Properties

        #region Constructor

        /// <summary>
        /// Конструктор окна данных диагноза при поступлении
        /// </summary>
        public CdaDropoutEntranceConditionDiagnosForm()
        {
            InitializeComponent();
        }
        #endregion //Constructor

        #region Private routines
        #region Overriden routines

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its field path and then connected, in pairs; a new field needs
            // both calls.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            ClinicalDiagnosDbcTextBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaClinicalDiagnos);
            Connect(ClinicalDiagnosDbcTextBox);
            DiagnosDateVCLibDateBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaDiagnosDate);
            Connect(DiagnosDateVCLibDateBox);
            MkbCodeDbcTextBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaMkbCode);
            Connect(MkbCodeDbcTextBox);
            MkbDescDbcTextBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            AdditionalDiagnosInfoDbcTextBox.SetDataPath(CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaAdditionalDiagnosInfo);
            Connect(AdditionalDiagnosInfoDbcTextBox);
        }
        #endregion //Overriden routines
        #region Event handlers
        /// <summary>
        /// Обработчик события Изменение значения в контроле Код МКБ
        /// </summary>
        private void MkbCodeDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            // The as cast yields null for an empty box or a non-MKB object, so both cases take the
            // else branch.
            MKB mkb = MkbCodeDbcTextBox.DataObject as MKB;
            // Clearing MkbDesc rather than leaving it keeps an old description from staying beside
            // a new or empty code.
            if (mkb != null)
                CdaDropoutEntranceConditionDiagnos.MkbDesc.Value = mkb.Name.Value;
            else
                CdaDropoutEntranceConditionDiagnos.MkbDesc.IsNull = true;
            // MkbDesc was changed on the data object, not through the control, so the box must be
            // refreshed to show it.
            MkbDescDbcTextBox.RefreshData();
        }
        #endregion //Event handlers
        #endregion //Private routines
    }
}
