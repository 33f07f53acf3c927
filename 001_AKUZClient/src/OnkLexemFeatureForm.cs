/*
 * Panel with one filter editor bound to the lexeme attribute of the data object.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class OnkLexemFeatureForm : AKUZDataForm
    {
        private ONK_LEXEM_FEATURE OnkLexemFeature
        {
            get { return (ONK_LEXEM_FEATURE)DataObjectAtPath; }
        }

        public OnkLexemFeatureForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            LexemDbcFilterEditor.SetDataPath(ONK_LEXEM_FEATURE.siaLexem);
            // ValueMode and EntName are set before Connect, so the editor is fully configured when
            // it is registered.
            LexemDbcFilterEditor.ValueMode = true;
            LexemDbcFilterEditor.EntName = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
            Connect(LexemDbcFilterEditor);
        }
    }
}
