using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: what a register builder of CreateRegisterProcessHandler (visits, inspections, X-ray and other
	/// diagnostics, air medical services) tells MakeRegisterMainHelper, which queries the objects of Entity for a
	/// register and turns each into a register row: where the event, the post and the service date of an object are
	/// (EventPath, PostPath, DatePath), the child list of register rows already made from it (RegisterItems), its own
	/// condition (Filter, null when none), what else to read (RequiredAttributes); FillItem fills the row of an
	/// object, Complete ends the builder's run.
	/// </summary>
	internal interface IRegisterItemBuilder
	{
		string Entity { get; }

		Lexem RegisterItems { get; }

		Path EventPath { get; }

		Path PostPath { get; }

		Path DatePath { get; }

		Lexem Filter { get; }

		PathsList RequiredAttributes { get; }

		void FillItem(BaseObject bo, REGISTER_ITEM_V2 item);

		void Complete();
	}
}
