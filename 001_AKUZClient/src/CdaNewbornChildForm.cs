/*
 * Edits one newborn child record, the data object bound to the form, and opens nested forms for
 * its two optional sub-records: vital parameters and objective assessment. CustomInitControls
 * binds each input control to a field of the record. RefreshData then switches each add/delete
 * button pair according to whether its sub-record exists. The add handlers edit a clone in a
 * nested form and merge back only when that form returns a result. The delete handlers clear the
 * sub-record. Edits to the cord crossing date or time are passed to shared helpers on
 * CDAGreenBaseForm.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaNewbornChildForm : AKUZDataForm
    {

        //## Свойства ##############################################################

        private AKUZ.Entities.CDA_NEWBORN_CHILD CdaNewbornChild
        {
        // Every handler below reads the record through this property, so a bound object of another
        // type makes the cast throw on first use.
        get { return (AKUZ.Entities.CDA_NEWBORN_CHILD) this.DataObjectAtPath; }
        }

        //## Конструкторы ##########################################################

        public CdaNewbornChildForm()
        {
            InitializeComponent();
        }

        //## Методы ################################################################

        protected override void CustomInitControls()
        {
            // Each control is first given the field path it edits and then connected to the form;
            // both calls are made for every bound control.
            EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusNb5m9balpi);
            this.Connect(EhrRusNb5m9balpiVCLibLinkBox);
            SurnameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaSurname);
            this.Connect(SurnameDbcTextBox);
            NameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaName);
            this.Connect(NameDbcTextBox);
            MiddleNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaMiddleName);
            this.Connect(MiddleNameDbcTextBox);
            EhrRusC51007VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusC51007);
            this.Connect(EhrRusC51007VCLibLinkBox);
            DateBirthVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaDateBirth);
            this.Connect(DateBirthVCLibDateBox);
            EhrRusHvp675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusHvp675);
            this.Connect(EhrRusHvp675VCLibLinkBox);
            EhrRusFrn367VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusFrn367);
            this.Connect(EhrRusFrn367VCLibLinkBox);
            EhrRus2pgin0j8k4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRus2pgin0j8k4);
            this.Connect(EhrRus2pgin0j8k4VCLibLinkBox);
            EhrRusC43011VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusC43011);
            this.Connect(EhrRusC43011VCLibLinkBox);
            DateCordCrossingVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaDateCordCrossing);
            this.Connect(DateCordCrossingVcLibDateBox);
            TimeCordCrossingVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.siaTimeCordCrossing);
            this.Connect(TimeCordCrossingVcLibDateBox);
            EhrRusFrn430VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_CHILD.sipEhrRusFrn430);
            this.Connect(EhrRusFrn430VCLibLinkBox);
        }

        public override void RefreshData()
        {
            // The base refresh runs first, and the button states are then set from the refreshed
            // record.
            base.RefreshData();

            // An existing sub-record turns the add button into an open button and enables
            // deletion; with none, the button adds and deletion is disabled.
            if (CdaNewbornChild.CdaVitalParamsNewborn != null)
            {
                button1Add.Text = "ОТКРЫТЬ";
                button1Delete.Enabled = true;
            }
            else
            {
                button1Add.Text = "ДОБАВИТЬ";
                button1Delete.Enabled = false;
            }

            if (CdaNewbornChild.CdaObjAssessmentNewborn != null)
            {
                button2Add.Text = "ОТКРЫТЬ";
                button2Delete.Enabled = true;
            }
            else
            {
                button2Add.Text = "ДОБАВИТЬ";
                button2Delete.Enabled = false;
            }
        }

    private void button1Add_Click(object sender, EventArgs e)
    {
      // For a new sub-record the whole child is cloned and the new instance hung on the clone, so
      // the real record is left untouched until the nested form returns.
      if (CdaNewbornChild.CdaVitalParamsNewborn == null)
      {
        AKUZ.Entities.CDA_NEWBORN_CHILD CdaNewbornChild1 = (AKUZ.Entities.CDA_NEWBORN_CHILD)this.CdaNewbornChild.Clone();
        // The instance comes from the clone's Apartment, so it is created alongside the clone
        // rather than the bound record.
        AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN Params = (AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN)CdaNewbornChild1.Apartment.GetInstance("AKUZ.CDA_VITAL_PARAMS_NEWBORN", true);
        CdaNewbornChild1.CdaVitalParamsNewborn = Params;
        Params = OpenFormProcess.Run(Params, true, null, this, null) as AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN;
        // A null result, whether Run gave nothing or an object of another type, returns before any
        // merge, so nothing is changed or marked dirty.
        if (Params == null) 
          return;
        // Merging the clone copies the new sub-record into the bound record; SetDirty flags the
        // change and RefreshData flips the button to its open state.
        this.CdaNewbornChild.MergeFrom(CdaNewbornChild1);
        SetDirty();
        RefreshData();
      }
      else
      {
        // For an existing sub-record only that sub-record is cloned, and a successful edit is
        // merged into the existing object in place.
        AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN Params = (AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN)this.CdaNewbornChild.CdaVitalParamsNewborn.Clone();
        Params = OpenFormProcess.Run(Params, true, null, this, null) as AKUZ.Entities.CDA_VITAL_PARAMS_NEWBORN;
        if (Params == null) 
          return;
        this.CdaNewbornChild.CdaVitalParamsNewborn.MergeFrom(Params);
        SetDirty();
        RefreshData();
      }
    }

    private void button1Delete_Click(object sender, EventArgs e)
    {
        // Clearing the reference, marking the form dirty and refreshing disables the delete button
        // and turns the add button back to its add state.
        CdaNewbornChild.CdaVitalParamsNewborn = null;
        SetDirty();
        RefreshData();
    }



    /// <summary>
    /// Follows the same clone, open and merge pattern as the vital parameters button, applied to
    /// the objective assessment and the second button pair.
    /// </summary>
    private void cdaAddButton1_Click(object sender, EventArgs e)
    {
      if (CdaNewbornChild.CdaObjAssessmentNewborn == null)
      {
        AKUZ.Entities.CDA_NEWBORN_CHILD CdaNewbornChild1 = (AKUZ.Entities.CDA_NEWBORN_CHILD)this.CdaNewbornChild.Clone();
        AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN Assessment = (AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN)CdaNewbornChild1.Apartment.GetInstance("AKUZ.CDA_OBJ_ASSESSMENT_NEWBORN", true);
        CdaNewbornChild1.CdaObjAssessmentNewborn = Assessment;
        Assessment = OpenFormProcess.Run(Assessment, true, null, this, null) as AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN;
        if (Assessment == null)
          return;
        this.CdaNewbornChild.MergeFrom(CdaNewbornChild1);
        SetDirty();
        RefreshData();
      }
      else
      {
        AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN Assessment = (AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN)this.CdaNewbornChild.CdaObjAssessmentNewborn.Clone();
        Assessment = OpenFormProcess.Run(Assessment, true, null, this, null) as AKUZ.Entities.CDA_OBJ_ASSESSMENT_NEWBORN;
        if (Assessment == null)
          return;
        this.CdaNewbornChild.CdaObjAssessmentNewborn.MergeFrom(Assessment);
        SetDirty();
        RefreshData();
      }
    }

    private void cdaDeleteButton1_Click(object sender, EventArgs e)
    {
      // Clears the assessment; the refresh then resets the second button pair.
      CdaNewbornChild.CdaObjAssessmentNewborn = null;
      SetDirty();
      RefreshData();
    }

    private void DateCordCrossingVcLibDateBox_OnEdited(object sender, EventArgs e)
    {
      // After a date edit, passes both stored cord crossing values and the time control to the
      // shared helper, which works on that control.
      CDAGreenBaseForm.SetTimeToControl(CdaNewbornChild.DateCordCrossing, CdaNewbornChild.TimeCordCrossing , TimeCordCrossingVcLibDateBox);
    }

    private void TimeCordCrossingVcLibDateBox_OnEdited(object sender, EventArgs e)
    {
      // Which time helper runs depends on whether the cord crossing date is still null.
      if (CdaNewbornChild.DateCordCrossing.IsNull)
      {
        CDAGreenBaseForm.UpdateTimeOnControl(CdaNewbornChild.DateCordCrossing, CdaNewbornChild.TimeCordCrossing);
      }
      else
      {
        CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaNewbornChild.DateCordCrossing, CdaNewbornChild.TimeCordCrossing);
      }
    }

    }
}
