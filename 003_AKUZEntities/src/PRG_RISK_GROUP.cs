/*
 * Declares the serializable data object "AKUZ.PRG_RISK_GROUP", which pairs a GUID ID with a
 * RiskGroup choice field and a reference to a PRG_DIAGNOSTICS object. The choice field is read by
 * its "ch"-prefixed key, and the nested _RiskGroup class names the integers 1 to 6. The pointer
 * property reads and writes the referenced object through its field's Value. Instances come from
 * the static GetInstance overloads, and DefineCommands is overridden to add no commands.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	[Serializable]
	public class PRG_RISK_GROUP : AKUZDataObject
	{
		public const string aPrgRiskGroupID = "PrgRiskGroupID";
		/// <summary>
		/// Key of the choice field; it carries the ch prefix rather than a, and the same text
		/// appears again in sichRiskGroup.
		/// </summary>
		public const string chRiskGroup = "RiskGroup";

		public const string pPrgDiagnostics = "PrgDiagnostics";

		public readonly static StepString siaPrgRiskGroupID = new StepString("PrgRiskGroupID");
		public readonly static StepString sichRiskGroup = new StepString("RiskGroup");

		public readonly static StepString sipPrgDiagnostics = new StepString("PrgDiagnostics");

		/// <summary>
		/// Integer constants, each equal to the number in its name. Because they are const, their
		/// values are compiled into any calling code, so changing one requires callers to be
		/// rebuilt.
		/// </summary>
		public static class _RiskGroup {
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		public const string ObjectDescription = "Дополнительная группа риска флюорографического осмотра";

		#region Constructors
		public PRG_RISK_GROUP() : base("AKUZ.PRG_RISK_GROUP")
		{

		}

		protected PRG_RISK_GROUP(string DataName) : base(DataName)
		{

		}

		protected PRG_RISK_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PRG_RISK_GROUP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_RISK_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRG_RISK_GROUP(DataName);
		}
		#endregion

		#region Fields
		public GuidField PrgRiskGroupID
		{
			get { return ((GuidField)Fields[aPrgRiskGroupID]); }
		}
		/// <summary>
		/// RiskGroup is a ChoiceField here, unlike the StringField of the same name in
		/// PRG_RISK_GROUP_DICTIONARY.
		/// </summary>
		public ChoiceField RiskGroup
		{
			get { return ((ChoiceField)Fields[chRiskGroup]); }
		}
		#endregion

		#region Pointers
		/// <summary>
		/// The getter casts the field's Value, so a null Value gives null and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public PRG_DIAGNOSTICS PrgDiagnostics
		{
			get { return ((PRG_DIAGNOSTICS)Fields[pPrgDiagnostics].Value); }
			set { Fields[pPrgDiagnostics].Value = value; }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_RISK_GROUP";

		public new static PRG_RISK_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_RISK_GROUP)GetInstance(_Entity, isNew);
			else
				return (PRG_RISK_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		public new static PRG_RISK_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_RISK_GROUP)GetInstance(_Entity, primaryKey);
			else
				return (PRG_RISK_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Commands declaration
		/// <summary>
		/// Empty override that adds nothing to the collection. Because it does not call the base
		/// implementation, whatever the base would add is not added for this type either.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion

	}

}
