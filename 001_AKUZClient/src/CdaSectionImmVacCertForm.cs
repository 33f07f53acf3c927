/*
 * Edits one CDA_SECTION_IMM_VAC_CERT object inside an AKUZDataForm. CustomInitControls binds each
 * control to a property of that object with SetDataPath and then registers it with Connect.
 * RefreshData and the OnEdited handler of the unit link box share ChangeUnitLabel, which copies
 * the chosen unit's name into UnitLabel. The first refresh fills the label, and later edits keep
 * it current.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionImmVacCertForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Casts DataObjectAtPath directly, so an object of another type at this path throws
        /// InvalidCastException rather than giving null.
        /// </summary>
        private CDA_SECTION_IMM_VAC_CERT CdaSectionImmVacCert
        {
            get { return (CDA_SECTION_IMM_VAC_CERT) DataObjectAtPath; }
        }

        /// <summary>
        /// Ensures RefreshData fills UnitLabel only once; after that, the label changes only
        /// through the unit box's OnEdited handler.
        /// </summary>
        private bool firstRefresh = true;
        #endregion

        public CdaSectionImmVacCertForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализировать контролы и привязать данные
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusJopjk8kmtjVCLibLinkBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.sipEhrRusJopjk8kmtj);
            Connect(EhrRusJopjk8kmtjVCLibLinkBox);

            IntroductionDateVCLibDateBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaIntroductionDate);
            Connect(IntroductionDateVCLibDateBox);

            // Binds to the same property as the date box; the designer gives this box the "HH:mm"
            // format, so the two boxes edit the date and time parts of one value.
            IntroductionTimeVcLibDateBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaIntroductionDate);
            Connect(IntroductionTimeVcLibDateBox);

            EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.sipEhrRusEjqdjjqaqj);
            Connect(EhrRusEjqdjjqaqjVCLibLinkBox);

            AccountingDateVCLibDateBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaAccountingDate);
            Connect(AccountingDateVCLibDateBox);

            AccountingTimeVcLibDateBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaAccountingDate);
            Connect(AccountingTimeVcLibDateBox);

            IntroductionResultDbcTextBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaIntroductionResult);
            Connect(IntroductionResultDbcTextBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            // The complications collection is wrapped in a Path, while the single-value properties
            // are passed as they are.
            CdaComplicationsVacCertsDbcListView2.SetDataPath(new Path(CDA_SECTION_IMM_VAC_CERT.sicCdaComplicationsVacCerts));
            Connect(CdaComplicationsVacCertsDbcListView2);

            CommentDbcTextBox.SetDataPath(CDA_SECTION_IMM_VAC_CERT.siaComment);
            Connect(CommentDbcTextBox);
        }

        /// <summary>
        /// Метод обновляет данные на форме вызывается после изменения данных на уровень выше.
        /// </summary>
	    public override void RefreshData()
	    {
            if (firstRefresh)
            {
                firstRefresh = false;
                ChangeUnitLabel();
            }
            base.RefreshData();
	    }

        /// <summary>
        /// Событию выбора или сброса СИП единиц измерения выполняет метод изменения Еденицы измерения
        /// </summary>
        private void EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            ChangeUnitLabel();
        }

        /// <summary>
        /// Изменение Еденицы измерения
        /// </summary>
        private void ChangeUnitLabel()
        {
            // When no unit is selected, the label shows an empty string instead of the unit name.
            UnitLabel.Text = CdaSectionImmVacCert.EhrRusS0JLHGTLBJ != null ? CdaSectionImmVacCert.EhrRusS0JLHGTLBJ.NameEHR.Value : "";
        }
    }
}
