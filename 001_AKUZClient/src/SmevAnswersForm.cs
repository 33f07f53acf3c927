/*
 * Shows a SMEV_ANSWERS object: the date, message type, request identifier and answer text are each
 * bound to one attribute path and passed to Connect in CustomInitControls. All four controls are
 * set ForceReadOnly in the designer, so the form displays these values without editing them.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.System;
using PriteTra.Controls.UITypeEditor;
using PriteTra.Library;
using PriteTra.RuntimeSystem;
using PriteTra.RuntimeSystem.BusinessFunctions;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.FilterEditorControls;
using PriteTra.UI.Common.Attachments;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class SmevAnswersForm : AKUZDataForm
    {
        private SMEV_ANSWERS SmevAnswers { get { return (SMEV_ANSWERS)DataObjectAtPath; } }

        public SmevAnswersForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            // The answer box is multiline and anchored on all four sides, so it grows with the
            // form while the other boxes keep a fixed size.
            AnswerDbcTextBox.SetDataPath(SMEV_ANSWERS.siaAnswer);
            Connect(AnswerDbcTextBox);

            Id_MessageDbcTextBox.SetDataPath(SMEV_ANSWERS.siaId_Message);
            Connect(Id_MessageDbcTextBox);

            DateVCLibDateBox.SetDataPath(SMEV_ANSWERS.siaDate);
            Connect(DateVCLibDateBox);

            MessageTypeDbcTextBox.SetDataPath(SMEV_ANSWERS.siaMessageType);
            Connect(MessageTypeDbcTextBox);
         }
            
    }
}
