/*
 * Binds the designer-built controls to fields of a CDA_CODING_PREDICTIVE_SCALES_REC record.
 * CustomInitControls gives each control a data path from the entity's static members, then passes
 * it to Connect; the typed property reads the object the base form holds at its current path.
 */
using AKUZ.Common;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.GlobalStore;
using PriteTra.Runtime;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Xml;

using VCLib.Entities;

namespace AKUZ.Client
{
  public partial class CdaCodingPredictiveScalesRecForm: AKUZDataForm
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CdaCodingPredictiveScalesRecForm class.
    /// </summary>
    public CdaCodingPredictiveScalesRecForm()
    {
      // Creates the controls that CustomInitControls binds later.
      InitializeComponent();
    }

    #endregion

    AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC CdaCodingPredictiveScalesRec
    {
      // A direct cast, so an object of another type throws InvalidCastException.
      get { return (AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC)DataObjectAtPath; }
    }

    protected override void CustomInitControls()
    {
      //--------------- EhrRusEhndeh99si ----------------------
      EhrRusEhndeh99siRaldaViaLinkBox.SetDataPath(
        AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC.sipEhrRusEhndeh99si);
      // Each control gets its path before Connect is called with it, and the controls below keep
      // this order.
      Connect(EhrRusEhndeh99siRaldaViaLinkBox);

      //--------------- DateTimeScale ----------------------
      DateTimeScaleRaldaViaDateBox.SetDataPath(
        AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC.siaDateTimeScale);
      Connect(DateTimeScaleRaldaViaDateBox);

      //--------------- EhrRusS0JLHGTLBJ ----------------------
      EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(
        AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC.sipEhrRusS0JLHGTLBJ);
      Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

      //--------------- EhrRusBl1q5ar6fu ----------------------
      EhrRusBl1q5ar6fuRaldaViaLinkBox.SetDataPath(
        AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC.sipEhrRusBl1q5ar6fu);
      Connect(EhrRusBl1q5ar6fuRaldaViaLinkBox);

      //--------------- CdaParamClinicScaless ----------------------
      CdaParamClinicScalessDbcListView2.SetDataPath(new Path(
        AKUZ.Entities.CDA_CODING_PREDICTIVE_SCALES_REC.sicCdaParamClinicScaless));
      // Unlike the single-value controls, the list view gets its member wrapped in a new Path.
      Connect(CdaParamClinicScalessDbcListView2);
    }
  }
}
