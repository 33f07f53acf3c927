/*
 * Shows a patient's diagnostic routes and results as HTML in an embedded browser, and lets the
 * user open, edit, print or export them. GetRequiredAttributes declares the patient and card
 * fields to load, and GetData then calls GetResultHtml. GetResultHtml builds the page either from
 * an external template or from a patient header plus Event.GetRouteResultHtml. It then waits for
 * the page, hooks link clicks and scrolling, and restores the scroll position. The scrollTop and
 * scrollLeft fields carry that position between renders: the scroll handler saves it, and the
 * filter checkboxes reset it to the scroll-to-end marker.
 */
#region Using directives

using AKUZ.AmbulanceCardMovements.Code;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.ObjectModel.Expression;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Condition;
using PriteTra.UI.Condition.Expressions;
using PriteTra.UI.Condition.Structures;
using PriteTra.UI.ControlBinding;
using PriteTra.UI.Delegates;
using PriteTra.UI.EventHandlers;
using PriteTra.UI.EventHandlers.EventArgs;
using PriteTra.UI.FilterPanel;
using mshtml;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities.Security;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.ARM.Resources.Controls.Pritetra.UI.DescriptionControls;
using Microsoft.Win32;

#endregion

namespace AKUZ.Client
{
  /// <summary>
  /// Панель просмотра и печати результатов обследования.
  /// </summary>
  public partial class ResultsPattern
    : DataFormPattern
  {
    #region Static

    public static string ResultPatternText = "Результаты";
    /// <summary>
    /// Marker value for "scroll to the end"; GetResultHtml compares scrollTop against
    /// DoctorDiaryPattern.GoToEndPosition instead of this field.
    /// </summary>
    public static int GoToEndPosition = -1;

    #endregion Static

    #region Attributes

    /// <summary> Горизонтальная прокрутка браузера. </summary>
    public Int32 scrollLeft;
    /// <summary> Вертикальная прокрутка браузера. </summary>
    public Int32 scrollTop = -1;

    private Boolean FirstRefresh = true;

    #endregion Attributes

    #region Properties

    /// <summary>
    /// Текущая должность сотрудника.
    /// </summary>
    private POST CurrentPost
    {
      get
      {
        return GetArmAttribute("CurrentPost") as POST;
      }
    }

    /// <summary>
    /// Текущая дата.
    /// </summary>
    private DateTime CurrentDate
    {
      get
      {
        // Convert.ToDateTime returns DateTime.MinValue when the attribute value is null, so a
        // missing date is not reported as an error.
        return Convert.ToDateTime(GetArmAttribute("CurrentDate"));
      }
    }

    /// <summary>
    /// Текущая дата и время.
    /// </summary>
    private DateTime CurrentDateTime
    {
      get
      {
        return Convert.ToDateTime(GetArmAttribute("CurrentDateTime"));
      }
    }

    /// <summary>
    /// Текущее отделение.
    /// </summary>
    private DIVISION CurrentDivision
    {
      get
      {
        return GetArmAttribute("CurrentDivision") as DIVISION;
      }
    }

    /// <summary>
    /// Является ли врачом.
    /// </summary>
    private Boolean IsTreatingDoctor
    {
      get
      {
        // Convert.ToBoolean of a null attribute value yields false.
        return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
      }
    }

    /// <summary>
    /// Operating room taken from the workstation attributes; it is null when the stored value is
    /// not an OPERATION_ROOM.
    /// </summary>
    private OPERATION_ROOM CurrentOperationRoom
    {
      get
      {
        return GetArmAttribute("CurrentOperationRoom") as OPERATION_ROOM;
      }
    }

    /// <summary>
    /// Division card taken from the workstation attributes. When present, it switches the page
    /// header to the child-registration variant and is passed on to opened forms.
    /// </summary>
    private MOVEMENTS_DIVISION_CARD CurrentCard
    {
      get
      {
        return GetArmAttribute("CurrentCard") as MOVEMENTS_DIVISION_CARD;
      }
    }

    /// <summary>
    /// Текущее событие.
    /// </summary>
    public AMBULANCE_EVENT Event
    {
      get
      {
        // The bound object cast to AMBULANCE_EVENT; it is null when the bound object is of another
        // type.
        return DataObjectAtPath as AMBULANCE_EVENT;
      }
    }
    #endregion Properties

    #region Constructors

    public ResultsPattern()
    {
      InitializeComponent();

      // Replaces the designer's background image with one rendered from an SVG resource at 20×20
      // pixels.
      OpenInWordWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.Microsoft_Office_Word_2019", 20, 20);
    }

    #endregion Constructor

    #region Methods

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // The card's fetch list is replaced, not extended, and fetched at once. This makes the
      // child's age and number, reached through the movement viewed as AKUZ.CHILD_REGISTRATION,
      // available when GetResultHtml builds the header.
      if (CurrentCard != null)
      {
        CurrentCard.FetchAttributes = new PathsCollection();
        CurrentCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaAge));
        CurrentCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
        CurrentCard.Fetch(false);
      }

      PathsCollection list = base.GetRequiredAttributes(context);
      // These paths supply what the header line reads: the card number, the case-history number,
      // the patient's name parts, birthday, sex and SNILS.
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
      list.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
      list.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));

      return list;
    }

    public override void GetData()
    {
      base.GetData();

      if (FirstRefresh)
      {
        FirstRefresh = false;
      }
      // The info panel shows the division card when there is one; otherwise it shows the event.
      ArmDataForm.SetInfoPanel(CurrentCard == null ? (BaseObject)Event : CurrentCard);
      // The HTML is rebuilt only while the data form is not closing.
      if (!ArmDataForm.Close)
      {
        this.GetResultHtml();
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Makes the current event the panel's selected object once loading finishes.
      SelectedObject = Event;
    }

    public override Boolean CanClose(Boolean discardData)
    {
      // Runs before base.CanClose, so Mci.Close is called even when the base class then refuses to
      // close.
      VCLib.WinForms.Controls.Mci.Close();

      return base.CanClose(discardData);
    }

    private void GetResultHtml()
    {
      String htmlResult = String.Empty;
      if (HospitalARMSClientModule.UsingExternalTemplateForInspectionCreation)
      {
        // Dictionary.Add throws on a duplicate key. The form attributes must therefore not already
        // hold any of the four filter keys added below.
        Dictionary<String, Object> _parameters = new Dictionary<String, Object>();
        foreach (KeyValuePair<String, Object> param in ArmDataForm.DataFormAttribute)
        {
          _parameters.Add(param.Key, param.Value);
        }
        _parameters.Add("OnlyLastMonthEnd", CurrentDate);
        _parameters.Add("OnlyResults", ResultsCheckBox.Checked);
        _parameters.Add("OnlyLastMonth", LockDateWinUICheckBox.Checked);
        // The window is always the 30 days ending at CurrentDate. For example, the 31st day of a
        // 31-day month gives the 1st as the begin. Both flags are passed, and the template decides
        // whether to use them.
        _parameters.Add("OnlyLastMonthBegin", CurrentDate.AddDays(-30));
        List<String> htmlResults = Event.GenerateBaseObjectTemplate<AMBULANCE_EVENT>("ResultsPatternTemplate", SchemaComponent, _parameters, null);
        // Only the first generated document is shown. If the template returns nothing, the browser
        // keeps its previous content.
        if (htmlResults != null && htmlResults.Count > 0)
        {
          String htmlResultsContent = htmlResults[0];
          webBrowser.SetBrowserHtml(htmlResultsContent);
        }
      }
      else
      {
        StringBuilder htmlPatient = new StringBuilder();
        EMERGENCY_EVENT emergency = Event as EMERGENCY_EVENT;
        if (emergency != null)
        {
          // The case-history number is left empty unless the emergency event has a medical-card
          // registration.
          String calcNumber = emergency.MedicalcardRegistration != null ? emergency.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) : String.Empty;

          if (CurrentCard != null)
          {
            // A card whose movement is a child registration gets the fetus number and the child's
            // own age instead of the patient's age.
            CHILD_REGISTRATION child = CurrentCard.Movement as CHILD_REGISTRATION;
            if (child != null)
            {
              htmlPatient.AppendLine("<strong>Пациент: </strong>" + Event.AmbulanceCard.Patient.cFIO + " (плод № " + child.GetAttributeAsString(CHILD_REGISTRATION.sichChildNumber) + "), <strong>Возраст: </strong>" + child.GetAttributeAsString(CHILD_REGISTRATION.siaAge) + ", <strong>Номер истории болезни: </strong>" + calcNumber + ".<br>");
              htmlPatient.AppendLine("<br>");
            }
            else
            {
              htmlPatient.AppendLine("<strong>Пациент: </strong>" + Event.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + Event.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>" + calcNumber + ".<br>");
              htmlPatient.AppendLine("<br>");
            }
          }
          else
          {
            htmlPatient.AppendLine("<strong>Пациент: </strong>" + Event.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + Event.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>" + calcNumber + ".<br>");
            htmlPatient.AppendLine("<br>");
          }
        }
        else
        {
          // Events that are not emergency events show the ambulatory card number instead of a
          // case-history number.
          htmlPatient.AppendLine("<strong>Пациент: </strong>" + Event.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + Event.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер амбулаторной карты: </strong>" + Event.AmbulanceCard.Number.Value + ".<br>");
          htmlPatient.AppendLine("<br>");
        }

        DateTime? OnlyLastMonthBegin = null;
        Boolean OnlyResult = false;

        // When a filter is unchecked, null or false is passed, so GetRouteResultHtml receives no
        // date bound or results-only restriction.
        if (LockDateWinUICheckBox.Checked)
        {
          OnlyLastMonthBegin = CurrentDate.AddDays(-30);
        }
        if (ResultsCheckBox.Checked)
        {
          OnlyResult = true;
        }
        htmlPatient.AppendLine(Event.GetRouteResultHtml(CurrentPost, out AMBULANCE_EVENT data, OnlyLastMonthBegin: OnlyLastMonthBegin, MovementDivsionCard: CurrentCard?.Movement, OnlyResults: OnlyResult));

        // Objects loaded while building the HTML come back in data. They are merged into this
        // panel's object and then into the form's object, so later lookups through Event.Apartment
        // can find them.
        this.DataObject.MergeFrom(data);
        this.ArmDataForm.DataObject.MergeFrom(this.DataObject);
        htmlResult = htmlPatient.ToString();
        BrowserHtmlVisualizerExtension.SendContentInBrowser(ref webBrowser, "Diagnostic Result Pattern", htmlResult);
      }
      webBrowser.Refresh();
      // Blocks until the document is fully loaded by pumping the message queue. Other UI events,
      // including clicks on this panel, can run during this loop.
      while (webBrowser.ReadyState != WebBrowserReadyState.Complete)
      {
        Application.DoEvents();
      }

      foreach (HtmlElement webObject in webBrowser.Document.Links)
      {
        // Removing the handler before adding it keeps each link at exactly one Document_Click
        // subscription across repeated renders.
        webObject.Click -= Document_Click;
        webObject.Click += Document_Click;
      }

      webBrowser.Document.Window.Scroll -= WebBrowser_Document_Window_Scroll;
      webBrowser.Document.Window.Scroll += WebBrowser_Document_Window_Scroll;

      if (webBrowser.Document != null)
      {
        // The scroll-to-end marker is turned into the body's full scroll height. scrollTop then
        // holds a real offset again.
        if (scrollTop == DoctorDiaryPattern.GoToEndPosition)
        {
          scrollTop = webBrowser.Document.Body.ScrollRectangle.Height;
          webBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
        }
        else
        {
          webBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
        }
      }
    }

    /// <summary>
    /// Records the current scroll offsets after every scroll, so the next render returns to the
    /// same place.
    /// </summary>
    private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
    {
      HtmlDocument doc = ((HtmlWindow)sender).Document;
      if (doc != null && doc.Body != null)
      {
        scrollTop = doc.Body.ScrollTop;
        scrollLeft = doc.Body.ScrollLeft;
      }
    }

    private void Document_Click(object sender, HtmlElementEventArgs e)
    {
      // The lookbehind and lookahead take the text between href=" and the next quote. That text is
      // split on '|' into entity, action and id. For example,
      // "AKUZ.ROUTE_TO_DIAGNOSTICS|OPEN|<guid>" gives those three parts. An href with fewer than
      // three parts throws at the indexing below.
      var temp = Regex.Match(((HtmlElement)sender).OuterHtml, @"(?<=(href=\"")).*?(?=\"")").Value.Split('|');
      var entity = temp[0];
      var action = temp[1];
      var id = temp[2];
      switch (entity)
      {
        case "AKUZ.ROUTE_TO_DIAGNOSTICS":
          if (action == "OPEN")
          {
            // The object is edited through a clone, so cancelling the dialog leaves the loaded
            // object untouched.
            ROUTE_TO_DIAGNOSTICS _actual = (ROUTE_TO_DIAGNOSTICS)Event.Apartment["AKUZ.ROUTE_TO_DIAGNOSTICS", new Guid(id)];
            ROUTE_TO_DIAGNOSTICS _clone = (ROUTE_TO_DIAGNOSTICS)_actual.Clone();
            MEDICAL_EXAMINATION medexamination = _clone.GetRelationMedicalRecord<MEDICAL_EXAMINATION>();
            Boolean Readonly = true;
            // The route is editable only for the post that owns its linked medical examination. If
            // there is no examination, it is editable for the post that owns the route.
            if (medexamination != null)
            {
              if (medexamination.Post.Equals(CurrentPost))
              {
                Readonly = false;
              }
            }
            else if (_clone.Post.Equals(CurrentPost))
            {
              Readonly = false;
            }
            Process _process = OpenFormProcess.Create(_clone, true, Context, this, null, Readonly);
            if (CurrentCard != null)
            {
              // The card is looked up in the clone's apartment by the episode ID, so the opened
              // form gets its own instance of the card.
              _process.SetDataValue("CurrentCard", _clone.Apartment["AKUZ.MOVEMENTS_DIVISION_CARD", CurrentCard.MedicalEpisodeID.Value]);
            }

            _process.SetDataValue("CurrentPost", CurrentPost);
            _process.SetDataValue("CurrentDate", CurrentDateTime);
            Dictionary<Object, Object> result = _process.Run();
            // The process result is keyed by the process itself. A null or wrongly typed result
            // means nothing was saved, so nothing is merged or refreshed.
            _clone = result[_process] as ROUTE_TO_DIAGNOSTICS;
            if (_clone != null)
            {
              _actual.MergeFrom(_clone);
              SetDirty();
              RefreshData();
            }
          }
          break;
        case "AKUZ.DIAGNOSTICS_RESULTS":
          if (action == "OPEN")
          {
            DIAGNOSTICS_RESULTS _actual = (DIAGNOSTICS_RESULTS)Event.Apartment["AKUZ.DIAGNOSTICS_RESULTS", new Guid(id)];
            DIAGNOSTICS_RESULTS _clone = (DIAGNOSTICS_RESULTS)_actual.Clone();
            Boolean Readonly = true;
            // ARMIS results keep the panel's own Context as the form name. Every other type gets a
            // form chosen by its class.
            String formname = Context;

            if (_clone.Post.Equals(CurrentPost))
            {
              Readonly = false;
            }

            if (_actual is X_RAY_DIAGNOSTICS)
            {
              formname = "SimpleXRayDiagnosticResearch";
            }
            else if (_actual is ARMIS_DIAGNOSTICS)
            {
            }
            else if (_actual is CARDIO_DIAGNOSTICS || _actual is HOLTER_DIAGNOSTICS)
            {
              formname = "SimpleECGDiagnosticResearch";
            }
            else
            {
              formname = "SimpleDiagnosticResearch";
            }
            Process _process = OpenFormProcess.Create(_clone, true, formname, this, null, Readonly);
            if (CurrentCard != null)
            {
              _process.SetDataValue("CurrentCard", _clone.Apartment["AKUZ.MOVEMENTS_DIVISION_CARD", CurrentCard.MedicalEpisodeID.Value]);
            }

            _process.SetDataValue("CurrentPost", CurrentPost);
            _process.SetDataValue("CurrentDate", CurrentDateTime);
            Dictionary<Object, Object> result = _process.Run();
            _clone = result[_process] as DIAGNOSTICS_RESULTS;
            if (_clone != null)
            {
              _actual.MergeFrom(_clone);
              SetDirty();
              RefreshData();
            }
          }
          break;
        case "AKUZ.DIAGNOSTICS_RESULTS_FILE":
          DIAGNOSTICS_RESULTS_FILE file;
          // The file is searched first by its file ID, returning at most one row with content and
          // metadata. If no row is found, it falls back to an object already loaded in the event's
          // apartment under that ID parsed as a Guid.
          Query _queryFile = new Query("AKUZ.DIAGNOSTICS_RESULTS_FILE");
          _queryFile.Condition = new Criteria { new Criterion(new Path(VCLib.Entities.FILE.siaFileID), new ConstOperand(id)) };
          _queryFile.Top = 1;
          _queryFile.ReturnAttributes.Add(VCLib.Entities.FILE.siaName);
          _queryFile.ReturnAttributes.Add(VCLib.Entities.FILE.siaFolder);
          _queryFile.ReturnAttributes.Add(VCLib.Entities.FILE.siaContent);
          _queryFile.ReturnAttributes.Add(VCLib.Entities.FILE.siaCreateDateTime);
          _queryFile.ReturnAttributes.Add(VCLib.Entities.FILE.siaFileDescription);
          if (_queryFile.Run().Count > 0)
          {
            file = _queryFile.Run()[0] as DIAGNOSTICS_RESULTS_FILE;
          }
          else
          {
            file = Event.Apartment["AKUZ.DIAGNOSTICS_RESULTS_FILE", new Guid(id)] as DIAGNOSTICS_RESULTS_FILE;
          }
          if (file != null)
          {
            DiagnosticsResultFilesForm.OpenSelectedFile(file, false);
          }
          break;
      }
      // Returning false cancels the link's default action, so the browser does not navigate to the
      // href.
      e.ReturnValue = false;
    }
    private void SelectAllbutton_Click(object sender, EventArgs e)
    {
      Boolean NeedScroll = false;
      if (webBrowser != null && webBrowser.Document.Body != null)
      {
        // Sets the module-wide visibility flag before the checkboxes are toggled, so other code
        // reading it sees the expanded state.
        HospitalARMSClientModule.ExaminationContentVisible = true;
        foreach (HtmlElement button in webBrowser.Document.GetElementsByTagName("input"))
        {
          HTMLInputElement inputElement = button.DomElement as HTMLInputElement;
          if (inputElement != null)
          {
            if (inputElement.className == "checkBoxVisible")
            {
              if (!inputElement.@checked)
              {
                // Calling click instead of setting the checked property fires the page's own
                // handlers. Only boxes of class checkBoxVisible that are still unchecked are
                // toggled.
                inputElement.click();
                NeedScroll = true;
              }
            }
          }
        }
      }
      // Scrolls to the bottom only if at least one box was toggled and the new diary form setting
      // is on.
      if (HospitalARMSClientModule.UseNewDoctorDiaryForm && NeedScroll)
      {
        scrollTop = webBrowser.Document.Body.ScrollRectangle.Height;
        webBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
      }
    }

    private void UnselectAllButton_Click(object sender, EventArgs e)
    {
      if (webBrowser != null && webBrowser.Document.Body != null)
      {
        // Mirrors SelectAllbutton_Click: it clears the visibility flag and clicks only the checked
        // checkBoxVisible boxes. It never scrolls.
        HospitalARMSClientModule.ExaminationContentVisible = false;
        foreach (HtmlElement button in webBrowser.Document.GetElementsByTagName("input"))
        {
          HTMLInputElement inputElement = button.DomElement as HTMLInputElement;
          if (inputElement != null)
          {
            if (inputElement.className == "checkBoxVisible")
            {
              if (inputElement.@checked)
              {
                inputElement.click();
              }
            }
          }
        }
      }
    }

    private void PrintWinUIButton_Click(object sender, EventArgs e)
    {
      if (webBrowser != null)
      {
        string subKey = "Software\\Microsoft\\Internet Explorer\\PageSetup";
        bool writable = true;
        // Writes page-setup values under the current user's registry key before showing the
        // preview. The font, empty header and footer, and margins stay stored for that user after
        // this dialog closes.
        RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, writable);
        RKey.SetValue("font", "font-family: Times New Roman; font-size: 12pt; color: rgb(0,0,0);", RegistryValueKind.String);
        RKey.SetValue("footer", "", RegistryValueKind.String);
        RKey.SetValue("header", "", RegistryValueKind.String);
        RKey.SetValue("margin_top", "0.300000", RegistryValueKind.String);
        RKey.SetValue("margin_bottom", "0.300000", RegistryValueKind.String);
        RKey.SetValue("margin_left", "0.500000", RegistryValueKind.String);
        RKey.SetValue("margin_right", "0.300000", RegistryValueKind.String);
        webBrowser.ShowPrintPreviewDialog();
      }
    }

    private void OpenInWordWinUIButton_Click(object sender, EventArgs e)
    {
      if (HospitalARMSClientModule.UseCustomPrintTemplate)
      {
        // With the custom template, only page blocks of these three types are collected by their
        // Guid and printed through the template. If no such block is found, nothing happens.
        var needBlockTypes = new List<String>(3) { "occasion", "rehabilitation", "emergencyAmbulance" };
        List<Guid> needBlocks = webBrowser.GetNeedBlocks(needBlockTypes);
        if (needBlocks != null && needBlocks.Count > 0)
        {
          needBlocks.PrintBaseObjectTemplate<AMBULANCE_CARD_RECORD>("ResultsPatternPrintTemplate", SchemaComponent, null);
        }
      }
      else
      {
        if (webBrowser != null)
        {
          if (webBrowser.Document != null)
          {
            if (webBrowser.Document.Body != null)
            {
              if (webBrowser.Document.Body.Parent != null)
              {
                if (webBrowser.Document.Body.Parent.InnerHtml != null)
                {
                  // Body.Parent is the root html element, so the whole page markup is handed over,
                  // not just the body.
                  webBrowser.Document.Body.Parent.InnerHtml.OpenMicrosoftWordFromWebBrowser();
                }
              }
            }
          }
        }
      }
    }

    private void WinUICheckBox_Click(object sender, EventArgs e)
    {
      // Setting the scroll-to-end marker before refreshing makes the rebuilt page open at its
      // bottom after the filter changes.
      scrollTop = DoctorDiaryPattern.GoToEndPosition;
      RefreshData();

    }

    private void ResultsCheckBox_Click(object sender, EventArgs e)
    {
      // Same as the date filter: it resets to the scroll-to-end marker and reloads with the
      // changed results-only setting.
      scrollTop = DoctorDiaryPattern.GoToEndPosition;
      RefreshData();
    }

    #endregion Methods
  }
}
