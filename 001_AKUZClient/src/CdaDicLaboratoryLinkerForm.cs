/*
 * Binds three link boxes, created with their labels in the designer part of the class, to fields
 * of the laboratory linker entity; CustomInitControls overrides a base-form hook to do the
 * binding.
 */
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDicLaboratoryLinkerForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the base form's DataObjectAtPath, so any object of another type throws
        /// InvalidCastException.
        /// </summary>
        private Entities.CDA_DIC_LABORATORY_LINKER CdaDicLaboratoryLinker
        {
            get { return (Entities.CDA_DIC_LABORATORY_LINKER)this.DataObjectAtPath; }
        }

        public CdaDicLaboratoryLinkerForm()
        {
            InitializeComponent();
        }

        ///<summary>
        ///Инициализация формы. Дополнительные и необходимые связки по умолчанию
        ///</summary>
        protected override void CustomInitControls()
        {
            // Each box is given its entity data path and then passed to Connect; the designer
            // makes the parameter box read-only through ForceReadOnly.
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.SetDataPath(Entities.CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratoryEqiupment);
            this.Connect(this.CdaDicLaboratoryEqiupmentVCLibLinkBox);
            this.CdaDicLaboratorySampleVCLibLinkBox.SetDataPath(Entities.CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratorySample);
            this.Connect(this.CdaDicLaboratorySampleVCLibLinkBox);
            this.CdaDicLaboratoryParameterVCLibLinkBox.SetDataPath(Entities.CDA_DIC_LABORATORY_LINKER.sipCdaDicLaboratoryParameter);
            this.Connect(this.CdaDicLaboratoryParameterVCLibLinkBox);
        }
    }
}
