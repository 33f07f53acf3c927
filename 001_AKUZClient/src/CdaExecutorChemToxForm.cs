/*
 * Links a CDA_EXECUTOR_CHEM_TOX object to a post picker. On a refresh where the executor id
 * extension is non-empty and no lookup has yet run, it queries AKUZ.POST for the post whose
 * resource id equals that extension. The result goes into both the picker and the object's Post.
 * Validation runs the other way: it writes the selected post's key back into the extension, or
 * clears it and fails when no post is set.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using QueryResult = PriteTra.Common.QueryResult;

namespace AKUZ.Client {
    public partial class CdaExecutorChemToxForm : AKUZDataForm {

        #region Properties

        private CDA_EXECUTOR_CHEM_TOX CdaExecutorChemTox {
            get { return (CDA_EXECUTOR_CHEM_TOX)DataObjectAtPath; }
        }

        #endregion

        public CdaExecutorChemToxForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            PostLinkBox.SetDataPath(CDA_EXECUTOR_CHEM_TOX.sipPost);
            Connect(PostLinkBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Requested so RefreshData can read the extension for the post lookup.
            attributes.Add(CDA_EXECUTOR_CHEM_TOX.siaExecutorId);
            attributes.Add(CDA_EXECUTOR_CHEM_TOX.siaExecutorIdExtension);
            return attributes;
        }

        /// <summary>
        /// Cleared only once a lookup runs, so refreshes with an empty extension leave the lookup
        /// pending.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData() {
            if (firstRefresh && !CdaExecutorChemTox.ExecutorIdExtension.IsEmpty) {
                firstRefresh = false;
                var criterion = new Query("AKUZ.POST");
                criterion.Condition = new Criterion(RESOURCE.siaResourceID, new ConstOperand(CdaExecutorChemTox.ExecutorIdExtension.Value));
                // Requests only the attributes the picker needs for the post path.
                criterion.ReturnAttributes = this.PostLinkBox.GetRequiredAttributes(null).GetCollection(CDA_EXECUTOR_CHEM_TOX.sipPost);
                criterion.Top = 1;
                QueryResult postResult = criterion.Run();
                if (postResult.Count > 0) {
                    PostLinkBox.SelectedObject = postResult[0];
                    CdaExecutorChemTox.Post = (POST)postResult[0];
                }
            }

            base.RefreshData();
            // Set after base.RefreshData so these are the last values applied to the picker.
            PostLinkBox.ForceReadOnly = false;
            PostLinkBox.ForceEditable = true;
            PostLinkBox.Enabled = true;
        }

        public override bool IsValid() {
            if (!CdaExecutorChemTox.Fields[CDA_EXECUTOR_CHEM_TOX.sipPost].HasValue) {
                // Clearing the extension keeps it from holding the id of an earlier post.
                CdaExecutorChemTox.ExecutorIdExtension.Value = null;
                MessageBox.Show("Необходимо указать исполнителя!");
                return false;
            } else {
                CdaExecutorChemTox.ExecutorIdExtension.Value = PostLinkBox.SelectedObject.PrimaryKeyAsString;
            }
            return base.IsValid();
        }
    }
}
