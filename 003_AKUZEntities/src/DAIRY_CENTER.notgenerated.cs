/*
 * Sets the day mask to empty on initialization, registers a default command that opens the
 * object's form, and exposes one read-only flag per weekday decoded from DaysOfSupply.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Entities {
	public partial class DAIRY_CENTER {
		protected override void Initialize()
		{
			base.Initialize();
			// With the mask at 0, every weekday property below reads false until bits are set.
			DaysOfSupply.Value = 0;
		}
		
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), 
				                "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public bool Monday
		{
			// Each property tests its WeekDay bit; with mask 21, Monday, Wednesday and Friday are
			// true, and a null mask makes every day false.
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Monday) != 0; }
		}
		public bool Tuesday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Tuesday) != 0; }
		}
		public bool Wednesday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Wednesday) != 0; }
		}
		public bool Thursday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Thursday) != 0; }
		}
		public bool Friday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Friday) != 0; }
		}
		public bool Saturday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Saturday) != 0; }
		}
		public bool Sunday
		{
			get { return !DaysOfSupply.IsNull && (DaysOfSupply.Value & (int)WeekDay.Sunday) != 0; }
		}
	}
}
