/*
 * Extends the client parameter holder with step parameters describing the logged-in user's
 * context. At start it stores their values as constant operands taken from the entry assembly's
 * folder, the current USERS record and the local configuration. GetAccessibleParams adds
 * descriptions for eight of these parameters: the ID parameters are typed by the primary key of
 * their described object, and the storage mark code is typed as a string. Start fails with an
 * exception if the user's post belongs to a different head organisation than the user's branch.
 */
namespace AKUZ.Client
{
  using System;
  using VCLib.Client;
  using VCLib.Common;
  using PriteTra.Common;
  using PriteTra.Expression;
  using PriteTra.Description;
  using System.Collections.Generic;
  using AKUZ.Entities;

	public class ParametersHolder : PriteTra.Client.Holders.ParameterHolder
	{
		//==========  Локальные параметры Клиента  ==========
    #region
    public static readonly StepString StepCurrentFolder = new StepString("CURRENT_FOLDER");
    public static readonly StepString StepCurrentPost = new StepString("CURRENT_POST");
    public static readonly StepString StepCurrentWorker = new StepString("CURRENT_WORKER");
    public static readonly StepString StepCurrentDivision = new StepString("CURRENT_DIVISION");
    public static readonly StepString StepCurrentLpu = new StepString("CURRENT_LPU");
    public static readonly StepString StepCurrentLpuMain = new StepString("CURRENT_LPU_MAIN");
    public static readonly StepString StepCurrentUserLpuName = new StepString("CURRENT_USER_LPU_NAME");
    public static readonly StepString StepCurrentUserLpuAddress = new StepString("CURRENT_USER_LPU_ADDRESS");
    public static readonly StepString StepCurrentOrganization = new StepString("CURRENT_ORGANIZATION");
		public static StepString StepIncomingDivision =  new StepString("INCOMING_DIVISION");
		public static StepString StepOutcomingDivision = new StepString("OUTCOMING_DIVISION");
		public static StepString StepIncomingStrucBed = new StepString("INCOMING_STRUCBED");
		public static StepString StepIncomingChamber = new StepString("INCOMING_CHAMBER");
		public static StepString StepIncomingDate = new StepString("INCOMING_DATE");
		public static StepString StepMedBlankVersion = new StepString("MEDBLANK_VERSION");
		public static StepString StepIncomingTime = new StepString("INCOMING_TIME");
    public static StepString StepFirstMovenment = new StepString("STEP_FIRSTMOVENMENT");
    public static readonly StepString StepCurrentStorage = new StepString("CURRENT_STORAGE");
    public static readonly StepString StepCurrentStorageMarkId = new StepString("CURRENT_STORAGE_MARK_ID");

    #endregion
		public ParametersHolder()
		{
		}

    public override List<PriteTra.Common.Holders.ParametersHolder.ParamDescription> GetAccessibleParams(string user, string context)
    {
      List<PriteTra.Common.Holders.ParametersHolder.ParamDescription> list = base.GetAccessibleParams(user, context);

      // Each ID parameter takes its data type from the primary key of the named object
      // description, so it follows that key's type.
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentPost.Name, "Должность пользователя (ID)",
				BaseObject.GetObjectDescription("AKUZ.POST").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentWorker.Name, "Сотрудник пользователя (ID)",
				BaseObject.GetObjectDescription("AKUZ.WORKER").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentDivision.Name, "Отделение пользователя (ID)",
				BaseObject.GetObjectDescription("AKUZ.DIVISION").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentLpuMain.Name, "Головная МО пользователя (ID)",
				BaseObject.GetObjectDescription("AKUZ.LPU_MAIN").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentLpu.Name, "Подразделение пользователя (ID)",
				BaseObject.GetObjectDescription("AKUZ.BRANCH").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentStorage.Name, "Склад пользователя (ID)",
				BaseObject.GetObjectDescription("STOR.STORAGE").PrimaryKey.Type, null));
      // The organization parameter uses the same key type as the head organisation, AKUZ.LPU_MAIN.
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentOrganization.Name, "Организация пользователя (ID)", 
        BaseObject.GetObjectDescription("AKUZ.LPU_MAIN").PrimaryKey.Type, null));
      list.Add(new PriteTra.Common.Holders.ParametersHolder.ParamDescription(StepCurrentStorageMarkId.Name, "Код маркировки текущего склада", DataType.String, null));
      return list;
    }

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);

      // GetDirectoryName of the entry assembly's location yields the folder the client runs from.
      string folder = System.Reflection.Assembly.GetEntryAssembly().Location;
      this.SetLocalParameter(StepCurrentFolder.Name, new ConstOperand(System.IO.Path.GetDirectoryName(folder)));
      USERS user = (USERS)this.GetCurrentUser();
      // A user with no post, or whose post has no division, gets empty operands for post, worker
      // and division.
      if (user.Post?.Division == null)
      {
        SetLocalParameter(StepCurrentPost.Name, new ConstOperand());
        SetLocalParameter(StepCurrentWorker.Name, new ConstOperand());
        SetLocalParameter(StepCurrentDivision.Name, new ConstOperand());
      }
      else
      {        
        // Start aborts if the branch's LpuMain field was not read, or if the post's division
        // belongs to a branch of a different head organisation than the user's own branch. For
        // example, a user branch under head A with a post division under head B throws.
        if (!user.Post.Division.Branch.Fields[BRANCH.sipLpuMain].WasReaded || !BaseObject.Equals(user.Post.Division.Branch?.LpuMain, user.Branch.LpuMain))
        {
          throw new Exception("Структурное подразделение пользователя не соответствует должности пользователя.");
        }
        SetLocalParameter(StepCurrentPost.Name, new ConstOperand(user.Post.PrimaryKey));
        SetLocalParameter(StepCurrentWorker.Name, new ConstOperand(user.Post.Worker.PrimaryKey));
        SetLocalParameter(StepCurrentDivision.Name, new ConstOperand(user.Post.Division.PrimaryKey));
      }
      // The storage and its mark code always start empty.
      SetLocalParameter(StepCurrentStorage.Name, new ConstOperand());
      SetLocalParameter(StepCurrentStorageMarkId.Name, new ConstOperand());
      // These lines dereference user.Branch and its LpuMain without checks, so both must be set
      // for start to complete.
      SetLocalParameter(StepCurrentLpu.Name, new ConstOperand(user.Branch.PrimaryKey));
      SetLocalParameter(StepCurrentLpuMain.Name, new ConstOperand(user.Branch.LpuMain.PrimaryKey));
      SetLocalParameter(StepCurrentUserLpuName.Name, new ConstOperand(user.Branch.LpuMain.Name.Value));
      SetLocalParameter(StepCurrentUserLpuAddress.Name, new ConstOperand(user.Branch.LpuMain.AddressString.Value));
      // Without a configured organization the parameter is still defined, as an empty operand.
      if(Entities.LocalConfiguration.Organization!=null)
        SetLocalParameter(StepCurrentOrganization.Name, new ConstOperand(Entities.LocalConfiguration.Organization.PrimaryKey));
      else
        SetLocalParameter(StepCurrentOrganization.Name, new ConstOperand());
    }
    
	}
}
