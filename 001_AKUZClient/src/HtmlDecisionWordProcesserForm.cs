/*
 * Windows Forms data form that shows an outcome-of-inspection's HTML decision in a bound
 * word-processor control and lets the user paste content from the patient's archive. The editor is
 * bound to the path passed to the constructor when CustomInitControls runs, and
 * GetRequiredAttributes asks for the post and patient data that the archive insert later reads. On
 * close, the markup is flattened before base closing runs. The context-menu handler adds an insert
 * item that opens PatientArxiveForm and pastes the HTML it returns.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using PriteTra;

namespace AKUZ.Client
{

  public class HtmlDecisionWordProcesserForm : AKUZ.Client.AKUZDataForm
  {
    /// <summary>
    /// Set only by the Path constructor; the default constructor leaves it null, and
    /// CustomInitControls binds the editor to whatever it holds.
    /// </summary>
    public Path AttributeAtPath;

    public override string Caption
    {
      get { return "Выписка из консультативной поликлиники"; }
    }

    private System.ComponentModel.IContainer components;

    private PriteTra.UI.DbcWordProcessor dbcWordProcessor1;

    private PriteTra.Common.BaseObject _bo;

    public PriteTra.Common.BaseObject bo
    {
        get { return _bo; }

        set { _bo = value; }
    }

    #region Properties
    /// <summary>
    /// Typed access to current data object at current data path.
    /// </summary>
    private AKUZ.Entities.OUTCOME_OF_INSPECTION OutcomeOfInspection
    {
      // The form's current data object must be an OUTCOME_OF_INSPECTION or this cast throws;
      // DoValidate and the archive insert both go through it.
      get { return (AKUZ.Entities.OUTCOME_OF_INSPECTION)(object)this.DataObjectAtPath; }
    }

    #endregion Properties
    /// <summary>
    /// Default constructor.
    /// </summary>
    public HtmlDecisionWordProcesserForm()
    {
      // The InitializeComponent() call is required for Windows Forms designer support.
      InitializeComponent();

    }
    public HtmlDecisionWordProcesserForm(Path DataPath)
    {
        // The InitializeComponent() call is required for Windows Forms designer support.
        InitializeComponent();
        AttributeAtPath = DataPath;

    }

    #region Preset methods

    #endregion Preset methods

    #region Fill methods


    #endregion Fill methods

    #region Check and Validate methods

    #endregion Check and Validate methods

    #region Read and Save methods
    

    /// <summary>
    /// Extends the base set with the decision attribute and the data the archive insert reads: the
    /// post, and the chain ambulance event, then card, then patient.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection coll = base.GetRequiredAttributes(context);

        coll.Add(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaHtmlDecision);

        coll.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost));
        coll.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipAmbulanceEvent,
                        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                        AKUZ.Entities.AMBULANCE_CARD.sipPatient));

        return coll;
    }

    #endregion Read and Save methods

    #region Form overriden Methods

    /// <summary>
    /// Appoints designer controls to theirs corresponding attributes.
    /// </summary>
    protected override void CustomInitControls()
    {
        // Binds to the path supplied at construction rather than a fixed entity attribute.
        this.dbcWordProcessor1.SetDataPath(AttributeAtPath);
        this.dbcWordProcessor1.ReadContentMode = PriteTra.UI.DbcWordProcessor.ReadMode.Simple;

        this.dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;

        // Deep editing is allowed only when LocalAdminClientModule is loaded.
        this.dbcWordProcessor1.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
        // Connect runs after all editor settings are in place.
        this.Connect(dbcWordProcessor1);
    }

    #endregion Form overriden Methods

    #region Editor Event Handlers

    /// <summary>
    /// After base validation, any "Outcome" error recorded against this object is dropped, so that
    /// error does not hold up this form.
    /// </summary>
    protected override void DoValidate()
    {
      base.DoValidate();

      if (this.validationResult.Contains(this.OutcomeOfInspection, "Outcome"))
        this.validationResult.RemoveErrorMessage(this.OutcomeOfInspection, "Outcome");

     }

    /// <summary>
    /// Trata o evento de encerramento do formul&#225;rio.
    /// </summary>
    /// <param name="discardData">Indica se a pr&#243;xima opera&#231;&#227;o &#233; por descarte dos dados.</param>
    public override void Closing(bool discardData)
    {
        // Removes CR/LF pairs, deletes "<P>" and turns "</P>" into "<BR>"; for example
        // "<P>a</P>\r\n<P>b</P>" becomes "a<BR>b<BR>". Replace is case-sensitive, so only these
        // exact uppercase forms change.
        this.dbcWordProcessor1.Document.Body.InnerHtml = this.dbcWordProcessor1.Document.Body.InnerHtml.Replace("\r\n", "").Replace("<P>", "").Replace("</P>", "<BR>");
        // Runs before base.Closing, and both steps run whether or not discardData is true.
        this.dbcWordProcessor1.RefreshData();
        base.Closing(discardData);
    }
    #endregion Editor Event Handlers



    /// <summary>
    /// Each time the menu opens, a separator and the archive-insert item are appended to the strip
    /// the event passes in.
    /// </summary>
    private void dbcWordProcessor1_ContextMenuEnterEventMain(object sender, VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs e)
    {
        System.Windows.Forms.ContextMenuStrip ContextMenuStrip = e.contextMenu;       

        ContextMenuStrip.Items.Add("-");

        System.Windows.Forms.ToolStripMenuItem menuItem01 = new ToolStripMenuItem("Вставить из архива");
        menuItem01.Name = "Вставить из архива";
        menuItem01.Click += new System.EventHandler(insertInArchiveItem_Click);
        ContextMenuStrip.Items.Add(menuItem01);
     }
    private void insertInArchiveItem_Click(object sender, EventArgs e)
    {
        try
        {
            List<string> classNames = new List<string>();
            // Only these entity classes are offered in the archive form.
            classNames.Add("AKUZ.MEDICAL_EXAMINATION");
            classNames.Add("AKUZ.DIAGNOSTICS_RESULTS");
            classNames.Add("AKUZ.SURGICAL_OPERATION");

            PatientArxiveForm form = new PatientArxiveForm(classNames, PatientArxiveForm.ArchiveSort.Dafault, true);
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);

            form.NeedReturnObject = true;
            // Limits the archive to the current event's patient and leaves out the current event
            // itself.
            form.Patient = ((AKUZ.Entities.EVENT_BASE)this.OutcomeOfInspection.AmbulanceEvent).AmbulanceCard.Patient;
            form.ExcludeEventId = ((AKUZ.Entities.EVENT_BASE)this.OutcomeOfInspection.AmbulanceEvent).EventID.Value;
            form.Init(this.OutcomeOfInspection.Post);
            // Shows the form; content is pasted only when a BaseObject comes back, and it is the
            // form's DataHtml that is pasted, not that object.
            object obj = OpenFormProcess.Run(form, true);
            if (obj is BaseObject)
            {
                dbcWordProcessor1.SuperPaste(form.DataHtml);
            }

        }
        catch (System.Exception ex)
        {
            // Any failure while building or showing the archive form is reported here instead of
            // propagating.
            PriteTra.Client.ExceptionHandler.Catch(ex);
        }
    }
    #region Override methods
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Frees the designer container only on an explicit dispose, then defers to the base.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // dbcWordProcessor1
      // 
      this.dbcWordProcessor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
      this.dbcWordProcessor1.Name = "dbcWordProcessor1";
      this.dbcWordProcessor1.Printable = true;
      this.dbcWordProcessor1.Size = new System.Drawing.Size(994, 494);
      this.dbcWordProcessor1.TabIndex = 0;
      this.dbcWordProcessor1.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.dbcWordProcessor1_ContextMenuEnterEventMain);
      // 
      // HtmlDecisionWordProcesserForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dbcWordProcessor1);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "HtmlDecisionWordProcesserForm";
      this.Size = new System.Drawing.Size(1000, 500);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code

    #endregion Override methods
  }
}
