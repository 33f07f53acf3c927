/*
 * Sets up a panel where the user picks a post and a date before work starts. Each constructor
 * limits the post picker to the current main LPU from LocalConfiguration. Depending on Context and
 * on whether LocalAdminClientModule is loaded, it adds a second limit: either the posts tied to
 * the current user's identity or the specialities related to a given post. Data hands back the
 * form itself, so callers read the chosen post and date straight from its public controls once
 * CanClose has accepted the selection. FormCommands adds a settings command, which ExecCommand
 * sends to the workspace configuration form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using Guid=System.Guid;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма "Подготовка рабочего места".
  /// </summary>
  public partial class ARMWorkerSelectorForm: BaseForm
  {
    /// <summary>
    /// Holds the discardData value from the latest CanClose call, so code that reads this form
    /// afterwards can tell whether the user chose to keep the selection.
    /// </summary>
    public bool DiscardData = false;

    #region BaseForm interface
    public override string Caption
    {
      get { return "Подготовка рабочего места"; }
    }

    /// <summary>
    /// Returns the form itself so callers can reach its controls; any value assigned to it is
    /// ignored.
    /// </summary>
    public override object Data
    {
      get { return this; }
      set {}
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public override CommandCollection FormCommands
    {
      get
      {
        CommandCollection cmc = base.FormCommands;
        // The OK command is created here only when the base supplies no collection; otherwise the
        // base collection is used as it is.
        if (cmc == null)
        {
          cmc = new CommandCollection();
          cmc.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
        }
        cmc.Add(FormCommand.CreateDefault("Настройка", "configureButton"));
        return cmc;
      }
    }

    public override object ExecCommand(Command command)
    {
      // Only the "configureButton" code is handled here; OK and every other command go to the base
      // implementation.
      FormCommand fc = command as FormCommand;
      if (fc != null)
      {
        switch (fc.Code)
        {
          case "configureButton":
            this.ConfigureButton_Click(null, null);
            return null;
        }
      }
      return base.ExecCommand(command);
    }
    #endregion

    #region EventHandlers
    private void ConfigureButton_Click(object sender, EventArgs e)
    {
      // The configuration form takes this form's Context and the schema component found for this
      // form.
      WorkSpaceConfigureForm form = new WorkSpaceConfigureForm(this.Context);
      form.SchemaComponent = UIHelper.GetSchemaComponent(this);
      OpenFormProcess.Run(form, true);
    }
    #endregion

    #region Конструкторы        
    public ARMWorkerSelectorForm ()
    {
      this.InitializeComponent();
      this.CurrentDatePicker.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
      this.CurrentPostBox.Entity = "AKUZ.POST";
      // The first criterion is always added: the post's division must belong to a branch of the
      // current main LPU.
      Criteria criteria = new Criteria();
      criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
        new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
      // Limits the list to the user's own posts only when the admin module is not loaded and the
      // context is not the consultative one.
      if((!LocalAdminClientModule.IsLoaded) && this.Context != "СonsultativPoliclinicWorkSpace")
      {
        USERS user = (USERS)AKUZ.Entities.LocalConfiguration.CurrentUser;
        // This single path runs from the user through its identity to every base user on that
        // identity, read as AKUZ.USERS, and on to each one's post ID, so one Fetch loads all of
        // those posts.
        user.FetchAttributes.Add(new Path(
          VCLib.Entities.BASE_USERS.sipIdentity, VCLib.Entities.IDENTITY.sicBaseUserss, new StepAs("AKUZ.USERS"), USERS.sipPost, RESOURCE.siaResourceID));
        user.Fetch(true);
        List<object> userPostIDs = new List<object>();
        foreach(VCLib.Entities.BASE_USERS um in user.Identity.BaseUserss)
        {
          USERS u = um as USERS;
          // Base users that are not USERS, or that have no post, are skipped.
          if (u != null && u.Post != null)
          {
            userPostIDs.Add(u.Post.PrimaryKey);
          }
        }
        // If none of the identity's users has a post, no ID filter is added, so every post of the
        // main LPU stays selectable.
        if (userPostIDs.Count > 0)
        {
          criteria.Add(new Criterion(new Path(RESOURCE.siaResourceID), new ConstOperand(userPostIDs.ToArray()), CriterionOperator.In));
        }
      }
      this.CurrentPostBox.HiddenFilter = criteria;
      this.CurrentPostBox.SelectedObject = LocalConfiguration.CurrentPost;
      // These paths are loaded along with the chosen post, so later code can read its worker,
      // speciality, post type, division and branch without fetching again.
      this.CurrentPostBox.FetchAttributes = new PathsCollection();
      this.CurrentPostBox.FetchAttributes.Add(new Path(POST.sipWorker));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
      this.CurrentPostBox.FetchAttributes.Add(new Path(POST.sipV021Speciality));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaName));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
    }

    public ARMWorkerSelectorForm (string context, POST post)
    {
      // Context is set before the filters are built because the branch below depends on it.
      this.Context = context;
      this.InitializeComponent();
      this.CurrentDatePicker.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
      this.CurrentPostBox.Entity = "AKUZ.POST";
      Criteria criteria = new Criteria();
      criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
          new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
      if(this.Context == "СonsultativPoliclinicWorkSpace" ||this.Context == "get_patient_another_doctor")
      {
        // Requires a non-null post whose speciality has a SpecialityID; for example, a speciality
        // with two related links gives three allowed IDs. These contexts replace the user-post
        // restriction.
        List<Guid> newIDs = new List<Guid> { post.Speciality.SpecialityID.Value };
        foreach(RELATED_SPECIALITY_LINK item in post.Speciality.RelatedSpecialityLinks)
        {
          newIDs.Add(item.RelatedSpeciality.SpecialityID.Value);
        }
        criteria.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(newIDs), CriterionOperator.In));
      }
      else if(!LocalAdminClientModule.IsLoaded)
      {
        USERS user = (USERS)AKUZ.Entities.LocalConfiguration.CurrentUser;
        user.FetchAttributes.Add(new Path(
          VCLib.Entities.BASE_USERS.sipIdentity, VCLib.Entities.IDENTITY.sicBaseUserss, new StepAs("AKUZ.USERS"), USERS.sipPost, RESOURCE.siaResourceID));
        user.Fetch(true);
        List<object> userPostIDs = new List<object>();
        foreach (VCLib.Entities.BASE_USERS um in user.Identity.BaseUserss)
        {
          USERS u = um as USERS;
          if (u != null && u.Post != null)
          {
            userPostIDs.Add(u.Post.PrimaryKey);
          }
        }
        if (userPostIDs.Count > 0)
        {
          criteria.Add(new Criterion(new Path(RESOURCE.siaResourceID), new ConstOperand(userPostIDs.ToArray()), CriterionOperator.In));
        }
      }
      this.CurrentPostBox.HiddenFilter = criteria;
      this.CurrentPostBox.SelectedObject = LocalConfiguration.CurrentPost;
      this.CurrentPostBox.FetchAttributes = new PathsCollection();
      this.CurrentPostBox.FetchAttributes.Add(new Path(POST.sipWorker));
      // This overload loads the speciality object itself, not only its display name.
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality));
      this.CurrentPostBox.FetchAttributes.Add(new Path(POST.sipV021Speciality));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaName));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
      this.CurrentPostBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
      // The consultative context does not use a date, so the picker and its label are hidden.
      if (this.Context ==  "СonsultativPoliclinicWorkSpace")
      {
        this.CurrentDatePicker.Visible = false;
        this.label1.Visible = false;
      } 
    }
    #endregion

    #region BaseForm Overrides
    public override bool CanClose(bool discardData)
    {
      this.DiscardData = discardData;
      // The base decides first; the selection check runs only when the base allows closing and the
      // data is being kept, so a discarding close needs no post.
      bool can = base.CanClose(discardData);

      if (can && !discardData)
      {
        if(this.CurrentPostBox.SelectedObject == null)
        {
          MessageBox.Show("Не указаны необходимые данные для продолжения работы");
          return false;
        }
      }
      return can;
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer's components container is disposed only on an explicit Dispose and only if it
      // was created.
      if (disposing.Equals(true) && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
