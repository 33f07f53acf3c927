/*
 * Binds a list of linked documents to the CDA_SECTION_LINKDOCS object and limits it to one entry
 * when the section references a narcological dispensary document. On the first refresh that
 * reference turns on OnlyOneConstraint and shows the hint label, and adding is disabled if a
 * document is already linked. After each list edit the handler re-enables or disables adding by
 * the current count. GetRequiredAttributes requests that reference so the refresh can test it.
 */
namespace AKUZ.Client
{
    using System;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;

    /// <summary>
    /// Ссылки на документы
    /// </summary>
    public partial class CdaSectionLinkdocsForm : AKUZDataForm
    {
        /// <summary>Ссылки на документы</summary>
        private CDA_SECTION_LINKDOCS CdaSectionLinkdocs
        {
            get { return (CDA_SECTION_LINKDOCS)DataObjectAtPath; }
        }

        private bool OnlyOneConstraint = false;

        private bool firstRefresh = true;

        /// <summary>Конструктор. Вызывает InitializeComponents.</summary>
        public CdaSectionLinkdocsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaConnectedDocsDbcListView2.SetDataPath(new Path(CDA_SECTION_LINKDOCS.sicCdaConnectedDocs));
            Connect(CdaConnectedDocsDbcListView2);
        }

        public override void RefreshData()
        {
            // The constraint is decided once per form instance; later refreshes skip this block
            // and go straight to the base refresh.
            if (firstRefresh)
            {
                firstRefresh = false;
                if (CdaSectionLinkdocs.CdaPassingNarcologicalDispensary != null)
                {
                    OnlyOneConstraint = true;
                    ConstraintLabel.Visible = true;
                    if (CdaSectionLinkdocs.CdaConnectedDocs.Count > 0)
                    {
                        CdaConnectedDocsDbcListView2.CanAddObjects = false;
                    }
                }
            }

            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(CDA_SECTION_LINKDOCS.sipCdaPassingNarcologicalDispensary));

            return paths;
        }

        private void CdaConnectedDocsDbcListView2_OnEdited(object sender, EventArgs e)
        {
            if (OnlyOneConstraint)
            {
                if (CdaSectionLinkdocs.CdaConnectedDocs.Count > 0)
                {
                    CdaConnectedDocsDbcListView2.CanAddObjects = false;
                }
                else
                {
                    // With the constraint on, removing the only linked document brings the count
                    // to 0 and adding is allowed again.
                    CdaConnectedDocsDbcListView2.CanAddObjects = true;
                }
            }
        }
    }
}
