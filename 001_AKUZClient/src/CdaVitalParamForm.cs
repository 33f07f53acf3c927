/*
 * Binds the controls of the vital-parameter form to fields of a CDA_VITAL_PARAM object. The
 * constructor builds the designer layout. The CustomInitControls override then gives each lookup
 * box and number box its field path and passes it to Connect.
 */
namespace AKUZ.Client
{
    #region using

    using PriteTra.DataModel;
    using PriteTra.Common;
    using PriteTra.UI.Common;
    using PriteTra.Expression;
    using AKUZ.Entities;
    using System.Windows.Forms;

    #endregion

    public partial class CdaVitalParamForm : AKUZDataForm
    {


        /// <summary>
        /// Casts the base form's DataObjectAtPath to CDA_VITAL_PARAM. The cast throws if another
        /// entity type is bound, and a null object comes through as null.
        /// </summary>
        CDA_VITAL_PARAM CdaVitalParam
        {
            get
            {
                return (CDA_VITAL_PARAM)DataObjectAtPath;
            }
        }

        public CdaVitalParamForm()
        {
            // Creates the controls that CustomInitControls later binds. Those controls are null
            // until this call has run.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path and then goes to Connect, one pair per field. A new
            // field needs both a path call and a Connect call.
            this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VITAL_PARAM.sipEhrRus672CB5S1Q8);
            Connect(this.EhrRus672CB5S1Q8VCLibLinkBox);

            this.ParamValueDbcNumBox.SetDataPath(CDA_VITAL_PARAM.siaParamValue);
            Connect(this.ParamValueDbcNumBox);

            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_VITAL_PARAM.sipEhrRusS0JLHGTLBJ);
            Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);

            this.RefIntervalFromDbcNumBox.SetDataPath(CDA_VITAL_PARAM.siaRefIntervalFrom);
            Connect(this.RefIntervalFromDbcNumBox);

            this.RefIntervalToDbcNumBox.SetDataPath(CDA_VITAL_PARAM.siaRefIntervalTo);
            Connect(this.RefIntervalToDbcNumBox);

            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.SetDataPath(CDA_VITAL_PARAM.sipEhrRusS0JLHGTLBJInterval);
            Connect(this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox);

            this.EhrRusHernvl27b8VCLibLinkBox.SetDataPath(CDA_VITAL_PARAM.sipEhrRusHernvl27b8);
            Connect(this.EhrRusHernvl27b8VCLibLinkBox);

            this.NumberDbcNumBox.SetDataPath(CDA_VITAL_PARAM.siaNumber);
            Connect(this.NumberDbcNumBox);
        }
    }
}
