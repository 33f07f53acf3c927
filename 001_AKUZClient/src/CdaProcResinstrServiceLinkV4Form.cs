/*
 * Binds an editor form for one CDA_PROC_RESINSTR_SERVICE_LINK_V4 record. The designer builds a
 * link box and a date box, and CustomInitControls points each at a field of that entity and hands
 * it to Connect.
 */
using System.Windows.Forms;

using PriteTra.Common;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;


namespace AKUZ.Client
{
	public partial class CdaProcResinstrServiceLinkV4Form : AKUZDataForm
	{
		#region Fields

		#endregion

	    #region Properties

        private AKUZ.Entities.CDA_PROC_RESINSTR_SERVICE_LINK_V4 CdaProcResinstrServiceLinkV4
        {
            // Casts the base form's DataObjectAtPath, so a null object yields null and an object
            // of any other type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_PROC_RESINSTR_SERVICE_LINK_V4)this.DataObjectAtPath; }
        }
	    #endregion

		#region Constructors

        public CdaProcResinstrServiceLinkV4Form()
		{
			InitializeComponent();
		}

		#endregion
    
		#region Methods
        
        protected override void CustomInitControls()
        {
			this.EhrRus5p7qt9v2nbVCLibLinkBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_SERVICE_LINK_V4.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			this.ServiceDateTimeVCLibDateBox.
                SetDataPath(AKUZ.Entities.CDA_PROC_RESINSTR_SERVICE_LINK_V4.siaServiceDateTime);
            this.Connect(ServiceDateTimeVCLibDateBox);
        }

	    #endregion
	}
}
