/*
 * Shows the childbirth preparation visit: its date, the gestational age in weeks and the
 * occupation type. The visit date and gestational age are bound through PREGNANT_RECORD fields,
 * while the occupation type uses a CHILDBIRTH_PREVENTIVE_PREPARATION field. The designer makes the
 * gestational age box read-only. A handler, wired in the designer, reloads that box whenever the
 * date is edited.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Entities;
using SELSARIA.Entities;

namespace AKUZ.Client
{
    public partial class ChildbirthPreventivePreparationForm : AKUZDataForm
    {
        private AKUZ.Entities.CHILDBIRTH_PREVENTIVE_PREPARATION ChildbirthPreventivePreparation
        {
            get { return (AKUZ.Entities.CHILDBIRTH_PREVENTIVE_PREPARATION)DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор контрола формы профилактической беседы по подготовке к родам
        /// </summary>
        public ChildbirthPreventivePreparationForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Инициализация контролов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // The date and gestational age paths come from PREGNANT_RECORD, not from
            // CHILDBIRTH_PREVENTIVE_PREPARATION.
            this.VisitDateVCLibDateBox.SetDataPath((PREGNANT_RECORD.siaRecordDate));
            this.Connect(this.VisitDateVCLibDateBox);

            this.GestationalAgeAKUZNumBox.SetDataPath((PREGNANT_RECORD.siaGestationalAge));
            this.Connect(this.GestationalAgeAKUZNumBox);

            this.OccupationTypeDbcComboBoxTbl.SetDataPath((CHILDBIRTH_PREVENTIVE_PREPARATION.sichOccupationType));
            this.Connect(this.OccupationTypeDbcComboBoxTbl);
        }
        /// <summary>
        /// Обработчик события <see cref="VisitDateVCLibDateBox.OnEdited"/>
        /// </summary>
        private void VisitDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // The age box cannot be edited, so it is re-read here after each date edit to keep it
            // in step with the new date.
            GestationalAgeAKUZNumBox.RefreshData();
        }
    }
}
