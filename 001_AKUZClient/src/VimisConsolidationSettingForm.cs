/*
 * Edits a VIMIS_CONSOLIDATION_SETTING object through data-bound controls. CustomInitControls binds
 * each editor to one property path and registers it with Connect. The "..." button opens a
 * separate form under the "EditLexemCtx" context for the priority lexeme only, and merges the
 * result back into this form's object when accepted.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Controls;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using static PriteTra.Common.BaseObjectExtensions;
using VCLib.Extensions.Object;

namespace AKUZ.Client
{
    public partial class VimisConsolidationSettingForm : AKUZDataForm
    {
        public VimisConsolidationSettingForm(): base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit cast of the object at the form's data path; a null passes through, and any
        /// other type throws.
        /// </summary>
        private AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING VimisConsolidationSetting
        {
            get { return (AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING)DataObjectAtPath; }
        }

        #region UI

        protected override void CustomInitControls()
        {
            entitiesVCLibLinkBox.SetDataPath(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.sipEntities);
            // Hides the entity whose ID equals "AKUZ.VIMIS_REGISTER" from the picker's choices.
            entitiesVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(
                                                        VCLib.Entities.ENTITIES.siaEntityID,
                                                        new PriteTra.Expression.ConstOperand("AKUZ.VIMIS_REGISTER"),
                                                        PriteTra.Expression.CriterionOperator.NotEqual);
            Connect(entitiesVCLibLinkBox);
            
            groupTypeDbcTextBox.SetDataPath(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.siaGroupType);
            Connect(groupTypeDbcTextBox);

            priorityXpathDbcTextBox.SetDataPath(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.siaPriorityXpath);
            Connect(priorityXpathDbcTextBox);

            priorityLexemDbcTextBox.SetDataPath(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.siaPriorityLexem);
            Connect(priorityLexemDbcTextBox);

            xsltTemplateDbcTextBox.SetDataPath(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.siaXsltTemplate);
            Connect(xsltTemplateDbcTextBox);
        }

        #endregion

        private void uiEditorButton_Click(object sender, EventArgs e)
        {
            // Limits both the object handed to the editor and the later merge to the lexeme
            // property.
            PathsCollection pricCol = new PathsCollection(AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING.siaPriorityLexem);
            bool wasAccepted;

            // The "as" cast yields null if the editor returns any other type, so the check below
            // skips the merge.
            var changesContainer = OpenFormProcess.Run(VimisConsolidationSetting.GetTheSame(pricCol), true,
                "EditLexemCtx", this,
                new Path(PriteTra.Expression.Step.CurrentObject), out wasAccepted)
                as AKUZ.Entities.VIMIS_CONSOLIDATION_SETTING;

            if (changesContainer != null && wasAccepted)
            {
                // Overwrite mode with pricCol copies only the lexeme back and leaves the other
                // fields untouched.
                VimisConsolidationSetting.MergeFrom(changesContainer,
                    PriteTra.Common.MergeOverwriteMode.Overwrite,
                    pricCol);
            }

            // Runs whether or not the edit was accepted, so the box shows the object's current
            // lexeme.
            priorityLexemDbcTextBox.RefreshData();
        }
    }
}
