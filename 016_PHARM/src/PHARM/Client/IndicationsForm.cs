/*
 * Edits an INDICATIONS record through four link boxes bound to its MedicalFactors, Atc, CMnn and
 * CTrn references. CustomInitControls binds each box to its path and connects it to the form, and
 * GetRequiredAttributes adds Atc, CMnn and CTrn to the base required set. RefreshData and the Atc
 * edit handler apply the same lock rule: each of those three boxes turns read-only while either of
 * the other two references is set.
 */
using System;

using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.FilterEditor;
using static PriteTra.UI.ObjectList;
using PriteTra.UI.Common;
using VCLib.Client;

using PHARM.Entities;

namespace PHARM.Client
{
    public partial class IndicationsForm : PHARMDataForm
    {
        /// <summary>
        /// Casts the form's current data object, so an object of another type at the path makes the
        /// cast throw InvalidCastException.
        /// </summary>
        INDICATIONS Indications { get { return (INDICATIONS)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public IndicationsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicalFactorsVCLibLinkBox.SetDataPath(INDICATIONS.sipMedicalFactors);
            Connect(MedicalFactorsVCLibLinkBox);

            CMnnVCLibLinkBox.SetDataPath(INDICATIONS.sipCMnn);
            Connect(CMnnVCLibLinkBox);

            CTrnVCLibLinkBox.SetDataPath(INDICATIONS.sipCTrn);
            Connect(CTrnVCLibLinkBox);

            AtcVCLibLinkBox.SetDataPath(INDICATIONS.sipAtc);
            Connect(AtcVCLibLinkBox);
        }

        /// <summary>
        /// Пути до атрибутов, обязательных для заполнения
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(INDICATIONS.sipAtc);
            paths.Add(INDICATIONS.sipCMnn);
            paths.Add(INDICATIONS.sipCTrn);

            return paths;
        }

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // Example: with only Atc set, the CMnn and CTrn boxes are locked and Atc stays
            // editable; with all three null, none is locked. The flags are recomputed from the
            // current values on every refresh.
            AtcVCLibLinkBox.ForceReadOnly = Indications.CMnn != null || Indications.CTrn != null;
            CMnnVCLibLinkBox.ForceReadOnly = Indications.Atc != null || Indications.CTrn != null;
            CTrnVCLibLinkBox.ForceReadOnly = Indications.Atc != null || Indications.CMnn != null;

            base.RefreshData();
        }

        /// <summary>
        /// Обработка события: значение АТХ модифицировано
        /// </summary>
        private void AtcVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The lock flags are computed from the values as they stand before the clearing below,
            // so they describe the pre-edit state.
            AtcVCLibLinkBox.ForceReadOnly = Indications.CMnn != null || Indications.CTrn != null;
            CMnnVCLibLinkBox.ForceReadOnly = Indications.Atc != null || Indications.CTrn != null;
            CTrnVCLibLinkBox.ForceReadOnly = Indications.Atc != null || Indications.CMnn != null;

            // The branch is chosen by CMnn first, then Atc; each branch nulls two of the three
            // references.
            if (Indications.CMnn == null)
            {
                Indications.CTrn = null;
                Indications.Atc = null;
            }
            else if (Indications.Atc == null)
            {
                Indications.CTrn = null;
                Indications.CMnn = null;
            }
            else
            {
                Indications.CMnn = null;
                Indications.Atc = null;
            }

            // Each box is refreshed so it shows the references cleared above.
            AtcVCLibLinkBox.RefreshData();
            CMnnVCLibLinkBox.RefreshData();
            CTrnVCLibLinkBox.RefreshData();
        }
    }
}
