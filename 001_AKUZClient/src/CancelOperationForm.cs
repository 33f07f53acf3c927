/*
 * Binds the cancel-operation editing form's controls to their data and, on refresh, shows the
 * operation name and division of the linked route-to-operation record. CustomInitControls binds
 * each control to a data path and connects it. GetRequiredAttributes adds the two paths that
 * RefreshData later reads from the linked record.
 */
namespace AKUZ.Client
{
  using System.Drawing;
  using System.Windows.Forms;
  using PriteTra;
  using PriteTra.Expression;
  using PriteTra.Entities;
  using PriteTra.UI;
  using PriteTra.UI.Common;
   
  using Path = PriteTra.Expression.Path;
   
  public partial class CancelOperationForm : AKUZDataForm
  {
    #region Auto-generated Code
    /// <summary>
    /// The explicit cast throws InvalidCastException if the bound object is not a CANCEL_OPERATION.
    /// </summary>
    AKUZ.Entities.CANCEL_OPERATION CancelOperation { get { return (AKUZ.Entities.CANCEL_OPERATION)DataObjectAtPath; } }

    public CancelOperationForm():
      base()
    {
      InitializeComponent();
    }
    protected override void CustomInitControls()
    {
      // The patient's siacFIO is reached through the record's ambulance event, then its ambulance
      // card, then the card's patient.
      this.PatientLabelTT.SetDataPath(new Path(new ILexem[]{
        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
        AKUZ.Entities.PATIENT.siacFIO
      }
      ));
      Connect(this.PatientLabelTT);
      
      this.PostVCLibLinkBox.SetDataPath((AKUZ.Entities.MEDICAL_RECORD.sipPost));
      Connect(this.PostVCLibLinkBox);
      
      this.ReasonDbcTextBox.SetDataPath((AKUZ.Entities.CANCEL_OPERATION.siaReason));
      Connect(this.ReasonDbcTextBox);
      
      this.ReasonTypeDbcComboBoxTbl.SetDataPath((AKUZ.Entities.CANCEL_OPERATION.sichReasonType));
      Connect(this.ReasonTypeDbcComboBoxTbl);
      
      this.PostingDateVCLibDateBox.SetDataPath((AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
      Connect(this.PostingDateVCLibDateBox);
      
    }
    
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection pcResult = base.GetRequiredAttributes(context);
      
      // Both added paths follow the record's relationships to the linked record and narrow it with
      // StepAs to AKUZ.ROUTE_TO_OPERATION.
      pcResult.Add (new Path(new ILexem[]
        {
        AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
        AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
        new StepAs("AKUZ.ROUTE_TO_OPERATION"),
        AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName,
      })
      );
      
      pcResult.Add (new Path(new ILexem[]
        {
        AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
        AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
        new StepAs("AKUZ.ROUTE_TO_OPERATION"),
        AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision,
        AKUZ.Entities.DIVISION.siaName,
      })
      );
      
      return pcResult;
    }

    public override void RefreshData()
    {
      base.RefreshData();
      // Описание ложной операции для предупреждения пользователя
      foreach (PriteTra.Common.BaseObject relationship in this.CancelOperation.Relationships)
      {
        // The `as` cast yields null for links of other types, so they are skipped.
        AKUZ.Entities.ROUTE_TO_OPERATION routeToOperation = ((AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)relationship).MedicalRecordLink as AKUZ.Entities.ROUTE_TO_OPERATION;
        
        if (routeToOperation != null)
        {
          Operationlabel.Text = routeToOperation.GetAttributeAsString(AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName);
          Divisionlabel.Text = routeToOperation.RoutingDivision.Name.Value;
          // Only the first route-to-operation link is shown. If there is none, both labels keep
          // their earlier text, which is the designer's "label3" and "label4" on first load.
          break;
        }
      }
    }
    #endregion
  }
}
