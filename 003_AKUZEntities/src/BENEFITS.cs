/*
 * Defines the BENEFITS data object as typed wrappers over the base Fields collection. It holds a
 * code, a name, flags, a duration, three choice fields, several reference fields and a child list
 * of SICKNESS_GROUP ranges. Initialize sets defaults after the base initialization, and the
 * GetInstance pair obtains instances from the base class or from an apartment. CheckMKB walks
 * SicknessGroups to decide whether a code lies inside any stored range. When it does not, CheckMKB
 * returns a message listing every range.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Sql;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable works together with the protected serialization constructor, which passes the
	/// stored state to the base class.
	/// </summary>
	[Serializable]
	public class BENEFITS : AKUZDataObject
	{
		public static class _CloseType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes for PercentPay; Initialize stores 100, the same value as _100, as the default.
		/// </summary>
		public static class _PercentPay
		{
			public const int _100 = 100;
			public const int _50 = 50;
		}
		public static class _PeriodOfAct
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes of the "BenefitViews" enumeration (BenefitViews).
		/// </summary>
		public static class _BenefitViews
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		/// <summary>
		/// Name constants double as Fields keys and StepString path steps; ch names back
		/// ChoiceField properties, p names back reference properties read through Value, and c
		/// names the SicknessGroups ChildList.
		/// </summary>
		public const string aBenefitsID = "BenefitsID";
		public static readonly StepString siaBenefitsID = new StepString(aBenefitsID);
		public const string aBenefitCode = "BenefitCode";
		public static readonly StepString siaBenefitCode = new StepString(aBenefitCode);
		public const string aBenefitName = "BenefitName";
		public static readonly StepString siaBenefitName = new StepString(aBenefitName);
		public const string aActual = "Actual";
		public static readonly StepString siaActual = new StepString(aActual);
		public const string aRecipeValidationLexem = "RecipeValidationLexem";
		public static readonly StepString siaRecipeValidationLexem = new StepString(aRecipeValidationLexem);
		public const string aPrivate = "Private";
		public static readonly StepString siaPrivate = new StepString(aPrivate);
		public const string aDuration = "Duration";
		public static readonly StepString siaDuration = new StepString(aDuration);
		public const string chPercentPay = "PercentPay";
		public static readonly StepString sichPercentPay = new StepString(chPercentPay);
		public const string chPeriodOfAct = "PeriodOfAct";
		public static readonly StepString sichPeriodOfAct = new StepString(chPeriodOfAct);
		public const string chCloseType = "CloseType";
		public static readonly StepString sichCloseType = new StepString(chCloseType);
		public const string pBenefitViews = "BenefitViews";
		public static readonly StepString sipBenefitViews = new StepString(pBenefitViews);
		/// <summary>
		/// These reference names are used exactly as they stand; each backs the property below
		/// whose type is the same name in capitals.
		/// </summary>
		public const string pEhrRusQjkk2uvpcu = "EhrRusQjkk2uvpcu";
		public static readonly StepString sipEhrRusQjkk2uvpcu = new StepString(pEhrRusQjkk2uvpcu);
		public const string pBenefitType = "BenefitType";
		public static readonly StepString sipBenefitType = new StepString(pBenefitType);
		public const string pEhrRus1u0gd15h2k = "EhrRus1u0gd15h2k";
		public static readonly StepString sipEhrRus1u0gd15h2k = new StepString(pEhrRus1u0gd15h2k);
		public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
		public static readonly StepString sipEhrRusSdo8u3n5ro = new StepString(pEhrRusSdo8u3n5ro);
		public const string pEhrRusPelrivio438 = "EhrRusPelrivio438";
		public static readonly StepString sipEhrRusPelrivio438 = new StepString(pEhrRusPelrivio438);
		public const string cSicknessGroups = "SicknessGroups";
		public static readonly StepString sicSicknessGroups = new StepString(cSicknessGroups);		
		public const string ObjectDescription = "Льготы";
		public const string _Entity = "AKUZ.BENEFITS";
		#region ctors
		public BENEFITS() : base(_Entity) { }
		protected BENEFITS(string DataName) : base(DataName) { }
		protected BENEFITS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected BENEFITS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Produces a BENEFITS instance, so the casts in both GetInstance methods succeed for
		/// objects the base creates.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BENEFITS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new BENEFITS(DataName);
		}
		#endregion
		public GuidField BenefitsID {get { return (GuidField)Fields[aBenefitsID]; }}
		public StringField BenefitCode {get { return (StringField)Fields[aBenefitCode]; }}
		public StringField BenefitName {get { return (StringField)Fields[aBenefitName]; }}
		public BoolField Actual {get { return (BoolField)Fields[aActual]; }}
		public StringField RecipeValidationLexem {get { return (StringField)Fields[aRecipeValidationLexem]; }}
		public BoolField Private {get { return (BoolField)Fields[aPrivate]; }}
		/// <summary>
		/// BenefitViews and BenefitType both hold ENUMS objects; reads and writes go through the
		/// field's Value, and an unset reference returns null.
		/// </summary>
		public ENUMS BenefitViews {get { return (ENUMS)Fields[pBenefitViews].Value; } set { Fields[pBenefitViews].Value = value; }}
		public EHR_RUS_QJKK2UVPCU EhrRusQjkk2uvpcu {get { return (EHR_RUS_QJKK2UVPCU)Fields[pEhrRusQjkk2uvpcu].Value; } set { Fields[pEhrRusQjkk2uvpcu].Value = value; }}
		public ENUMS BenefitType {get { return (ENUMS)Fields[pBenefitType].Value; } set { Fields[pBenefitType].Value = value; }}
		public EHR_RUS_1U0GD15H2K EhrRus1u0gd15h2k {get { return (EHR_RUS_1U0GD15H2K)Fields[pEhrRus1u0gd15h2k].Value; } set { Fields[pEhrRus1u0gd15h2k].Value = value; }}
		public EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro {get { return (EHR_RUS_SDO8U3N5RO)Fields[pEhrRusSdo8u3n5ro].Value; } set { Fields[pEhrRusSdo8u3n5ro].Value = value; }}
		public EHR_RUS_PELRIVIO438 EhrRusPelrivio438 {get { return (EHR_RUS_PELRIVIO438)Fields[pEhrRusPelrivio438].Value; } set { Fields[pEhrRusPelrivio438].Value = value; }}
		/// <summary>
		/// CheckMKB enumerates this list as SICKNESS_GROUP, so an element of any other type would
		/// throw InvalidCastException in its foreach.
		/// </summary>
		public ChildList SicknessGroups {get { return (ChildList)Fields[cSicknessGroups]; }}
		public IntField Duration {get { return (IntField)Fields[aDuration]; }}
		public ChoiceField PercentPay {get { return (ChoiceField)Fields[chPercentPay]; }}
		public ChoiceField PeriodOfAct {get { return (ChoiceField)Fields[chPeriodOfAct]; }}
		public ChoiceField CloseType {get { return (ChoiceField)Fields[chCloseType]; }}		
		
		#region class methods
		
		/// <summary>
		/// Without an apartment the base class supplies the object, otherwise the apartment does; a
		/// bool argument binds to this overload, not to the primaryKey one.
		/// </summary>
		public static BENEFITS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BENEFITS)BaseObject.GetInstance (_Entity, isNew) : (BENEFITS)apartment.GetInstance (_Entity, isNew);
		}
		
		public static BENEFITS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BENEFITS)BaseObject.GetInstance (_Entity, primaryKey) : (BENEFITS)apartment.GetInstance (_Entity, primaryKey);
		}
		
		
		/// <summary>
		/// The base initialization runs first, so these three assignments override any default that
		/// it sets for the same fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
		    Private.Value = false;
			Actual.Value = true;
		    // 100 equals _PercentPay._100, so a new benefit starts with that choice selected.
		    PercentPay.Value = 100;
		}
		
		/// <summary>
		/// Формирует множество команд интерфейса, которые выполняются на объекте
		/// </summary>
		public override void DefineCommands (CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		
		/// <summary>
		/// Returns null when the code lies inside at least one range or when there are no groups,
		/// and otherwise returns a message listing the ranges. Example: with groups A00–B99 and
		/// C00–D48, the code E11 matches neither and yields "Код МКБ E11 должен лежать в диапазоне:
		/// A00 - B99, C00 - D48", while C10 matches the second group and yields null.
		/// </summary>
		public string CheckMKB(string mkbCode)
        {
            StringBuilder message = new StringBuilder();
            // Starting at false for an empty list makes a benefit without groups accept every
            // code.
            var correct = SicknessGroups.Count > 0;
            foreach (SICKNESS_GROUP group in SicknessGroups)
            {
                // Both ends are inclusive, and String.Compare uses the current culture's ordering
                // rather than ordinal comparison; a null mkbCode sorts below every string, so it
                // never matches a range.
                if (String.Compare(mkbCode, group.MKBN.Value) >= 0 && String.Compare(mkbCode, group.MKBK.Value) <= 0)
                {
                    // A match ends the search, and whatever was collected in message is discarded
                    // because correct is now false.
                    correct = false;
                    break;
                }
                // Each range visited before a match is appended with a trailing ", ", which the
                // return below removes.
                message.AppendFormat("{0} - {1}", group.MKBN.Value, group.MKBK.Value);
                message.Append(", ");
            }
            if (correct && message.Length > 0)
            {
                message.Insert(0, String.Format("Код МКБ {0} должен лежать в диапазоне: ", mkbCode));
                // ToString(0, Length - 2) drops the final ", ". With one group A00–B99 and code
                // C00, the text "…: A00 - B99, " becomes "…: A00 - B99".
                return message.ToString(0, message.Length - 2);
            }
            else return null;
        }
		#endregion
	}
}
