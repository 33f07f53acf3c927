using System;
using System.Collections.Generic;
using PriteTra.Description;
using VCLib.Common;

namespace PriteTra.Common.Holders
{
	/// <summary>
	/// The framework's holder of the server's parameters; schemas put their own class behind its key.
	/// </summary>
	public class ParametersHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "ParametersHolder");

		/// <summary>
		/// The request parameter of today's date (of the server).
		/// </summary>
		public static readonly PriteTra.Expression.StepString StepCurrentDate = new PriteTra.Expression.StepString("CURRENT_DATE");

		/// <summary>
		/// The request parameter of the user of the request (the key of the BASE_USERS).
		/// </summary>
		public static readonly PriteTra.Expression.StepString StepCurrentUser = new PriteTra.Expression.StepString("CURRENT_USER");

		private Dictionary<string, object> tempParameters = new Dictionary<string, object>();

		/// <summary>
		/// The request parameters by step name (CURRENT_POST ...); a ConstOperand holds the value.
		/// </summary>
		protected Dictionary<string, object> innerHashtable = new Dictionary<string, object>();

		private static ParametersHolder current;

		public ParametersHolder()
		{
			Description = "Parameters";
		}

		/// <summary>
		/// The running parameters holder of this process (the schema's class behind Key); null before it started.
		/// </summary>
		public static ParametersHolder CurrentHolder
		{
			get { return current; }
		}

		protected override void OnStart()
		{
			base.OnStart();
			current = this;
		}

		protected override void OnStop()
		{
			if (current == this)
				current = null;
			base.OnStop();
		}

		/// <summary>
		/// The value of a request parameter named by a step (the Obj of its ConstOperand); null when it has none.
		/// </summary>
		public virtual object GetRequestAttribute(PriteTra.Expression.ILexem step)
		{
			var s = step as PriteTra.Expression.Step;
			object value;
			if (s == null || !innerHashtable.TryGetValue(s.Name, out value))
				return GetCommonParameter(step);
			var operand = value as PriteTra.Expression.ConstOperand;
			return operand != null ? operand.Obj : value;
		}

		/// <summary>
		/// Sets a request parameter of this holder (CURRENT_POST ...): GetRequestAttribute of its step gives the
		/// value's Obj from then on.
		/// </summary>
		protected void SetLocalParameter(string name, PriteTra.Expression.ConstOperand value)
		{
			innerHashtable[name] = value;
		}

		/// <summary>
		/// The parameters every program has (StepCurrentDate: today; StepCurrentUser: the key of the request's
		/// user); null for another step.
		/// </summary>
		public static object GetCommonParameter(PriteTra.Expression.ILexem step)
		{
			if (StepCurrentDate.Equals(step))
				return LocalConfiguration.GetDateTime().Date;
			if (StepCurrentUser.Equals(step))
			{
				var user = GetCurrentUserSt();
				return user == null ? null : user.PrimaryKey;
			}
			return null;
		}

		/// <summary>
		/// The user of the running process (BASE_USERS.GetCurrentUser).
		/// </summary>
		public static VCLib.Entities.BASE_USERS GetCurrentUserSt()
		{
			return VCLib.Entities.BASE_USERS.GetCurrentUser();
		}

		/// <summary>
		/// The user of the running process, asked of the holder (GetCurrentUserSt); a schema's holder may say
		/// otherwise.
		/// </summary>
		public virtual VCLib.Entities.BASE_USERS GetCurrentUser()
		{
			return GetCurrentUserSt();
		}

		/// <summary>
		/// The user of the running process as an object of its own, made from the user's entity and key
		/// (GetInstance), so that a saved object can link it without sharing the session's user object; null when
		/// nobody is logged in.
		/// </summary>
		public BaseObject GetCurrentUserCopy()
		{
			var user = GetCurrentUserSt();
			if (user == null || user.PrimaryKey == null)
				return user;
			return BaseObject.GetInstance(user.DataName, user.PrimaryKey);
		}

		/// <summary>
		/// The values by parameter name set for the template or report about to be made (SetTempParameters).
		/// </summary>
		public IDictionary<string, object> TempParameters
		{
			get { return tempParameters; }
		}

		/// <summary>
		/// Replaces the temporary parameter values with the given ones.
		/// </summary>
		public void SetTempParameters(IDictionary<string, object> parameters)
		{
			tempParameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
		}

		/// <summary>
		/// A parameter that expressions may use: its name, what it means, the type of its value and, for the key
		/// of an object, the object's entity.
		/// </summary>
		[Serializable]
		public class ParamDescription
		{
			public ParamDescription(string name, string description, DataType type, string entityName)
			{
				Name = name;
				Description = description;
				Type = type;
				EntityName = entityName;
			}

			public string Name { get; private set; }

			public string Description { get; private set; }

			public DataType Type { get; private set; }

			public string EntityName { get; private set; }
		}
	}
}
