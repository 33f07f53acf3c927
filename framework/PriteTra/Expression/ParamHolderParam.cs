using System;
using System.Collections;
using PriteTra.Common.Holders;

namespace PriteTra.Expression
{
	/// <summary>
	/// An operand whose value is a parameter of the running request, as the program's parameters holder gives it
	/// (ParametersHolder.GetRequestAttribute): the current date, user, post, organisation, storage
	/// (ParametersHolder.StepCurrentDate, "CURRENT_LPU_MAIN" ...). A query that holds it gets the value where the
	/// query is run (on the server, for the user of the request).
	/// </summary>
	[Serializable]
	public class ParamHolderParam : Operand
	{
		public ParamHolderParam(StepString parameter)
		{
			if (parameter == null)
				throw new ArgumentNullException("parameter");
			Parameter = parameter;
		}

		/// <summary>
		/// The step that names the parameter.
		/// </summary>
		public StepString Parameter { get; private set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var holder = ParametersHolder.CurrentHolder;
			return holder != null ? holder.GetRequestAttribute(Parameter) : ParametersHolder.GetCommonParameter(Parameter);
		}

		public override string ToString()
		{
			return "@" + Parameter.Name;
		}
	}
}
