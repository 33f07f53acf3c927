/*
 * Binds a list to the instrumental-result reference documents of a section and connects that list
 * to the form's data.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Params;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes.Batch;
using PriteTra;
using EHR.Entities;
using PHARM.Entities;
using FIAS.Entities;
using VMP.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	public partial class VimisSectionReferenceDocsForm : AKUZDataForm
	{
        private VIMIS_SECTION_REFERENCE_DOCS VimisSectionReferenceDocs { get { return (VIMIS_SECTION_REFERENCE_DOCS)DataObjectAtPath; } }

		public VimisSectionReferenceDocsForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // The path is cast to Step, and the list then reads the collection at that path from
            // the section object.
            VimisInstrResReferenceDocsDbcListView2.SetDataPath((Step)VIMIS_SECTION_REFERENCE_DOCS.sicVimisInstrResReferenceDocs);

            // Connect is called only after the path has been set.
            this.Connect(VimisInstrResReferenceDocsDbcListView2);
        }
    }
}
