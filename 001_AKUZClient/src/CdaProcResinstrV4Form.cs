/*
 * Binds an editor form for one CDA_PROC_RESINSTR_V4 record. The designer lays out three link
 * boxes, a date box, two text boxes and a list view. CustomInitControls gives each of these seven
 * controls a data path taken from the entity type, then passes it to Connect, setting the path
 * first in every case.
 */
using System.Windows.Forms;

using PriteTra.Common;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;


namespace AKUZ.Client
{
	public partial class CdaProcResinstrV4Form : AKUZDataForm
	{
		#region Fields

		#endregion

	    #region Properties

        private AKUZ.Entities.CDA_PROC_RESINSTR_V4 CdaProcResinstrV4
        {
            // Same cast rule as the service link form: null passes through, and any other type
            // throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_PROC_RESINSTR_V4)this.DataObjectAtPath; }
        }
	    #endregion

		#region Constructors

        public CdaProcResinstrV4Form()
		{
			InitializeComponent();
		}

		#endregion
    
		#region Methods
        
        /// <summary>
        /// Each data control from the designer gets one SetDataPath and Connect pair here, and the
        /// labels get none.
        /// </summary>
        protected override void CustomInitControls()
        {
			this.EhrRus80822SCS9LVCLibLinkBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.sipEhrRus80822SCS9L);
            this.Connect(EhrRus80822SCS9LVCLibLinkBox);
			this.ResearchDateTimeVCLibDateBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.siaResearchDateTime);
            this.Connect(ResearchDateTimeVCLibDateBox);
			this.EhrRusUunfhrvblkVCLibLinkBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.sipEhrRusUunfhrvblk);
            this.Connect(EhrRusUunfhrvblkVCLibLinkBox);
			this.ResultTextDbcTextBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.siaResultText);
            this.Connect(ResultTextDbcTextBox);
			this.PostVCLibLinkBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.sipPost);
            this.Connect(PostVCLibLinkBox);
			// The other controls take the entity's static member directly, but the list view's
			// path is built by wrapping the collection member in a new PriteTra.Expression.Path.
			this.CdaProcResinstrServiceLinkV4sDbcListView2.
                SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_PROC_RESINSTR_V4.sicCdaProcResinstrServiceLinkV4s));
            this.Connect(CdaProcResinstrServiceLinkV4sDbcListView2);
			this.ResearchDocumentLinkDbcTextBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_V4.siaResearchDocumentLink);
            this.Connect(ResearchDocumentLinkDbcTextBox);
        }

	    #endregion
	}
}
