/*
 * Defines the persisted entity AKUZ.DP_REESTR_ITEM on top of AKUZDataObject. Each stored attribute
 * has a string constant and a matching StepString path step, and typed accessors cast entries of
 * the inherited Fields collection. Four reference properties link the item to other entities, one
 * of them another DP_REESTR_ITEM. Instances come from the GetInstance factories and the
 * KernelGetObject overrides, and Initialize seeds the three sums with zero for new objects.
 * Styling and calculation work together: ErrorText is requested for style contexts so GetStyle can
 * colour the item red, and the computed Dates attribute is built from whichever date fields are
 * not null.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Marked serializable; the protected SerializationInfo constructor below passes the serialized
	/// data to the base class.
	/// </summary>
	[Serializable]
	public class DP_REESTR_ITEM : AKUZDataObject
	{
		#region Логические имена атрибутов
		
		/// <summary>
		/// Logical attribute names. Constants prefixed with a name stored attributes, and those
		/// prefixed with p name references whose properties return whole entity objects. Each
		/// string is the key the accessors use on Fields, so changing a constant changes which
		/// field they read.
		/// </summary>
		public const string aDdReestrItemID = "DdReestrItemID";
		public const string aFAM = "FAM";
		public const string aNAME = "NAME";
		public const string aOTCH = "OTCH";
		public const string aPOL = "POL";
		public const string aDROD = "DROD";
		public const string aKODADR = "KODADR";
		public const string aSTREET = "STREET";
		public const string aHOUSE = "HOUSE";
		public const string aHOUSELET = "HOUSELET";
		public const string aBLOCK = "BLOCK";
		public const string aFLAT = "FLAT";
		public const string aFLATLET = "FLATLET";
		public const string aSN_POL = "SN_POL";
		public const string aDS = "DS";
		public const string aDO_PED1 = "DO_PED1";
		public const string aKV_PED1 = "KV_PED1";
		public const string aDO_GINEK = "DO_GINEK";
		public const string aKV_GINEK = "KV_GINEK";
		public const string aDO_NEVR = "DO_NEVR";
		public const string aKV_NEVR = "KV_NEVR";
		public const string aDO_UROL = "DO_UROL";
		public const string aKV_UROL = "KV_UROL";
		public const string aDO_HIRUR = "DO_HIRUR";
		public const string aKV_HIRUR = "KV_HIRUR";
		public const string aDO_OFTAL = "DO_OFTAL";
		public const string aKV_OFTAL = "KV_OFTAL";
		public const string aDO_ENDO = "DO_ENDO";
		public const string aKV_ENDO = "KV_ENDO";
		public const string aDO_OTOL = "DO_OTOL";
		public const string aKV_OTOL = "KV_OTOL";
		public const string aDO_PSIH = "DO_PSIH";
		public const string aKV_PSIH = "KV_PSIH";
		public const string aDI_PRID = "DI_PRID";
		public const string aDI_SHIT = "DI_SHIT";
		public const string aDI_MOSH = "DI_MOSH";
		public const string aDI_EKGR = "DI_EKGR";
		public const string aDI_BLOOD = "DI_BLOOD";
		public const string aDI_URINE = "DI_URINE";
		public const string aDIG_T3 = "DIG_T3";
		public const string aDIG_T4 = "DIG_T4";
		public const string aDIG_TTG = "DIG_TTG";
		public const string aDIG_AND = "DIG_AND";
		public const string aDIG_ESTR = "DIG_ESTR";
		public const string aDIG_FSG = "DIG_FSG";
		public const string aDIG_LG = "DIG_LG";
		public const string aDIG_PROL = "DIG_PROL";
		public const string aD_END = "D_END";
		public const string aPOVTOR = "POVTOR";
		public const string aP_NOM = "P_NOM";
		public const string aVPOLIS = "VPOLIS";
		public const string aDO_PED2 = "DO_PED2";
		public const string aKV_PED2 = "KV_PED2";
		public const string aSUM_RF = "SUM_RF";
		public const string aSUM_RT = "SUM_RT";
		public const string aSUM_KF = "SUM_KF";
		public const string aErrorText = "ErrorText";
		/// <summary>
		/// Reference field names. Their properties read and write the field's Value as an entity
		/// instead of returning the field object itself.
		/// </summary>
		public const string pDpReestrMain = "DpReestrMain";
		public const string pDpReestr = "DpReestr";
		public const string pExaminationBase = "ExaminationBase";
		public const string pDpReestrItemInMain = "DpReestrItemInMain";

		/// <summary>
		/// Dates has no typed property; CalculateAttribute supplies its value when it is asked for.
		/// </summary>
		public const string aDates = "Dates";
		#endregion
		#region Атрибуты класса

		/// <summary>
		/// Each name is also wrapped once in a static StepString, so expression code can use it as
		/// a path step without building a new one. GetRequiredAttributes, for example, adds
		/// siaErrorText to a PathsCollection.
		/// </summary>
		public static readonly StepString siaDdReestrItemID = new StepString(aDdReestrItemID);
		public static readonly StepString siaFAM = new StepString(aFAM);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaOTCH = new StepString(aOTCH);
		public static readonly StepString siaPOL = new StepString(aPOL);
		public static readonly StepString siaDROD = new StepString(aDROD);
		public static readonly StepString siaKODADR = new StepString(aKODADR);
		public static readonly StepString siaSTREET = new StepString(aSTREET);
		public static readonly StepString siaHOUSE = new StepString(aHOUSE);
		public static readonly StepString siaHOUSELET = new StepString(aHOUSELET);
		public static readonly StepString siaBLOCK = new StepString(aBLOCK);
		public static readonly StepString siaFLAT = new StepString(aFLAT);
		public static readonly StepString siaFLATLET = new StepString(aFLATLET);
		public static readonly StepString siaSN_POL = new StepString(aSN_POL);
		public static readonly StepString siaDS = new StepString(aDS);
		public static readonly StepString siaDO_PED1 = new StepString(aDO_PED1);
		public static readonly StepString siaKV_PED1 = new StepString(aKV_PED1);
		public static readonly StepString siaDO_GINEK = new StepString(aDO_GINEK);
		public static readonly StepString siaKV_GINEK = new StepString(aKV_GINEK);
		public static readonly StepString siaDO_NEVR = new StepString(aDO_NEVR);
		public static readonly StepString siaKV_NEVR = new StepString(aKV_NEVR);
		public static readonly StepString siaDO_UROL = new StepString(aDO_UROL);
		public static readonly StepString siaKV_UROL = new StepString(aKV_UROL);
		public static readonly StepString siaDO_HIRUR = new StepString(aDO_HIRUR);
		public static readonly StepString siaKV_HIRUR = new StepString(aKV_HIRUR);
		public static readonly StepString siaDO_OFTAL = new StepString(aDO_OFTAL);
		public static readonly StepString siaKV_OFTAL = new StepString(aKV_OFTAL);
		public static readonly StepString siaDO_ENDO = new StepString(aDO_ENDO);
		public static readonly StepString siaKV_ENDO = new StepString(aKV_ENDO);
		public static readonly StepString siaDO_OTOL = new StepString(aDO_OTOL);
		public static readonly StepString siaKV_OTOL = new StepString(aKV_OTOL);
		public static readonly StepString siaDO_PSIH = new StepString(aDO_PSIH);
		public static readonly StepString siaKV_PSIH = new StepString(aKV_PSIH);
		public static readonly StepString siaDI_PRID = new StepString(aDI_PRID);
		public static readonly StepString siaDI_SHIT = new StepString(aDI_SHIT);
		public static readonly StepString siaDI_MOSH = new StepString(aDI_MOSH);
		public static readonly StepString siaDI_EKGR = new StepString(aDI_EKGR);
		public static readonly StepString siaDI_BLOOD = new StepString(aDI_BLOOD);
		public static readonly StepString siaDI_URINE = new StepString(aDI_URINE);
		public static readonly StepString siaDIG_T3 = new StepString(aDIG_T3);
		public static readonly StepString siaDIG_T4 = new StepString(aDIG_T4);
		public static readonly StepString siaDIG_TTG = new StepString(aDIG_TTG);
		public static readonly StepString siaDIG_AND = new StepString(aDIG_AND);
		public static readonly StepString siaDIG_ESTR = new StepString(aDIG_ESTR);
		public static readonly StepString siaDIG_FSG = new StepString(aDIG_FSG);
		public static readonly StepString siaDIG_LG = new StepString(aDIG_LG);
		public static readonly StepString siaDIG_PROL = new StepString(aDIG_PROL);
		public static readonly StepString siaD_END = new StepString(aD_END);
		public static readonly StepString siaPOVTOR = new StepString(aPOVTOR);
		public static readonly StepString siaP_NOM = new StepString(aP_NOM);
		public static readonly StepString siaVPOLIS = new StepString(aVPOLIS);
		public static readonly StepString siaDO_PED2 = new StepString(aDO_PED2);
		public static readonly StepString siaKV_PED2 = new StepString(aKV_PED2);
		public static readonly StepString siaSUM_RF = new StepString(aSUM_RF);
		public static readonly StepString siaSUM_RT = new StepString(aSUM_RT);
		public static readonly StepString siaSUM_KF = new StepString(aSUM_KF);
		public static readonly StepString siaErrorText = new StepString(aErrorText);
		public static readonly StepString sipDpReestrMain = new StepString(pDpReestrMain);
		public static readonly StepString sipDpReestr = new StepString(pDpReestr);
		public static readonly StepString sipExaminationBase = new StepString(pExaminationBase);
		public static readonly StepString sipDpReestrItemInMain = new StepString(pDpReestrItemInMain);
		public static readonly StepString siaDates = new StepString(aDates);
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Элемент счета-реестра по диспансеризации";
		/// <summary>
		/// Имя объекта.
		/// </summary>
		public new const string _Entity = "AKUZ.DP_REESTR_ITEM";
		#endregion
		#region Конструкторы

		/// <summary>
		/// Binds a default instance to this class's own _Entity. That constant is redeclared with
		/// new, which hides the one inherited from the base.
		/// </summary>
		public DP_REESTR_ITEM()
			: base(_Entity)
		{
		}
		/// <summary>
		/// Takes an explicit data name instead of _Entity. The parameterless KernelGetObject uses
		/// it to create an instance carrying this object's DataName.
		/// </summary>
		protected DP_REESTR_ITEM(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Used by the KernelGetObject override that receives an object description, an apartment
		/// and a primary key value.
		/// </summary>
		protected DP_REESTR_ITEM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor for the serializable pattern; it hands the data straight to
		/// the base.
		/// </summary>
		protected DP_REESTR_ITEM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
		#region Свойства

		/// <summary>
		/// Each accessor returns the field object, not its value, so callers read or set Value and
		/// check IsNull on it. The explicit cast raises InvalidCastException if the field
		/// registered under this name has a different type.
		/// </summary>
		public GuidField DdReestrItemID
		{
			get { return (GuidField)Fields[aDdReestrItemID]; }
		}
		public StringField FAM
		{
			get { return (StringField)Fields[aFAM]; }
		}
		public StringField NAME
		{
			get { return (StringField)Fields[aNAME]; }
		}
		public StringField OTCH
		{
			get { return (StringField)Fields[aOTCH]; }
		}
		public StringField POL
		{
			get { return (StringField)Fields[aPOL]; }
		}
		public DateTimeField DROD
		{
			get { return (DateTimeField)Fields[aDROD]; }
		}
		public StringField KODADR
		{
			get { return (StringField)Fields[aKODADR]; }
		}
		public StringField STREET
		{
			get { return (StringField)Fields[aSTREET]; }
		}
		/// <summary>
		/// HOUSE, BLOCK and FLAT are IntField, unlike the neighbouring HOUSELET and FLATLET, which
		/// are StringField.
		/// </summary>
		public IntField HOUSE
		{
			get { return (IntField)Fields[aHOUSE]; }
		}
		public StringField HOUSELET
		{
			get { return (StringField)Fields[aHOUSELET]; }
		}
		public IntField BLOCK
		{
			get { return (IntField)Fields[aBLOCK]; }
		}
		public IntField FLAT
		{
			get { return (IntField)Fields[aFLAT]; }
		}
		public StringField FLATLET
		{
			get { return (StringField)Fields[aFLATLET]; }
		}
		public StringField SN_POL
		{
			get { return (StringField)Fields[aSN_POL]; }
		}
		public StringField DS
		{
			get { return (StringField)Fields[aDS]; }
		}
		/// <summary>
		/// DO_ and KV_ fields come in pairs, a DateTimeField and an IntField per suffix. The DO_
		/// dates from PED1 to PSIH feed the Dates text in CalculateAttribute.
		/// </summary>
		public DateTimeField DO_PED1
		{
			get { return (DateTimeField)Fields[aDO_PED1]; }
		}
		public IntField KV_PED1
		{
			get { return (IntField)Fields[aKV_PED1]; }
		}
		public DateTimeField DO_GINEK
		{
			get { return (DateTimeField)Fields[aDO_GINEK]; }
		}
		public IntField KV_GINEK
		{
			get { return (IntField)Fields[aKV_GINEK]; }
		}
		public DateTimeField DO_NEVR
		{
			get { return (DateTimeField)Fields[aDO_NEVR]; }
		}
		public IntField KV_NEVR
		{
			get { return (IntField)Fields[aKV_NEVR]; }
		}
		public DateTimeField DO_UROL
		{
			get { return (DateTimeField)Fields[aDO_UROL]; }
		}
		public IntField KV_UROL
		{
			get { return (IntField)Fields[aKV_UROL]; }
		}
		public DateTimeField DO_HIRUR
		{
			get { return (DateTimeField)Fields[aDO_HIRUR]; }
		}
		public IntField KV_HIRUR
		{
			get { return (IntField)Fields[aKV_HIRUR]; }
		}
		public DateTimeField DO_OFTAL
		{
			get { return (DateTimeField)Fields[aDO_OFTAL]; }
		}
		public IntField KV_OFTAL
		{
			get { return (IntField)Fields[aKV_OFTAL]; }
		}
		public DateTimeField DO_ENDO
		{
			get { return (DateTimeField)Fields[aDO_ENDO]; }
		}
		public IntField KV_ENDO
		{
			get { return (IntField)Fields[aKV_ENDO]; }
		}
		public DateTimeField DO_OTOL
		{
			get { return (DateTimeField)Fields[aDO_OTOL]; }
		}
		public IntField KV_OTOL
		{
			get { return (IntField)Fields[aKV_OTOL]; }
		}
		public DateTimeField DO_PSIH
		{
			get { return (DateTimeField)Fields[aDO_PSIH]; }
		}
		public IntField KV_PSIH
		{
			get { return (IntField)Fields[aKV_PSIH]; }
		}
		/// <summary>
		/// The DI_ and DIG_ dates also feed the Dates text, each under its own fixed label.
		/// </summary>
		public DateTimeField DI_PRID
		{
			get { return (DateTimeField)Fields[aDI_PRID]; }
		}
		public DateTimeField DI_SHIT
		{
			get { return (DateTimeField)Fields[aDI_SHIT]; }
		}
		public DateTimeField DI_MOSH
		{
			get { return (DateTimeField)Fields[aDI_MOSH]; }
		}
		public DateTimeField DI_EKGR
		{
			get { return (DateTimeField)Fields[aDI_EKGR]; }
		}
		public DateTimeField DI_BLOOD
		{
			get { return (DateTimeField)Fields[aDI_BLOOD]; }
		}
		public DateTimeField DI_URINE
		{
			get { return (DateTimeField)Fields[aDI_URINE]; }
		}
		public DateTimeField DIG_T3
		{
			get { return (DateTimeField)Fields[aDIG_T3]; }
		}
		public DateTimeField DIG_T4
		{
			get { return (DateTimeField)Fields[aDIG_T4]; }
		}
		public DateTimeField DIG_TTG
		{
			get { return (DateTimeField)Fields[aDIG_TTG]; }
		}
		public DateTimeField DIG_AND
		{
			get { return (DateTimeField)Fields[aDIG_AND]; }
		}
		public DateTimeField DIG_ESTR
		{
			get { return (DateTimeField)Fields[aDIG_ESTR]; }
		}
		public DateTimeField DIG_FSG
		{
			get { return (DateTimeField)Fields[aDIG_FSG]; }
		}
		public DateTimeField DIG_LG
		{
			get { return (DateTimeField)Fields[aDIG_LG]; }
		}
		public DateTimeField DIG_PROL
		{
			get { return (DateTimeField)Fields[aDIG_PROL]; }
		}
		public DateTimeField D_END
		{
			get { return (DateTimeField)Fields[aD_END]; }
		}
		public StringField POVTOR
		{
			get { return (StringField)Fields[aPOVTOR]; }
		}
		public IntField P_NOM
		{
			get { return (IntField)Fields[aP_NOM]; }
		}
		public IntField VPOLIS
		{
			get { return (IntField)Fields[aVPOLIS]; }
		}
		/// <summary>
		/// DO_PED2 and KV_PED2 follow the same pairing, but CalculateAttribute does not read
		/// DO_PED2 when it builds Dates.
		/// </summary>
		public DateTimeField DO_PED2
		{
			get { return (DateTimeField)Fields[aDO_PED2]; }
		}
		public IntField KV_PED2
		{
			get { return (IntField)Fields[aKV_PED2]; }
		}
		/// <summary>
		/// Initialize sets the three decimal sums to zero for new objects, so a fresh item starts
		/// with zero here instead of null.
		/// </summary>
		public DecimalField SUM_RF
		{
			get { return (DecimalField)Fields[aSUM_RF]; }
		}
		public DecimalField SUM_RT
		{
			get { return (DecimalField)Fields[aSUM_RT]; }
		}
		public DecimalField SUM_KF
		{
			get { return (DecimalField)Fields[aSUM_KF]; }
		}
		/// <summary>
		/// A non-null ErrorText makes GetStyle return RED for the correction context.
		/// </summary>
		public StringField ErrorText
		{
			get { return (StringField)Fields[aErrorText]; }
		}
		/// <summary>
		/// Reference properties cast the field's Value to the target entity type. A null Value
		/// gives null, because casting null to a class type succeeds. Assigning stores the entity
		/// in the field.
		/// </summary>
		public DP_REESTR_MAIN DpReestrMain
		{
			get { return (DP_REESTR_MAIN)Fields[pDpReestrMain].Value; }
			set { Fields[pDpReestrMain].Value = value; }
		}
		public DP_REESTR DpReestr
		{
			get { return (DP_REESTR)Fields[pDpReestr].Value; }
			set { Fields[pDpReestr].Value = value; }
		}
		public EXAMINATION_BASE ExaminationBase
		{
			get { return (EXAMINATION_BASE)Fields[pExaminationBase].Value; }
			set { Fields[pExaminationBase].Value = value; }
		}
		/// <summary>
		/// Points to another DP_REESTR_ITEM, so an item can reference an item of its own type.
		/// </summary>
		public DP_REESTR_ITEM DpReestrItemInMain
		{
			get { return (DP_REESTR_ITEM)Fields[pDpReestrItemInMain].Value; }
			set { Fields[pDpReestrItemInMain].Value = value; }
		}

		#endregion
		#region Методы

		/// <summary>
		/// Creates or fetches an instance for _Entity. With no apartment it uses the static
		/// BaseObject.GetInstance; otherwise the request goes to the given apartment. A call with
		/// no arguments binds here with isNew true, because the other overload needs a key.
		/// </summary>
		public new static DP_REESTR_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (DP_REESTR_ITEM) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (DP_REESTR_ITEM) apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// Loads by primary key through the same apartment-or-global split. A bool argument binds
		/// to the overload above and is not treated as a key, because overload resolution prefers
		/// the exact bool parameter.
		/// </summary>
		public new static DP_REESTR_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (DP_REESTR_ITEM) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DP_REESTR_ITEM) apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
		#region Переопределения Kernel методов

		protected override void Initialize()
		{
			// Only new objects get the sums seeded; objects whose IsNew is false are left
			// untouched here.
			if (IsNew)
			{
				SUM_KF.Value = decimal.Zero;
				SUM_RF.Value = decimal.Zero;
				SUM_RT.Value = decimal.Zero;
			}
			// The base initialization runs after these defaults have been assigned.
			base.Initialize();
		}
		/// <summary>
		/// Factory hooks that let the base class create instances of this concrete type instead of
		/// the base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DP_REESTR_ITEM(od, apartment, pkValue);
		}
		/// <summary>
		/// Carries over this object's DataName, so an instance built under a different data name
		/// keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DP_REESTR_ITEM(this.DataName);
		}

		/// <summary>
		/// Starts from the base set of paths. For a StyleContext only, it adds ErrorText, because
		/// GetStyle reads ErrorText.IsNull when it picks the colour. Other contexts get the base
		/// collection unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes =
				base.GetRequiredAttributes(context);
			if (context is PriteTra.StyleContext)
			{
				requiredAttributes.Add(siaErrorText);
			}
			return requiredAttributes;
		}

		/// <summary>
		/// Recognises one case only: styleType COLOR_TYPE with context correction, compared
		/// case-sensitively with ==. An item whose ErrorText is not null gets RED. Every other
		/// combination returns null, including a null ErrorText, and the base implementation is
		/// never consulted.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE" && context == "correction")
			{
				if (!ErrorText.IsNull) return "RED";
			}
			return null;
		}

		#endregion

		#region IObjectField Members

		/// <summary>
		/// Computes the Dates attribute and passes every other attribute to the base
		/// implementation. The match compares the field description's name with aDates using
		/// ordinal, case-sensitive string equality.
		/// </summary>
		protected override void CalculateAttribute(
			PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			if (of.Description.Name.Equals(aDates))
			{
				// Each non-null date adds one line: the short date, then a label in parentheses.
				// Lines follow the fixed order below, not date order, and ToShortDateString
				// formats with the current culture. For example, with only DO_ENDO and DI_EKGR
				// set, the result has two lines: the DO_ENDO date with (эндокринолог), then the
				// DI_EKGR date with (ЭКГ).
				StringBuilder dates = new StringBuilder();
				if (!this.DO_ENDO.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_ENDO.Value.ToShortDateString(), "эндокринолог");
					// AppendLine adds Environment.NewLine after every entry, so the text also ends
					// with a line break. When all the dates are null, no lines are added.
					dates.AppendLine();
				}
				if (!this.DO_GINEK.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_GINEK.Value.ToShortDateString(), "гинеколог");
					dates.AppendLine();
				}
				if (!this.DO_HIRUR.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_HIRUR.Value.ToShortDateString(), "хирург");
					dates.AppendLine();
				}
				if (!this.DO_NEVR.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_NEVR.Value.ToShortDateString(), "невропатолог");
					dates.AppendLine();
				}
				if (!this.DO_OFTAL.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_OFTAL.Value.ToShortDateString(), "офтальмолог");
					dates.AppendLine();
				}
				if (!this.DO_OTOL.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_OTOL.Value.ToShortDateString(), "отоларинголог");
					dates.AppendLine();
				}
				if (!this.DO_PED1.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_PED1.Value.ToShortDateString(), "педиатр");
					dates.AppendLine();
				}
				if (!this.DO_UROL.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_UROL.Value.ToShortDateString(), "уролог");
					dates.AppendLine();
				}
				if (!this.DO_PSIH.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DO_PSIH.Value.ToShortDateString(), "психиатр");
					dates.AppendLine();
				}
				// After the DO_ dates come the DI_ dates and then the DIG_ dates, each with its
				// own fixed label.
				if (!this.DI_BLOOD.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_BLOOD.Value.ToShortDateString(), "КАК");
					dates.AppendLine();
				}
				if (!this.DI_URINE.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_URINE.Value.ToShortDateString(), "КАМ");
					dates.AppendLine();
				}
				if (!this.DI_EKGR.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_EKGR.Value.ToShortDateString(), "ЭКГ");
					dates.AppendLine();
				}
				if (!this.DI_MOSH.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_MOSH.Value.ToShortDateString(), "УЗИ мошонки");
					dates.AppendLine();
				}
				if (!this.DI_PRID.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_PRID.Value.ToShortDateString(), "УЗИ матки и придатков");
					dates.AppendLine();
				}
				if (!this.DI_SHIT.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DI_SHIT.Value.ToShortDateString(), "УЗИ щитов. железы");
					dates.AppendLine();
				}
				if (!this.DIG_AND.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_AND.Value.ToShortDateString(), "Анд.-тестостерона");
					dates.AppendLine();
				}
				if (!this.DIG_ESTR.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_ESTR.Value.ToShortDateString(), "Эстрогенов");
					dates.AppendLine();
				}
				if (!this.DIG_FSG.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_FSG.Value.ToShortDateString(), "ФСГ");
					dates.AppendLine();
				}
				if (!this.DIG_LG.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_LG.Value.ToShortDateString(), "ЛГ");
					dates.AppendLine();
				}
				if (!this.DIG_PROL.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_PROL.Value.ToShortDateString(), "Пролактина");
					dates.AppendLine();
				}
				if (!this.DIG_T3.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_T3.Value.ToShortDateString(), "Т3");
					dates.AppendLine();
				}
				if (!this.DIG_T4.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_T4.Value.ToShortDateString(), "Т4");
					dates.AppendLine();
				}
				if (!this.DIG_TTG.IsNull)
				{
					dates.AppendFormat("{0}({1})", this.DIG_TTG.Value.ToShortDateString(), "ТТГ");
					dates.AppendLine();
				}
				// The built string becomes the value of the Dates field each time the attribute is
				// calculated. None of the date fields it was read from are changed.
				of.Value = dates.ToString();
			}
			else
			{
				base.CalculateAttribute(of, step);
			}

		}

		#endregion
	}
}
