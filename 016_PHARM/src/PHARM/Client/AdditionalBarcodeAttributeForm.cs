using PriteTra;
using PriteTra.Expression;
using PHARM.Entities;
using VCLib.Entities;

namespace PHARM.Client
{
    public partial class AdditionalBarcodeAttributeForm : PHARMDataForm
    {
        private ADDITIONAL_BARCODE_ATTRIBUTE AdditionalBarcodeAttribute => (ADDITIONAL_BARCODE_ATTRIBUTE)this.DataObjectAtPath;

        public AdditionalBarcodeAttributeForm() : base() => InitializeComponent();

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Fetches the template's entity name with the record, so RefreshData can read it
            // without a further load.
            requiredAttributes.Add(new Path(new ILexem[]
            {
                ADDITIONAL_BARCODE_ATTRIBUTE.sipBarcodeTemplateAttribute,
                BARCODE_TEMPLATE_ATTRIBUTE.sipBarcodeTemplate,
                BARCODE_TEMPLATE.sipEntity,
                ENTITIES.siaEntName
            }));

            return requiredAttributes;
        }

        /// <summary>
        /// Starts true so the editor is set up only on the first refresh that finds a template
        /// entity; the finally block then clears it even if setup throws, so later refreshes never
        /// reinitialize the editor for another entity.
        /// </summary>
        private bool internalRefresh = true;
        public override void RefreshData()
        {
            // The editor needs the entity name of the chosen template; when the template has
            // no entity, setup is skipped until a later refresh finds one.
            var entity = this.AdditionalBarcodeAttribute.BarcodeTemplateAttribute?.BarcodeTemplate?.Entity;
            try
            {
                if (entity != null && internalRefresh)
                {
                    LexemPathLinkDbcTextBox.EntName = entity.EntName.Value;
                    LexemPathLinkDbcTextBox.Initialize(entity.EntName.Value);
                }
            }
            finally
            {
                if (entity != null)
                    internalRefresh = false;
            }
            base.RefreshData();
        }

        protected override void CustomInitControls()
        {
            BarcodeTemplateAttributeVCLibLinkBox.SetDataPath(ADDITIONAL_BARCODE_ATTRIBUTE.sipBarcodeTemplateAttribute);
            this.Connect(BarcodeTemplateAttributeVCLibLinkBox);

            NameDbcTextBox.SetDataPath(ADDITIONAL_BARCODE_ATTRIBUTE.siaName);
            this.Connect(NameDbcTextBox);

            // The value expression is bound to the lexem attribute; the editor's entity comes from
            // RefreshData.
            LexemPathLinkDbcTextBox.SetDataPath(ADDITIONAL_BARCODE_ATTRIBUTE.siaLexem);
            this.Connect(LexemPathLinkDbcTextBox);
        }
    }
}
