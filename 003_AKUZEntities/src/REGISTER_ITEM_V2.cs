/*
 * Defines a register item entity that extends REGISTER_ITEM with field-name constants, expression
 * steps built from those names, typed field accessors, factory methods and one computed attribute.
 * Each name constant is used twice: as the key into Fields by the matching property, and as the
 * text of the matching StepString. GetInstance passes _Entity either to a given Apartment or to
 * BaseObject, which in turn call the KernelGetObject overrides to get a concrete REGISTER_ITEM_V2
 * to cast. CalculateAttribute builds the cDocument text from the POLIS, PR_DOC and NOM_DOC fields
 * and leaves every other field to the base class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;

#pragma warning disable 0628

namespace AKUZ.Entities
{
	/// <summary>
	/// Элемент счета-реестра
	/// </summary>
	[Serializable]
	public class REGISTER_ITEM_V2: REGISTER_ITEM
	{
		#region Константы имен полей
#region Schema
		/// <summary>
		/// These strings are lookup keys into Fields, and acDocument is also compared with
		/// of.Description.Name, so each must match the field name in the object description
		/// exactly, including case as in strah_or.
		/// </summary>
		public const string aTBK = "TBK";
		public const string aPOLIS = "POLIS";
		public const string aNOM_DOC = "NOM_DOC";
		public const string aPR_DOC = "PR_DOC";
		public const string aFAM = "FAM";
		public const string aNAME = "NAME";
		public const string aOTCH = "OTCH";
		public const string aPOL = "POL";
		public const string aDROD = "DROD";
		public const string aKODADR = "KODADR";
		public const string aRA_NP = "RA_NP";
		public const string aSTREET = "STREET";
		public const string aHOUSE = "HOUSE";
		public const string aHOUSELET = "HOUSELET";
		public const string aBLOCK = "BLOCK";
		public const string aFLAT = "FLAT";
		public const string aFLATLET = "FLATLET";
		public const string aSOC = "SOC";
		public const string aCEL = "CEL";
		public const string aRES_G = "RES_G";
		public const string aDLISTO = "DLISTO";
		public const string aDLISTZ = "DLISTZ";
		public const string aRECEPT = "RECEPT";
		public const string aGDE = "GDE";
		public const string aLPU_IN = "LPU_IN";
		public const string aMKB = "MKB";
		public const string aHARAK = "HARAK";
		public const string aLPU_OUT = "LPU_OUT";
		public const string aVID = "VID";
		public const string aKOD_V = "KOD_V";
		public const string aKODV = "KODV";
		public const string aPRVD = "PRVD";
		public const string aV_MU = "V_MU";
		public const string aPERVP = "PERVP";
		public const string aLGOT_F = "LGOT_F";
		public const string aLGOT_R = "LGOT_R";
		public const string aPROCH = "PROCH";
		public const string aFAM_R = "FAM_R";
		public const string aNAME_R = "NAME_R";
		public const string aOTCH_R = "OTCH_R";
		public const string aNOM_DOC_R = "NOM_DOC_R";
		public const string aTIP_DOC_R = "TIP_DOC_R";
		public const string astrah_or = "strah_or";
		public const string aOSOB_SL = "OSOB_SL";
		public const string aVPOLIS = "VPOLIS";
		public const string aDATR1 = "DATR1";
		public const string aTIMRV = "TIMRV";
		/// <summary>
		/// Unlike the other names, this key holds a linked entity, which the RegisterItemIno
		/// property reads and writes through the field's Value rather than returning a typed field
		/// object.
		/// </summary>
		public const string lRegisterItemIno = "RegisterItemIno";
		/// <summary>
		/// This name selects the one attribute that CalculateAttribute computes itself instead of
		/// passing it to the base class.
		/// </summary>
		public const string acDocument = "cDocument";
#endregion
		/// <summary>
		/// Both constants use new to hide the base class's constants; _Entity is the name every
		/// GetInstance call passes, and it equals the name the parameterless constructor gives to
		/// the base class.
		/// </summary>
		public new const string ObjectDescription = "Элемент счета-реестра";
		public new const string _Entity = "AKUZ.REGISTER_ITEM_V2";
		#endregion

		#region Описания шагов выражений для имен полей
#region Schema
		/// <summary>
		/// Each step wraps exactly the string of the constant with the same suffix and is created
		/// once per type as static readonly, so callers building expressions can reuse it.
		/// </summary>
		public static readonly StepString siaTBK = new StepString(aTBK);
		public static readonly StepString siaPOLIS = new StepString(aPOLIS);
		public static readonly StepString siaNOM_DOC = new StepString(aNOM_DOC);
		public static readonly StepString siaPR_DOC = new StepString(aPR_DOC);
		public static readonly StepString siaFAM = new StepString(aFAM);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaOTCH = new StepString(aOTCH);
		public static readonly StepString siaPOL = new StepString(aPOL);
		public static readonly StepString siaDROD = new StepString(aDROD);
		public static readonly StepString siaKODADR = new StepString(aKODADR);
		public static readonly StepString siaRA_NP = new StepString(aRA_NP);
		public static readonly StepString siaSTREET = new StepString(aSTREET);
		public static readonly StepString siaHOUSE = new StepString(aHOUSE);
		public static readonly StepString siaHOUSELET = new StepString(aHOUSELET);
		public static readonly StepString siaBLOCK = new StepString(aBLOCK);
		public static readonly StepString siaFLAT = new StepString(aFLAT);
		public static readonly StepString siaFLATLET = new StepString(aFLATLET);
		public static readonly StepString siaSOC = new StepString(aSOC);
		public static readonly StepString siaCEL = new StepString(aCEL);
		public static readonly StepString siaRES_G = new StepString(aRES_G);
		public static readonly StepString siaDLISTO = new StepString(aDLISTO);
		public static readonly StepString siaDLISTZ = new StepString(aDLISTZ);
		public static readonly StepString siaRECEPT = new StepString(aRECEPT);
		public static readonly StepString siaGDE = new StepString(aGDE);
		public static readonly StepString siaLPU_IN = new StepString(aLPU_IN);
		public static readonly StepString siaMKB = new StepString(aMKB);
		public static readonly StepString siaHARAK = new StepString(aHARAK);
		public static readonly StepString siaLPU_OUT = new StepString(aLPU_OUT);
		public static readonly StepString siaVID = new StepString(aVID);
		public static readonly StepString siaKOD_V = new StepString(aKOD_V);
		public static readonly StepString siaKODV = new StepString(aKODV);
		public static readonly StepString siaPRVD = new StepString(aPRVD);
		public static readonly StepString siaV_MU = new StepString(aV_MU);
		public static readonly StepString siaPERVP = new StepString(aPERVP);
		public static readonly StepString siaLGOT_F = new StepString(aLGOT_F);
		public static readonly StepString siaLGOT_R = new StepString(aLGOT_R);
		public static readonly StepString siaPROCH = new StepString(aPROCH);
		public static readonly StepString siaFAM_R = new StepString(aFAM_R);
		public static readonly StepString siaNAME_R = new StepString(aNAME_R);
		public static readonly StepString siaOTCH_R = new StepString(aOTCH_R);
		public static readonly StepString siaNOM_DOC_R = new StepString(aNOM_DOC_R);
		public static readonly StepString siaTIP_DOC_R = new StepString(aTIP_DOC_R);
		public static readonly StepString siastrah_or = new StepString(astrah_or);
		public static readonly StepString siaOSOB_SL = new StepString(aOSOB_SL);
		public static readonly StepString siaVPOLIS = new StepString(aVPOLIS);
		public static readonly StepString siaDATR1 = new StepString(aDATR1);
		public static readonly StepString siaTIMRV = new StepString(aTIMRV);
		public static readonly StepString silRegisterItemIno = new StepString(lRegisterItemIno);
		public static readonly StepString siacDocument = new StepString(acDocument);
#endregion
		#endregion

		#region Конструктор для внутреннего использования системой
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из метода GetInstance(Apartment). Не вызывать его напрямую!
		/// </summary>
		public REGISTER_ITEM_V2() : base("AKUZ.REGISTER_ITEM_V2") { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из методов GetInstance(...). Не вызывать его напрямую!
		/// </summary>
		/// <param name="DataName">Условный идентификатор объекта.</param>
		protected REGISTER_ITEM_V2(string DataName) : base(DataName) { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из BaseObject.GetInstance(ObjectDescription, Apartment, object). Не вызывать его напрямую!
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Хранилище, в котором будет находиться объект.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected REGISTER_ITEM_V2(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из типизированнго Clone(). Не вызывать его напрямую!
		/// </summary>
		protected REGISTER_ITEM_V2(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// (Внутренний метод) Этот метод вызывается из BaseObject.GetBPInstance(IObjectDescription, Apartment, pkValue). Не вызывать его напрямую!
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returning the derived type here is what lets the GetInstance casts succeed; if a
			// base-type object came back, those casts would throw InvalidCastException.
			return new REGISTER_ITEM_V2(od, apartment, pkValue);
		}
		/// <summary>
		/// (Внутренний метод) Этот метод вызывается из BaseObject.Clone(). Не вызывать его напрямую!
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The clone keeps this object's DataName, so it is described by the same entity as the
			// original.
			return new REGISTER_ITEM_V2(DataName);
		}
		#endregion

		#region Свойства-поля
#region Schema
		/// <summary>
		/// Each accessor returns the field object, not its value, so callers test IsEmpty or IsNull
		/// and read Value as CalculateAttribute does; the cast type must match the field kind, or
		/// access throws InvalidCastException.
		/// </summary>
		public StringField TBK { get { return (StringField) Fields[aTBK]; } }
		public StringField POLIS { get { return (StringField) Fields[aPOLIS]; } }
		public StringField NOM_DOC { get { return (StringField) Fields[aNOM_DOC]; } }
		public IntField PR_DOC { get { return (IntField) Fields[aPR_DOC]; } }
		public StringField FAM { get { return (StringField) Fields[aFAM]; } }
		public StringField NAME { get { return (StringField) Fields[aNAME]; } }
		public StringField OTCH { get { return (StringField) Fields[aOTCH]; } }
		public StringField POL { get { return (StringField) Fields[aPOL]; } }
		public DateTimeField DROD { get { return (DateTimeField) Fields[aDROD]; } }
		public StringField KODADR { get { return (StringField) Fields[aKODADR]; } }
		public StringField RA_NP { get { return (StringField) Fields[aRA_NP]; } }
		public StringField STREET { get { return (StringField) Fields[aSTREET]; } }
		public IntField HOUSE { get { return (IntField) Fields[aHOUSE]; } }
		public StringField HOUSELET { get { return (StringField) Fields[aHOUSELET]; } }
		public IntField BLOCK { get { return (IntField) Fields[aBLOCK]; } }
		public IntField FLAT { get { return (IntField) Fields[aFLAT]; } }
		public StringField FLATLET { get { return (StringField) Fields[aFLATLET]; } }
		public StringField SOC { get { return (StringField) Fields[aSOC]; } }
		public StringField CEL { get { return (StringField) Fields[aCEL]; } }
		public IntField RES_G { get { return (IntField) Fields[aRES_G]; } }
		public DateTimeField DLISTO { get { return (DateTimeField) Fields[aDLISTO]; } }
		public DateTimeField DLISTZ { get { return (DateTimeField) Fields[aDLISTZ]; } }
		public StringField RECEPT { get { return (StringField) Fields[aRECEPT]; } }
		public StringField GDE { get { return (StringField) Fields[aGDE]; } }
		public StringField LPU_IN { get { return (StringField) Fields[aLPU_IN]; } }
		public StringField MKB { get { return (StringField) Fields[aMKB]; } }
		public StringField HARAK { get { return (StringField) Fields[aHARAK]; } }
		public StringField LPU_OUT { get { return (StringField) Fields[aLPU_OUT]; } }
		public StringField VID { get { return (StringField) Fields[aVID]; } }
		public IntField KOD_V { get { return (IntField) Fields[aKOD_V]; } }
		public StringField KODV { get { return (StringField) Fields[aKODV]; } }
		public IntField PRVD { get { return (IntField) Fields[aPRVD]; } }
		public IntField V_MU { get { return (IntField) Fields[aV_MU]; } }
		public IntField PERVP { get { return (IntField) Fields[aPERVP]; } }
		public BoolField LGOT_F { get { return (BoolField) Fields[aLGOT_F]; } }
		public BoolField LGOT_R { get { return (BoolField) Fields[aLGOT_R]; } }
		public StringField PROCH { get { return (StringField) Fields[aPROCH]; } }
		public StringField FAM_R { get { return (StringField) Fields[aFAM_R]; } }
		public StringField NAME_R { get { return (StringField) Fields[aNAME_R]; } }
		public StringField OTCH_R { get { return (StringField) Fields[aOTCH_R]; } }
		public StringField NOM_DOC_R { get { return (StringField) Fields[aNOM_DOC_R]; } }
		public IntField TIP_DOC_R { get { return (IntField) Fields[aTIP_DOC_R]; } }
		public StringField strah_or { get { return (StringField) Fields[astrah_or]; } }
		public StringField OSOB_SL { get { return (StringField) Fields[aOSOB_SL]; } }
		public IntField VPOLIS { get { return (IntField) Fields[aVPOLIS]; } }
		public DateTimeField DATR1 { get { return (DateTimeField) Fields[aDATR1]; } }
		public StringField TIMRV { get { return (StringField) Fields[aTIMRV]; } }
		/// <summary>
		/// This is the only property here with a setter; it reads and writes the linked object
		/// through the field's Value.
		/// </summary>
		public REGISTER_ITEM_INO RegisterItemIno
		{
			// A null Value casts to null, so a missing link comes back as null and throws nothing.
			get { return (REGISTER_ITEM_INO) Fields[lRegisterItemIno].Value; }
			set { Fields[lRegisterItemIno].Value = value; }
		}
#endregion
		#endregion

		#region Описания связей
#region Schema
#endregion
		#endregion

		#region Методы для файла-прототипа
#region Schema
#endregion
		#endregion

		#region Структурные методы
		/// <summary>
		/// Создает экземпляр типизированной сущности.
		/// </summary>
		/// <param name="isNew">true - новый экземпляр, false - экземпляр из базового хранилища (если существует).</param>
		/// <param name="apartment">Поставщик.</param>
		public static new REGISTER_ITEM_V2 GetInstance(
			bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the static BaseObject factory is used; otherwise the given
			// apartment creates the object. Both paths take _Entity and isNew, and the result is
			// cast to this type.
			if (apartment == null)
				return (REGISTER_ITEM_V2) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGISTER_ITEM_V2) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр типизированной сущности.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Поставщик.</param>
		public new static REGISTER_ITEM_V2 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This overload follows the same two paths but looks the object up by primary key
			// instead of taking the isNew flag.
			if (apartment == null)
				return (REGISTER_ITEM_V2) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTER_ITEM_V2) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Метод вычисления атрибутов
		/// <summary>
		/// Called with the field to compute and its step; it writes the result into of.Value.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			// Only cDocument is handled here; any other field name skips the block and falls
			// through to the base implementation at the end.
			if (of.Description.Name == acDocument)
			{
				// The text starts empty, so with no policy and no document the attribute ends up
				// as an empty string, not null.
				var docValue = string.Empty;
				// The policy number, when present, always forms the first line of the result.
				if (!POLIS.IsEmpty)
				{
					docValue = POLIS.Value;
				}
				// The document part needs both a type code, checked with IsNull, and a number,
				// checked with IsEmpty; if either one is missing the document part is left out.
				if (!PR_DOC.IsNull && !NOM_DOC.IsEmpty)
				{
					// The separator is added only after a policy line, so a result that has only
					// the document part has no leading newline.
					if (docValue != string.Empty) docValue += "\n";
					string TipDK;

					try
					{
						// The type code is resolved to a display name through the "DocType"
						// enumeration of the current holder; any exception from this lookup or
						// from the chained Name.Value lands in the catch below.
						TipDK = BaseEnumHolder.CurrentHolder["DocType", PR_DOC.Value].Name.Value;
					}
					catch
					{
						// On any failure the type is shown as "Прочие" and the number is still
						// appended, so a lookup error never stops the attribute from being
						// computed.
						TipDK = "Прочие";
					}

					// For example, POLIS "123", PR_DOC resolving to name T and NOM_DOC "45 67"
					// give "123\nT: 45 67"; with POLIS empty the result is just "T: 45 67".
					docValue += TipDK + ": " + NOM_DOC.Value;
				}
				of.Value = docValue;
				// Returning here keeps base.CalculateAttribute from also handling cDocument after
				// its value has been set.
				return;
			}
			// Fields not handled above are computed by the base class unchanged.
			base.CalculateAttribute(of, step);
		}
		#endregion
	}
}
