/*
 * Defines the data object for an anesthesia care card, a subtype of AMBULANCE_CARD_RECORD whose
 * values live in the inherited Fields collection under the string constants declared below. Typed
 * properties read or write those fields by name. The nested static classes give the integer codes
 * stored in its choice fields. The GetInstance overloads create or load cards by entity name,
 * either through the global object layer or through a given Apartment. Measurements attach to the
 * card through the CareCardMeasurements child list.
 */
using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using SELSARIA.Entities;
using EHR.Entities;
using OBSC.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>Класс объекта Карта проведения анестезиологического пособия</summary>
	[Serializable()]
	public class CARE_CARD: AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// Field names used as keys into Fields. Each constant is both the indexer key of its
		/// matching property and the argument of its StepString, so changing one spelling breaks
		/// lookups through the other. Constants beginning with ch back ChoiceField properties,
		/// those beginning with p or l back object references, and the one beginning with c backs
		/// the child list.
		/// </summary>
		public const string aTimeFrom = "TimeFrom";
		public const string aTimeTo = "TimeTo";
		public const string aTubeNumber = "TubeNumber";
		public const string aAnesthesiaTimeFrom = "AnesthesiaTimeFrom";
		public const string aAnesthesiaTimeTo = "AnesthesiaTimeTo";
		public const string aScaleHours = "ScaleHours";
		public const string aScaleMinutes = "ScaleMinutes";
		public const string chStateRisk = "StateRisk";
		public const string chVolume = "Volume";
		public const string chOperationType = "OperationType";
		public const string chOrogastricTube = "OrogastricTube";
		public const string chBreathingCircuit = "BreathingCircuit";
		public const string chVenousAccess = "VenousAccess";
		public const string pAnesthesiaPost = "AnesthesiaPost";
		public const string pMonitoringPrgDevice = "MonitoringPrgDevice";
		public const string pNarcoPrgDevice = "NarcoPrgDevice";
		public const string lAnesthesiaCareProtocol = "AnesthesiaCareProtocol";
		public const string cCareCardMeasurements = "CareCardMeasurements";
		/// <summary>
		/// Both hide the base class constants. The public constructor and every GetInstance call
		/// pass _Entity, so this value decides which entity type is created and loaded.
		/// </summary>
		public new const string ObjectDescription = "Карта проведения анестезиологического пособия";
		public new const string _Entity = "AKUZ.CARE_CARD";

		/// <summary>
		/// Path-step forms of the field names above, for building fetch paths as the destination
		/// classes do with theirs. Each is created once per type and shared by all instances.
		/// </summary>
		public static readonly StepString siaTimeFrom = new StepString(aTimeFrom);
		public static readonly StepString siaTimeTo = new StepString(aTimeTo);
		public static readonly StepString siaTubeNumber = new StepString(aTubeNumber);
		public static readonly StepString siaAnesthesiaTimeFrom = new StepString(aAnesthesiaTimeFrom);
		public static readonly StepString siaAnesthesiaTimeTo = new StepString(aAnesthesiaTimeTo);
		public static readonly StepString siaScaleHours = new StepString(aScaleHours);
		public static readonly StepString siaScaleMinutes = new StepString(aScaleMinutes);
		public static readonly StepString sichStateRisk = new StepString(chStateRisk);
		public static readonly StepString sichVolume = new StepString(chVolume);
		public static readonly StepString sichOperationType = new StepString(chOperationType);
		public static readonly StepString sichOrogastricTube = new StepString(chOrogastricTube);
		public static readonly StepString sichBreathingCircuit = new StepString(chBreathingCircuit);
		public static readonly StepString sichVenousAccess = new StepString(chVenousAccess);
		public static readonly StepString sipAnesthesiaPost = new StepString(pAnesthesiaPost);
		public static readonly StepString sipMonitoringPrgDevice = new StepString(pMonitoringPrgDevice);
		public static readonly StepString sipNarcoPrgDevice = new StepString(pNarcoPrgDevice);
		public static readonly StepString silAnesthesiaCareProtocol = new StepString(lAnesthesiaCareProtocol);
		public static readonly StepString sicCareCardMeasurements = new StepString(cCareCardMeasurements);
		/// <summary>
		/// The public constructor fixes the entity name to _Entity. The protected ones let derived
		/// types pass their own name, let the framework build an instance from a description,
		/// apartment and key, and serve as the serialization constructor.
		/// </summary>
		public CARE_CARD() : base(_Entity) {}
		protected CARE_CARD(string DataName) : base(DataName) {}
		protected CARE_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CARE_CARD(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
		/// Overrides of the base factory methods; both return CARE_CARD so framework-built objects
		/// keep this type. The parameterless one reuses this object's DataName rather than _Entity,
		/// so a card constructed under another data name yields new objects under that same name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) => new CARE_CARD(od, apartment, pkValue);
		protected override PriteTra.Common.BaseObject KernelGetObject() => new CARE_CARD(this.DataName);

		/// <summary>Время от</summary>
		public DateTimeField TimeFrom => (DateTimeField)Fields[aTimeFrom];
		/// <summary>Время до</summary>
		public DateTimeField TimeTo => (DateTimeField)Fields[aTimeTo];
		/// <summary>Номер трубки</summary>
		public IntField TubeNumber => (IntField)Fields[aTubeNumber];
		/// <summary>Начало анестезии</summary>
		public DateTimeField AnesthesiaTimeFrom => (DateTimeField)Fields[aAnesthesiaTimeFrom];
		/// <summary>Конец анестезии</summary>
		public DateTimeField AnesthesiaTimeTo => (DateTimeField)Fields[aAnesthesiaTimeTo];
		/// <summary>Срок в часах</summary>
		public IntField ScaleHours => (IntField)Fields[aScaleHours];
		/// <summary>Срок в минутах</summary>
		public IntField ScaleMinutes => (IntField)Fields[aScaleMinutes];
		/// <summary>Состояние риска ASA</summary>
		public ChoiceField StateRisk => (ChoiceField)Fields[chStateRisk];
		/// <summary>Объем вмешательства</summary>
		public ChoiceField Volume => (ChoiceField)Fields[chVolume];
		/// <summary>Тип операции</summary>
		public ChoiceField OperationType => (ChoiceField)Fields[chOperationType];
		/// <summary>Оро-/назогастральный зонд</summary>
		public ChoiceField OrogastricTube => (ChoiceField)Fields[chOrogastricTube];
		/// <summary>Контур дыхания</summary>
		public ChoiceField BreathingCircuit => (ChoiceField)Fields[chBreathingCircuit];
		/// <summary>Венозный доступ</summary>
		public ChoiceField VenousAccess => (ChoiceField)Fields[chVenousAccess];
		/// <summary>Место анестезии</summary>
		public POST AnesthesiaPost { get => (POST)Fields[pAnesthesiaPost].Value; set => Fields[pAnesthesiaPost].Value = value; }
		/// <summary>ПО монитаннестезии</summary>
		public PRG_DEVICE MonitoringPrgDevice { get => (PRG_DEVICE)Fields[pMonitoringPrgDevice].Value; set => Fields[pMonitoringPrgDevice].Value = value; }
		/// <summary>ПО наркоз</summary>
		public PRG_DEVICE NarcoPrgDevice { get => (PRG_DEVICE)Fields[pNarcoPrgDevice].Value; set => Fields[pNarcoPrgDevice].Value = value; }
		/// <summary>Анестезиологический протокол ведения</summary>
		public ANESTHESIA_CARE_PROTOCOL AnesthesiaCareProtocol { get => (ANESTHESIA_CARE_PROTOCOL)Fields[lAnesthesiaCareProtocol].Value; set => Fields[lAnesthesiaCareProtocol].Value = value; }
		/// <summary>Измерения в карте анестезии</summary>
		public PriteTra.Common.Collections.ChildList CareCardMeasurements => (PriteTra.Common.Collections.ChildList)Fields[cCareCardMeasurements];

		/// <summary>
		/// Integer codes stored in the BreathingCircuit choice field. The numbering does not run
		/// from open to closed (semi-open 0, semi-closed 1, closed 2, open 3), so compare against
		/// these constants rather than by size.
		/// </summary>
		public static class _BreathingCircuit
		{
			/// <summary>Полуоткрытый</summary>
			public const int _0 = 0;
			/// <summary>Полузакрытый</summary>
			public const int _1 = 1;
			/// <summary>Закрытый</summary>
			public const int _2 = 2;
			/// <summary>Открытый</summary>
			public const int _3 = 3;
		}

		/// <summary>
		/// Codes for the OperationType choice field, consecutive from 0 in the order of the labels.
		/// </summary>
		public static class _OperationType
		{
			/// <summary>Экстренная</summary>
			public const int _0 = 0;
			/// <summary>Плановая</summary>
			public const int _1 = 1;
			/// <summary>По желанию пациента</summary>
			public const int _2 = 2;
		}

		/// <summary>
		/// Codes for OrogastricTube; only 0 and 1 are defined.
		/// </summary>
		public static class _OrogastricTube
		{
			/// <summary>Оротрахеальный</summary>
			public const int _0 = 0;
			/// <summary>Назотрахеальный</summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// StateRisk codes are zero-based while the labels are Roman numerals starting at I, so the
		/// risk class is the code plus one. For example, a stored 2 equals _StateRisk._2, labelled
		/// III.
		/// </summary>
		public static class _StateRisk
		{
			/// <summary>I</summary>
			public const int _0 = 0;
			/// <summary>II</summary>
			public const int _1 = 1;
			/// <summary>III</summary>
			public const int _2 = 2;
			/// <summary>IV</summary>
			public const int _3 = 3;
			/// <summary>V</summary>
			public const int _4 = 4;
		}

		/// <summary>
		/// Codes for VenousAccess; an integer in the field other than 0 or 1 matches neither
		/// constant.
		/// </summary>
		public static class _VenousAccess
		{
			/// <summary>Периферический</summary>
			public const int _0 = 0;
			/// <summary>Центральный</summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// Codes for Volume rise with the scope of the intervention, from small (0) to extensive
		/// (3), so a larger code means a larger volume.
		/// </summary>
		public static class _Volume
		{
			/// <summary>Малый</summary>
			public const int _0 = 0;
			/// <summary>Средний</summary>
			public const int _1 = 1;
			/// <summary>Большой</summary>
			public const int _2 = 2;
			/// <summary>Обширный</summary>
			public const int _3 = 3;
		}

		/// <summary>Получение экземпляра объекта Карта проведения анестезиологического пособия</summary>
		/// <param name="isNew">Является ли данный экземпляр новым</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Карта проведения анестезиологического пособия</returns>
		public static CARE_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance supplies the object; otherwise
			// the request goes to the given apartment. Either way the result is cast to CARE_CARD,
			// which throws InvalidCastException if a different type comes back for this entity
			// name.
			if (apartment == null)
				return (CARE_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CARE_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получение экземпляра объекта Карта проведения анестезиологического пособия</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Карта проведения анестезиологического пособия</returns>
		public static new CARE_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment routing as above, but loads by primary key. This overload hides the
			// inherited GetInstance(object, Apartment), so callers get a CARE_CARD without
			// casting.
			if (apartment == null)
				return (CARE_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CARE_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
