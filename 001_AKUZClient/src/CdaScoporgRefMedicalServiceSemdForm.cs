/*
 * Edits a medical-service referral entity. CustomInitControls binds a referral-type combo box and
 * two link boxes to the entity's fields, and the combo box's selection handler switches both link
 * boxes on or off. The designer creates the link boxes disabled, so they stay unusable until the
 * handler sees index 1.
 */
using System;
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
    public partial class CdaScoporgRefMedicalServiceSemdForm : AKUZDataForm 
    {
        //-------------------------    
        #region Форма CdaScoporgRefMedicalServiceSemdForm: поля объекта
        //-------------------------

        private CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD CdaScoporgRefMedicalServiceSemd
        {
            // This is an explicit cast, so a data object of another type throws
            // InvalidCastException, while null returns null.
            get { return (CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD)DataObjectAtPath; }
        } // CdaScoporgRefMedicalServiceSemd
        #endregion 
        //-------------------------
        #region Форма CdaScoporgRefMedicalServiceSemdForm: конструктор
        //-------------------------

        public CdaScoporgRefMedicalServiceSemdForm() : base()
        {
            // без этого ничего работать не будет
            InitializeComponent();
        }
        #endregion 
        //-------------------------    
        #region Форма CdaScoporgRefMedicalServiceSemdForm: обязательные методы

        /// <summary>
        /// метод, инициализирующий управляющие элементы формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every control gets its entity field path before Connect, and the disabled link boxes
            // are bound just like the combo box.
            EhrRusCncm76clkeVCLibLinkBox.SetDataPath(CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD.sipEhrRusCncm76clke);
            this.Connect(EhrRusCncm76clkeVCLibLinkBox);
            Referral_TypeDbcComboBoxTbl.SetDataPath(CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD.sichReferral_Type);
            this.Connect(Referral_TypeDbcComboBoxTbl);
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
        } // CustomInitControls

        /// <summary>
        /// Wired to SelectedIndexChanged in InitializeComponent, so it runs on every change of the
        /// referral-type selection.
        /// </summary>
        private void Referral_TypeDbcComboBoxTbl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only index 1, the second list entry, enables both boxes. Index 0, any later index
            // and -1 for an empty selection disable them. For example, choosing the first entry
            // gives 0 and both boxes go grey.
            if (Referral_TypeDbcComboBoxTbl.SelectedIndex == 1)
            {
                EhrRusCncm76clkeVCLibLinkBox.Enabled = true;
                EhrRus5p7qt9v2nbVCLibLinkBox.Enabled = true;
            }
            else
            {
                // The handler only blocks input here; it leaves values already bound to these
                // fields unchanged.
                EhrRusCncm76clkeVCLibLinkBox.Enabled = false;
                EhrRus5p7qt9v2nbVCLibLinkBox.Enabled = false;
            }
        } // Referral_TypeDbcComboBoxTbl_SelectedIndexChanged
        #endregion 
    } // CdaScoporgRefMedicalServiceSemdForm

} // AKUZ.Client
