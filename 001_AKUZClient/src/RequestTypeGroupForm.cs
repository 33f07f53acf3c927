/*
 * Binds the designer-built controls of a request type group editor to attributes of the group's
 * data object: each control gets a data path, then is passed to Connect. CustomInitControls, an
 * override of the base form, does this binding, while the constructor only builds the controls.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RequestTypeGroupForm : AKUZDataForm
    {

        protected override void CustomInitControls()
        {
            CodeDbcTextBox.SetDataPath(REQUEST_TYPE_GROUP.siaCode);
            Connect(CodeDbcTextBox);

            NameDbcTextBox.SetDataPath(REQUEST_TYPE_GROUP.siaName);
            Connect(NameDbcTextBox);

            // Each list row is an item of the group's request collection; these three paths reach
            // through the item's request type and fill the name, signature and execution columns
            // in that order.
            PathsList attrs = new PathsList();
            attrs.Add(new Path(REQUEST_GROUP_REQUEST.sipRequestType, REQUEST_TYPE.siaName));
            attrs.Add(new Path(REQUEST_GROUP_REQUEST.sipRequestType, REQUEST_TYPE.siaNeedSign));
            attrs.Add(new Path(REQUEST_GROUP_REQUEST.sipRequestType, REQUEST_TYPE.sichProcessType));
            RequestGroupRequestsDbcListView2.Attributes = attrs;
            RequestGroupRequestsDbcListView2.SetDataPath(new Path(REQUEST_TYPE_GROUP.sicRequestGroupRequests));
            // Rows are ordered by the item's order number, which is not one of the displayed
            // columns.
            RequestGroupRequestsDbcListView2.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(REQUEST_GROUP_REQUEST.siaOrderNum), false));
            Connect(RequestGroupRequestsDbcListView2);

            TTLVCLibDateBox.SetDataPath(REQUEST_TYPE_GROUP.siaTTL);
            Connect(TTLVCLibDateBox);

            DescrDbcTextBox.SetDataPath(REQUEST_TYPE_GROUP.siaDescr);
            Connect(DescrDbcTextBox);

            FixTimeDateBox1.SetDataPath(REQUEST_TYPE_GROUP.siaFixTime);
            Connect(FixTimeDateBox1);
		}

		private REQUEST_TYPE_GROUP RequestTypeGroup
		{
			// The cast throws InvalidCastException if the current data object is of another type;
			// a null object is returned as null.
			get { return (REQUEST_TYPE_GROUP) DataObjectAtPath; }
		}

		public RequestTypeGroupForm()
        {
            InitializeComponent();
        }
    }
}
