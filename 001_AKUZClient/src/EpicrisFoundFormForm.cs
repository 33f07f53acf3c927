/*
 * Lets the user browse the hospital stays linked to the ambulance card selected through the
 * inherited card search, and open or create a discharge epicrisis for any of them. RefreshData
 * enables the controls only when Card is set and rebuilds the list by querying movements whose
 * emergency event belongs to that card. The checkbox re-runs the refresh to include or hide closed
 * cases. Both the edit button and row activation work on clones opened modally, then reload or
 * merge the result and refresh the list again.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.UI.Common.Services;
using PriteTra;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
  public partial class EpicrisFoundFormForm : FindAmbulanceCardForm
  {
    private int eventEntityIndex;
    private string eventFormContext;
    public EpicrisFoundFormForm()
    {
      InitializeComponent();

    }

    /// <summary>
    /// The card form context goes to the base class; the other two arguments are kept in fields
    /// before the controls are built.
    /// </summary>
    public EpicrisFoundFormForm(string newCardFormContext, int eventEntity,string eventFormContext): base(newCardFormContext)
    {
      this.eventEntityIndex = eventEntity;
      this.eventFormContext = eventFormContext;
      InitializeComponent();
    }
    

    protected override void CustomInitControls()
    {
      base.CustomInitControls();
    }

    public override void RefreshData()
    {
      // The group is usable only when a card is loaded, and the edit button also needs the base
      // class's newCardFormContext to be non-null.
      groupBox1.Enabled = Card!=null;
      button1.Enabled = groupBox1.Enabled && newCardFormContext!=null;
      GetEventCollection();
      base.RefreshData();
    }

    /// <summary>
    /// Left empty, so saving this form writes nothing; changes are saved through the forms it
    /// opens.
    /// </summary>
    protected override void Save()
    {
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        DoRefresh();
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }


    /// <summary>
    /// When Card is null the list is not cleared, so earlier rows stay visible while the group is
    /// disabled.
    /// </summary>
    private void GetEventCollection()
    {
      if (Card != null)
      {
        movEventlistView.Items.Clear();

        Criteria emercyEventMovementCriteria = new Criteria();
        emercyEventMovementCriteria.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent,EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(Card)));
        // Unchecked means only events with a null close date are matched, which hides closed
        // cases.
        if (!EventsViewCheckBox.Checked)
        {
          emercyEventMovementCriteria.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
        }

        Query qr = new Query("AKUZ.MOVEMENT", emercyEventMovementCriteria);

        qr.ReturnAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
        qr.ReturnAttributes.Add(new Path(MOVEMENT.siaMovementDate));
        qr.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent,EVENT_BASE.siaCloseDate));
        qr.ReturnAttributes.Add(new Path(MOVEMENT.sicHospitalSummaryEpicriss));
        // Fetched through a subtype step so that rows which are CHILD_REGISTRATION can show their
        // child number.
        qr.ReturnAttributes.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));


        QueryResult movements = qr.Run();
        if (movements.Count > 0)
        {


          foreach (MOVEMENT movement in movements)
          {
            // Movements without a medical card number are skipped entirely.
            if (!movement.MedCardNumber.IsNull)
            {

              ListViewItem item = new ListViewItem();

              item.Tag = movement;

              if (movement is CHILD_REGISTRATION)
              {
                // For example, card number 1234 with child number 2 is shown as "1234(плод 2)".
                item.Text = movement.MedCardNumber.Value.ToString() + "(плод " + ((CHILD_REGISTRATION)movement).ChildNumber.Value.ToString() + ")";
              }
              else
              {
                item.Text = movement.MedCardNumber.Value.ToString();
              }
              item.SubItems.Add(movement.MovementDate.Date.ToShortDateString());
              if (!movement.EmergencyEvent.CloseDate.IsNull)
              {
                item.SubItems.Add(movement.EmergencyEvent.CloseDate.Date.ToShortDateString());
              }
              else
              {
                item.SubItems.Add("-");
              }
              if (movement.HospitalSummaryEpicriss.Count>0)
              {
                item.SubItems.Add("Есть");
              }
              else
              {
                item.SubItems.Add("Отсутствует");
              }


              movEventlistView.Items.Add(item);




            }
          }
        }


      }
    }

    private void button1_Click(object sender, EventArgs e)
    {
      try
      {
        // Editing a clone leaves Card untouched if the dialog is cancelled; afterwards the same
        // card is reloaded so the list reflects saved changes.
        OpenFormProcess.OpenModal(Card.Clone(), this.newCardFormContext);
        this.Card = this.Card.GetTheSame<AMBULANCE_CARD>();
        DoRefresh();
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }

    private void movEventlistView_ItemActivate(object sender, EventArgs e)
    {
      
      try
      {
        // Works on a clone so the listed movement changes only when the epicrisis form returns a
        // result.
        MOVEMENT movement = (MOVEMENT)((MOVEMENT)movEventlistView.SelectedItems[0].Tag).Clone();

        HOSPITAL_SUMMARY_EPICRIS epicriz = null;

        // No epicrisis yet creates one, exactly one opens it, and several let the user pick from a
        // list filtered to this movement (OK) or create another (Cancel).
        if (movement.HospitalSummaryEpicriss.Count == 0)
        {
          epicriz = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
        }
        else if (movement.HospitalSummaryEpicriss.Count == 1)
        {
          epicriz = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss[0];
        }
        else if (movement.HospitalSummaryEpicriss.Count > 1)
        {
            

          if (MessageBox.Show(this,"По данному случаю имеется эпикризы. ОК - показать список эпикризов, Отмена - создать новый эпикриз","Открытие эпикриза",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
          {
            StandardListFormParameters param = new StandardListFormParameters();

            param.Entity = "AKUZ.HOSPITAL_SUMMARY_EPICRIS";
            param.HiddenFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(movement));
            param.MultiSelect = false;

            HOSPITAL_SUMMARY_EPICRIS findEpicrs = OpenListProcess.OpenListModal(param) as HOSPITAL_SUMMARY_EPICRIS;
            if (findEpicrs != null)
            {
              epicriz = findEpicrs;
            }

          }
          else
          {
            epicriz = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
          }
        }

        // Reached when the list dialog is closed without a selection.
        if (epicriz == null)
        {
          return;
        }

        // New epicrises are prefilled by the hospital doctor module before the form opens.
        if (epicriz.IsNew)
        {
            UIHelper.GetComponent<DoctorHospitalClientModule>(this, DoctorHospitalClientModule.Key).FillEpicris(epicriz, null);
        }
        
        epicriz = OpenFormProcess.Run(epicriz, true, null, null) as HOSPITAL_SUMMARY_EPICRIS;
        
        // A non-null result means the form produced an epicrisis, so the clone's changes are
        // copied back into the row's movement.
        if (epicriz != null)
        {
          ((MOVEMENT)movEventlistView.SelectedItems[0].Tag).MergeFrom(movement, MergeOverwriteMode.Overwrite);
        }

        DoRefresh();
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }
  }
}
