/*
 * Provides the edit form for one KEK_QC_RESULTS_DIC entry. CustomInitControls binds the code box,
 * name box and short-name box to Code, Name and ShortName, and Connect makes each control read and
 * write its attribute. The designer limits the code box to 0 through 100.
 */
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;

using AKUZ.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Controls.Forms;

namespace AKUZ.Client
{
    public partial class KekQCResultsDicForm : AKUZDataForm
    {
        
        private KEK_QC_RESULTS_DIC KekQcResults
        {
            get { return (KEK_QC_RESULTS_DIC)DataObjectAtPath; }
        }

        public KekQCResultsDicForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CodeAKUZNumBox.SetDataPath(KEK_QC_RESULTS_DIC.siaCode);
            Connect(CodeAKUZNumBox);

            NameDbcTextBox.SetDataPath(KEK_QC_RESULTS_DIC.siaName);
            Connect(NameDbcTextBox);

            ShortNameTextBox.SetDataPath(KEK_QC_RESULTS_DIC.siaShortName);
            Connect(ShortNameTextBox);
        }
    }
}
