using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// The step of all value attributes of the object as a path step of its own (new StepAll() is Step.All).
	/// </summary>
	[Serializable]
	public class StepAll : SystemStepString
	{
		public StepAll()
			: base(AllName)
		{
		}
	}
}
