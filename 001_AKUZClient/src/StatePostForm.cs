/*
 * Binds the edit controls to attributes of the STATE_POST object the form edits and limits what
 * the resource picker offers. CustomInitControls gives each control its data path and connects it.
 * RefreshData picks the Room or Post radio button from the current resource's type before the base
 * refresh. When the resource picker opens, the selecting handler builds its filter from the post's
 * division and the chosen radio button. GetRequiredAttributes adds the division path that handler
 * reads.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;

using PriteTra.Common;
using PriteTra.Events;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DataSet;

namespace AKUZ.Client
{
	public partial class StatePostForm : AKUZDataForm
	{
        public StatePostForm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Direct cast of the bound object, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.STATE_POST StatePost
        {
            get
            {
                return (AKUZ.Entities.STATE_POST)this.DataObjectAtPath;
            }
        }

        # region Handlers
        protected override void CustomInitControls()
        {
            this.ResourceVcLibLinkBox.SetDataPath(AKUZ.Entities.STATE_POST.sipResource);
            this.Connect(this.ResourceVcLibLinkBox);

            this.SisterLinkBox.SetDataPath(AKUZ.Entities.STATE_POST.sipSister);
            //фильтруем лишних
            this.SisterLinkBox.HiddenFilter = new Criterion(new Path(AKUZ.Entities.WORKER.siaIsRedundant), new ConstOperand(false));
            this.Connect(this.SisterLinkBox);

            this.DateBeginDateBox.SetDataPath(AKUZ.Entities.STATE_POST.siaDateBegin);
            this.Connect(this.DateBeginDateBox);

            this.DateEndDateBox.SetDataPath(AKUZ.Entities.STATE_POST.siaDateEnd);
            this.Connect(this.DateEndDateBox);

            this.RespPostLinkBox.SetDataPath(AKUZ.Entities.STATE_POST.sipResponsiblePost);
            this.Connect(this.RespPostLinkBox);

            this.PermissionHouseCallCheckBox.SetDataPath(AKUZ.Entities.STATE_POST.siaPermissionHouseCall);
            this.Connect(this.PermissionHouseCallCheckBox);
        }
                
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Adds the path from the post to its state's division, which
            // ResourceVcLibLinkBox_OnSelecting reads to get the division ID.
            paths.Add(new Path(AKUZ.Entities.STATE_POST.sipState, AKUZ.Entities.STATE.sipDivision));
            return paths;
        }

        public override void RefreshData()
        {
            // Runs only while neither button is checked, so a choice the user made is kept on
            // later refreshes. A ROOM resource selects Room; any other resource, including null,
            // selects Post.
            if (!PostRadioButton.Checked && !RoomRadioButton.Checked)
            {
                if (this.StatePost.Resource is AKUZ.Entities.ROOM)
                    RoomRadioButton.Checked = true;
                else
                    PostRadioButton.Checked = true;
            }

            base.RefreshData();
        }

        private void ResourceVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Requires the resource's division to equal the post's division ID, and its type to
            // inherit from AKUZ.ROOM or AKUZ.POST, depending on the radio button.
            Criteria filter = new Criteria(new Criterion(AKUZ.Entities.RESOURCE.sipDivision, new ConstOperand(this.StatePost.GetAttribute(new Path(AKUZ.Entities.STATE_POST.sipState, AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.siaDivisionID)))),
                new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(this.RoomRadioButton.Checked ? "AKUZ.ROOM" : "AKUZ.POST"), CriterionOperator.InheritedFrom));

            if (!RoomRadioButton.Checked)
            {//показываем только незакрытые должности
                // OR group: a post with no end date, or one ending today or later, passes; one
                // that ended yesterday is dropped.
                Criteria datEndNull = new Criteria(ConditionType.Or);
                datEndNull.Add(new Criterion(new Path(new StepAs("AKUZ.POST"), AKUZ.Entities.RESOURCE.siaDateEnd), new ConstOperand(null)));
                datEndNull.Add(new Criterion(new Path(new StepAs("AKUZ.POST"), AKUZ.Entities.RESOURCE.siaDateEnd), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));

                filter.Add(datEndNull);
            }

            // Reassigned on every open, so the filter follows the current radio choice.
            this.ResourceVcLibLinkBox.HiddenFilter = filter;
        }
        #endregion

    }
}
