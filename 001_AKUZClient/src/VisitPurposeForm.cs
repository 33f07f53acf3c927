/*
 * Edits a visit purpose record. CustomInitControls binds the code, name, purpose type, TFoms code
 * and actual date controls to the record's attributes. It also binds a list to the record's
 * collection of available visit results, and each row shows the code and name of its linked
 * V009_RESULT. When the add link is used, the list raises OnAdd, which is wired in the designer.
 * OnAdd lets the user pick results in a modal multi-select list, creates a new child of the
 * current record for each pick, and hands those children back to the list.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.AST;
using PriteTra.Client;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

using VCLib.Diagnostics;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма типа посещения
    /// </summary>
    public partial class VisitPurposeForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the current data object to VISIT_PURPOSE, and OnAdd creates children through it,
        /// so the form must be bound to a VISIT_PURPOSE.
        /// </summary>
        private AKUZ.Entities.VISIT_PURPOSE VisitPurpose
        {
            get { return (AKUZ.Entities.VISIT_PURPOSE)DataObjectAtPath; }
        }

        public VisitPurposeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CodeAKUZNumBox.SetDataPath(VISIT_PURPOSE.siaCode);
            Connect(CodeAKUZNumBox);
            NameDbcTextBox.SetDataPath(VISIT_PURPOSE.siaName);
            Connect(NameDbcTextBox);
            PurposeTypeDbcComboBoxTbl.SetDataPath(VISIT_PURPOSE.sichPurposeType);
            Connect(PurposeTypeDbcComboBoxTbl);
            TFomsCodeDbcTextBox.SetDataPath(VISIT_PURPOSE.siaTFomsCode);
            Connect(TFomsCodeDbcTextBox);
			ActualDate.SetDataPath(VISIT_PURPOSE.siaActualDate);
			Connect(ActualDate);

            AvailableVisitResultsDbcListView.SetDataPath(new Path(VISIT_PURPOSE.sicAvailableVisitResults));
            // There are two columns, code then name, and both are read through the row's
            // sipV009Result reference, matching CodeColumn and NameColumn.
            AvailableVisitResultsDbcListView.Attributes =
                new PathsList(new Path(AVAILABLE_VISIT_RESULT.sipV009Result, V009_RESULT.siaIDRMP),
                              new Path(AVAILABLE_VISIT_RESULT.sipV009Result, V009_RESULT.siaRMPNAME));
            // The two link labels serve as the list's delete and add buttons. Multi-select is
            // switched on here, overriding the designer setting.
            AvailableVisitResultsDbcListView.SetDelButton(RemoveLabel);
            AvailableVisitResultsDbcListView.SetAddButton(AddLabel);
            AvailableVisitResultsDbcListView.MultiSelect = true;
            Connect(AvailableVisitResultsDbcListView);
        }


        private void AvailableVisitResultsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The picker fetches only the code and name attributes, the same two the list
            // displays.
            StandardListFormParameters parameters =
                new StandardListFormParameters();
            parameters.Entity = "AKUZ.V009_RESULT";
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(V009_RESULT.siaIDRMP);
            parameters.FetchAttributes.Add(V009_RESULT.siaRMPNAME);
            // With three picks, for example, three AVAILABLE_VISIT_RESULT children are created and
            // three objects are added to e.DataObjects.
            foreach (AKUZ.Entities.V009_RESULT v009 in OpenListProcess.OpenListModalMultiSelect(parameters))
            {
                AVAILABLE_VISIT_RESULT ava = (AVAILABLE_VISIT_RESULT)VisitPurpose.AvailableVisitResults.AddNewChild();
                ava.V009Result = v009;
                e.DataObjects.Add(ava);
            }
        }

    }
}
