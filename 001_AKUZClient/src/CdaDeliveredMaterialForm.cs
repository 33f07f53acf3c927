/*
 * Connects the controls of a form for material delivered for examination to fields of a
 * CDA_DELIVERED_MATERIAL object. The constructor builds the designer layout and then clears the
 * three check boxes. CustomInitControls, which overrides a base-form hook, gives each control a
 * data path and then passes it to Connect. The CdaDeliveredMaterial property casts the base form's
 * current data object to that type.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Entities;
using VMP.Entities;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.UI;
using VCLib.Entities;
using Enum = System.Enum;


namespace AKUZ.Client
{
    public partial class CdaDeliveredMaterialForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of DataObjectAtPath: a null value passes through, but an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private CDA_DELIVERED_MATERIAL CdaDeliveredMaterial
        {
            get { return (CDA_DELIVERED_MATERIAL)DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaDeliveredMaterialForm()
        {
            // Must run first, because the check boxes are created here and would still be null for
            // the assignments below.
            InitializeComponent();
            IsSentToFormalinDbcCheckBox.Checked = false;
            IsDirtyDbcCheckBox.Checked = false;
            IsIntactPackageDbcCheckBox.Checked = false;
        }
        // Инициализация значений контролов
        protected override void CustomInitControls()
        {
            // Every control follows the same pair of steps, path then Connect, so a new bound
            // field needs both calls in that order.
            GetDateMaterialStartVCLibDateBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaGetDateTimeMaterialStart);
            Connect(GetDateMaterialStartVCLibDateBox);
            GetDateMaterialEndVCLibDateBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaGetDateTimeMaterialEnd);
            Connect(GetDateMaterialEndVCLibDateBox);
            EhrRusE9QTA1H4LJVCLibLinkBox.SetDataPath(CDA_DELIVERED_MATERIAL.sipEhrRusE9QTA1H4LJ);
            Connect(EhrRusE9QTA1H4LJVCLibLinkBox);
            EhrRusCo23ut0ripVCLibLinkBox.SetDataPath(CDA_DELIVERED_MATERIAL.sipEhrRusCo23ut0rip);
            Connect(EhrRusCo23ut0ripVCLibLinkBox);
            EhrRusDgu0h3gbk1VcLibLinkBox.SetDataPath(CDA_DELIVERED_MATERIAL.sipEhrRusDgu0h3gbk1);
            Connect(EhrRusDgu0h3gbk1VcLibLinkBox);
            SimpleCountAKUZNumBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaSimpleCount);
            Connect(SimpleCountAKUZNumBox);
            SimpleDescDbcTextBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaSimpleDesc);
            Connect(SimpleDescDbcTextBox);
            NumberAKUZNumBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaNumber);
            Connect(NumberAKUZNumBox);
            IsSentToFormalinDbcCheckBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaIsSentToFormalin);
            Connect(IsSentToFormalinDbcCheckBox);
            IsDirtyDbcCheckBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaIsDirty);
            Connect(IsDirtyDbcCheckBox);
            IsIntactPackageDbcCheckBox.SetDataPath(CDA_DELIVERED_MATERIAL.siaIsIntactPackage);
            Connect(IsIntactPackageDbcCheckBox);
        }
    }
}
