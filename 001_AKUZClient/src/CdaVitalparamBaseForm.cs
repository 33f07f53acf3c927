/*
 * A data-bound panel for one vital-parameter record: it binds a lookup box, a text box and
 * separate date and time boxes to the record's attributes. On the first refresh of a new record,
 * it copies the measurement date and time from the parent measuring object. Choosing a parameter
 * looks up the name of its unit by code and shows it beside the text box. Clearing the parameter
 * empties that label and the text. Edits to the date or time are kept in step through static
 * helpers on CDAGreenBaseForm.
 */
using System;
using PriteTra.Expression;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
  public class CdaVitalparamBaseForm: AKUZDataForm
  {
    private System.ComponentModel.IContainer components;

    public CdaVitalparamBaseForm()
      : base()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8);
      this.Connect(this.EhrRus672CB5S1Q8VCLibLinkBox);
      this.TextDbcTextBox.SetDataPath(CDA_VITALPARAM_BASE.siaText);
      this.Connect(this.TextDbcTextBox);

      this.MeasuringDateBox.SetDataPath(CDA_VITALPARAM_BASE.siaMeasureDate);
      this.Connect(this.MeasuringDateBox);

      this.MeasuringTimeBox.SetDataPath(CDA_VITALPARAM_BASE.siaMeasureTime);
      // This overrides the designer's value of true for the time box only; the date box keeps the
      // short-date editing set in InitializeComponent.
      this.MeasuringTimeBox.EditTextInShortDateFromat = false;
      this.Connect(this.MeasuringTimeBox);
    }

    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      var res = base.GetRequiredAttributes(context);

      // The unit code must be fetched with the linked record because FillUnitLabel reads
      // UnitCode.Value from it; the id and name are requested alongside.
      res.Add(new Path(AKUZ.Entities.CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaUnitCode));
      res.Add(new Path(AKUZ.Entities.CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaIdEHR));
      res.Add(new Path(AKUZ.Entities.CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR));

      return res;
    }

    private AKUZ.Entities.CDA_VITALPARAM_BASE CdaVitalparamBase
    {
      get { return (AKUZ.Entities.CDA_VITALPARAM_BASE)DataObjectAtPath; }
    }

    /// <summary>
    /// This is cleared at the end of the first RefreshData, so the defaulting and the unit label
    /// fill run once. Later refreshes, including the one from the link box handler, go straight to
    /// base.RefreshData.
    /// </summary>
    private bool _firstRefresh = true;

    public override void RefreshData()
    {
      if (_firstRefresh)
      {
        // Defaults apply only to new records that have a parent measuring, and only while
        // MeasureDate is still null, so a date already on the record is not overwritten.
        if (this.CdaVitalparamBase.IsNew)
        {
          if (this.CdaVitalparamBase.CdaVitalparamMeasuring != null)
          {            
            if (this.CdaVitalparamBase.MeasureDate.IsNull)
            {
              if (!this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuaringDate.IsNull)
              {
                this.CdaVitalparamBase.MeasureDate.Value = this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuaringDate.Value;
              }
              // This runs even when the parent has no date. In that case MeasureDate stays null,
              // and only the time is copied.
              if (!this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuringTime.IsNull)
              {
                this.CdaVitalparamBase.MeasureTime.Value = this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuringTime.Value;
                // The parent's hour and minute are added to the copied date. For example, a date
                // at 00:00 with a time of 14:30 becomes that day at 14:30; seconds of the time are
                // not carried over.
                if (!this.CdaVitalparamBase.MeasureDate.IsNull)
                  this.CdaVitalparamBase.MeasureDate.Value = this.CdaVitalparamBase.MeasureDate.Value.AddHours(this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuringTime.Value.Hour).AddMinutes(this.CdaVitalparamBase.CdaVitalparamMeasuring.MeasuringTime.Value.Minute);
              }
            }
          }
          else 
          {
            // With no parent to copy from, ForceReadOnly is cleared on both boxes so the user can
            // enter the date and time.
            this.MeasuringDateBox.ForceReadOnly = false;
            this.MeasuringTimeBox.ForceReadOnly = false;
          }
        }

        if (this.CdaVitalparamBase.EhrRus672CB5S1Q8 != null)
        {
         this.FillUnitLabel();
        }

        _firstRefresh = false;
      }

      // This runs on every call, after the defaults above are written, so the bound controls show
      // the copied values.
      base.RefreshData();
    }

    private void MeasuringDateBox_OnEdited(object sender, EventArgs e)
    {      
      CDAGreenBaseForm.SetTimeToControl(this.CdaVitalparamBase.MeasureDate, this.CdaVitalparamBase.MeasureTime, this.MeasuringTimeBox);
    }

    private void MeasuringTimeBox_OnEdited(object sender, EventArgs e)
    {
      // The helper is chosen by whether a date is already set: one call for a null MeasureDate and
      // another for a date that is present.
      if (this.CdaVitalparamBase.MeasureDate.IsNull)
      {
        CDAGreenBaseForm.UpdateTimeOnControl(this.CdaVitalparamBase.MeasureDate, this.CdaVitalparamBase.MeasureTime);
      }
      else
      {
        CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(this.CdaVitalparamBase.MeasureDate, this.CdaVitalparamBase.MeasureTime);
      }      
    }

    private void EhrRus672CB5S1Q8VCLibLinkBox_OnEdited(object sender, EventArgs e)
    {      
      if (this.CdaVitalparamBase.EhrRus672CB5S1Q8 != null)
      {                  
        this.FillUnitLabel();        
      }
      else
      {
        this.unitLabel.Text = String.Empty;
        // Clearing the parameter also nulls the free-text attribute and redraws that box, so no
        // stale text stays with an empty parameter.
        this.CdaVitalparamBase.Text.IsNull = true;
        this.TextDbcTextBox.RefreshData();
      }
      // Once the first refresh has happened, this call only reaches base.RefreshData.
      this.RefreshData();
    }

    private void FillUnitLabel()
    {
      // This fetches at most one row whose IdEHR equals the linked record's UnitCode, returning
      // only NameEHR. Both callers check first that EhrRus672CB5S1Q8 is not null, because the
      // value is read from it here.
      var query = new Query("EHR.EHR_RUS_S0JLHGTLBJ") { Top = 1, ReturnAttributes = new PathsCollection(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR),
        Condition = new Criterion(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(this.CdaVitalparamBase.EhrRus672CB5S1Q8.UnitCode.Value)) };
      var queryRes = query.Run();

      // If no unit matches, the label is left empty.
      this.unitLabel.Text = String.Empty;
      if (queryRes.Count > 0)
      {
        var ehrRus = queryRes[0] as EHR.Entities.EHR_RUS_S0JLHGTLBJ;
        // The as-cast leaves the label empty if the row is not of the expected entity type.
        if (ehrRus != null) this.unitLabel.Text = ehrRus.NameEHR.Value;
      }
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
      this.TextLabel = new System.Windows.Forms.Label();
      this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.TextDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.measuringDateLabel = new System.Windows.Forms.Label();
      this.MeasuringDateBox = new PriteTra.UI.VCLibDateBox();
      this.MeasuringTimeBox = new PriteTra.UI.VCLibDateBox();
      this.unitLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRus672CB5S1Q8Label
      // 
      this.EhrRus672CB5S1Q8Label.AutoSize = true;
      this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(7, 38);
      this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
      this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
      this.EhrRus672CB5S1Q8Label.TabIndex = 0;
      this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр:";
      // 
      // TextLabel
      // 
      this.TextLabel.AutoSize = true;
      this.TextLabel.BackColor = System.Drawing.Color.Transparent;
      this.TextLabel.Location = new System.Drawing.Point(7, 64);
      this.TextLabel.Name = "TextLabel";
      this.TextLabel.Size = new System.Drawing.Size(143, 13);
      this.TextLabel.TabIndex = 2;
      this.TextLabel.Text = "Информация о параметре:";
      // 
      // EhrRus672CB5S1Q8VCLibLinkBox
      // 
      this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
      this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(156, 35);
      this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
      this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(231, 20);
      this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 1;
      this.EhrRus672CB5S1Q8VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus672CB5S1Q8VCLibLinkBox_OnEdited);
      // 
      // TextDbcTextBox
      // 
      this.TextDbcTextBox.Location = new System.Drawing.Point(156, 61);
      this.TextDbcTextBox.Name = "TextDbcTextBox";
      this.TextDbcTextBox.Size = new System.Drawing.Size(161, 20);
      this.TextDbcTextBox.TabIndex = 3;
      // 
      // measuringDateLabel
      // 
      this.measuringDateLabel.AutoSize = true;
      this.measuringDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.measuringDateLabel.Location = new System.Drawing.Point(7, 12);
      this.measuringDateLabel.Name = "measuringDateLabel";
      this.measuringDateLabel.Size = new System.Drawing.Size(139, 13);
      this.measuringDateLabel.TabIndex = 4;
      this.measuringDateLabel.Text = "Дата и время измерения:";
      // 
      // MeasuringDateBox
      // 
      this.MeasuringDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MeasuringDateBox.EditTextInShortDateFromat = true;
      this.MeasuringDateBox.Location = new System.Drawing.Point(156, 9);
      this.MeasuringDateBox.Name = "MeasuringDateBox";
      this.MeasuringDateBox.Size = new System.Drawing.Size(161, 20);
      this.MeasuringDateBox.TabIndex = 6;
      this.MeasuringDateBox.OnEdited += new System.EventHandler(this.MeasuringDateBox_OnEdited);
      // 
      // MeasuringTimeBox
      // 
      this.MeasuringTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MeasuringTimeBox.ButtonVisible = false;
      this.MeasuringTimeBox.DateTimeFormat = "HH:mm";
      this.MeasuringTimeBox.EditTextInShortDateFromat = true;
      this.MeasuringTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
      this.MeasuringTimeBox.Location = new System.Drawing.Point(320, 9);
      this.MeasuringTimeBox.Name = "MeasuringTimeBox";
      this.MeasuringTimeBox.Size = new System.Drawing.Size(67, 20);
      this.MeasuringTimeBox.TabIndex = 13;
      this.MeasuringTimeBox.OnEdited += new System.EventHandler(this.MeasuringTimeBox_OnEdited);
      // 
      // unitLabel
      // 
      this.unitLabel.AutoSize = true;
      this.unitLabel.BackColor = System.Drawing.Color.Transparent;
      this.unitLabel.Location = new System.Drawing.Point(327, 66);
      this.unitLabel.Name = "unitLabel";
      this.unitLabel.Size = new System.Drawing.Size(0, 13);
      this.unitLabel.TabIndex = 14;
      // 
      // CdaVitalparamBaseForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.unitLabel);
      this.Controls.Add(this.MeasuringTimeBox);
      this.Controls.Add(this.MeasuringDateBox);
      this.Controls.Add(this.measuringDateLabel);
      this.Controls.Add(this.EhrRus672CB5S1Q8Label);
      this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
      this.Controls.Add(this.TextLabel);
      this.Controls.Add(this.TextDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(396, 90);
      this.MinimumSize = new System.Drawing.Size(396, 90);
      this.Name = "CdaVitalparamBaseForm";
      this.Size = new System.Drawing.Size(396, 90);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
    private PriteTra.UI.DbcTextBox TextDbcTextBox;
    private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
    private System.Windows.Forms.Label TextLabel;
    private System.Windows.Forms.Label measuringDateLabel;
    private PriteTra.UI.VCLibDateBox MeasuringDateBox;
    private VCLibDateBox MeasuringTimeBox;
    private System.Windows.Forms.Label unitLabel;
  }
}
