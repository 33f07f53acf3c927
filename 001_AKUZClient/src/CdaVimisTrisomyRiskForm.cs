using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.Lib;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода данных сведений
    /// по пренатальному скринингу фетального анеуплоидий.
    /// </summary>
    public partial class CdaVimisTrisomyRiskForm : AKUZDataForm
    {
        /// <summary>
        /// Получить ссылку на редактируемый объект сведений
        /// по пренатальному скринингу фетального анеуплоидий.
        /// </summary>
        /// <value>
        /// Ссылка на редактируемый объект сведений
        /// по пренатальному скринингу фетального анеуплоидий.
        /// </value>
        /// <exception cref="InvalidCastException">
        /// Объект, редактируемый в данный момент предметной областью, не
        /// является ссылкой на объект класса "Сведения о пренатальном скрининге фетального анеуплоидий".
        /// </exception>
        private CDA_VIMIS_TRISOMY_RISK CdaVimisTrisomyRisk => (CDA_VIMIS_TRISOMY_RISK) DataObjectAtPath;

        /// <summary>
        /// Создание экземпляра класса формы для ввода данных сведений
        /// по пренатальному скринингу фетального анеуплоидий.
        /// </summary>
        public CdaVimisTrisomyRiskForm()
        {
            // The designer creates every box here. CustomInitControls binds those boxes, so it
            // relies on this call having run first.
            InitializeComponent();
        }

        /// <inheritdoc cref="AKUZDataForm.CustomInitControls"/>
        protected override void CustomInitControls()
        {
            // Each box gets its data path before Connect, so Connect sees the field it binds to.
            // The same pairing is repeated for every box below. In the designer, all four number
            // boxes are limited to 0 through 100, and a denominator box can therefore hold zero.
            NumeratorrValueBaseAKUZNumBox.SetDataPath(CDA_VIMIS_TRISOMY_RISK.siaNumeratorrValueBase);
            Connect(NumeratorrValueBaseAKUZNumBox);

            DenominatorValueBaseAKUZNumBox.SetDataPath(CDA_VIMIS_TRISOMY_RISK.siaDenominatorValueBase);
            Connect(DenominatorValueBaseAKUZNumBox);

            NumeratorValueResultAKUZNumBox.SetDataPath(CDA_VIMIS_TRISOMY_RISK.siaNumeratorValueResult);
            Connect(NumeratorValueResultAKUZNumBox);

            DenomeratorValueResultAKUZNumBox.SetDataPath(CDA_VIMIS_TRISOMY_RISK.siaDenomeratorValueResult);
            Connect(DenomeratorValueResultAKUZNumBox);

            // The interpretation code is picked through a link box rather than typed as a number.
            // It is bound to the record in the same way as the numeric fields.
            EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(CDA_VIMIS_TRISOMY_RISK.sipEhrRus2glkfs0nqj);
            Connect(EhrRus2glkfs0nqjVCLibLinkBox);
        }
    }
}
