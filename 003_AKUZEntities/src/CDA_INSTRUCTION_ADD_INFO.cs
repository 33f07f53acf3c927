/*
Код, генерированный данным шаблоном, не может быть изменен и перезаписан!
При необходимости, используйте частичные классы для того чтобы добавить 
некоторую функциональность к сущности, созданной этим шаблоном.
Для этого можно использовать методы-обработчики, накладывающиеся поверх 
методов, или события.
*/
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities {
	/// <summary>
	/// Maps one record of special instructions for using a medicinal product onto a typed object,
	/// with a GUID key, an instruction string and a reference to a CDA_MEDICAMENT_INSTRUCTION.
	/// Properties read the fields through the base Fields indexer by the constant names, and the
	/// reference property gets and sets the field's Value. Objects come from the two GetInstance
	/// overloads, which use a given Apartment or the base lookup. It overrides neither
	/// required-attribute collection nor validation, so both are left to the base class.
	/// </summary>
	[Serializable]
	public class CDA_INSTRUCTION_ADD_INFO : AKUZDataObject {
		#region Поля
		/// <summary>
		/// These strings are the keys for the Fields lookups and for the sia path steps below, so a
		/// getter and its path always name the same field.
		/// </summary>
		public const string aCdaInstructionAddInfoID = "CdaInstructionAddInfoID";
		public const string aInstruction = "Instruction";

		/// <summary>
		/// Reference field name; the property below casts the field's Value, so an unset link reads
		/// as null.
		/// </summary>
		public const string pCdaMedicamentInstruction = "CdaMedicamentInstruction";
		#endregion

		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_INSTRUCTION_ADD_INFO";
		public CDA_INSTRUCTION_ADD_INFO() : base(_Entity) {}
		protected CDA_INSTRUCTION_ADD_INFO(string DataName) : base(DataName) {}
		protected CDA_INSTRUCTION_ADD_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_INSTRUCTION_ADD_INFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) {
			return new CDA_INSTRUCTION_ADD_INFO(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			// Copies the current DataName into the new object instead of using _Entity.
			return new CDA_INSTRUCTION_ADD_INFO(DataName);
		}

		#region Свойства
		/// <summary>Идентификационный номер записи особых указаний к применению лекарственного средства</summary>
		public PriteTra.Common.Fields.GuidField CdaInstructionAddInfoID { get  { return (PriteTra.Common.Fields.GuidField)Fields[aCdaInstructionAddInfoID]; } }
		/// <summary>Особые указания Особые указания</summary>
		public PriteTra.Common.Fields.StringField Instruction { get  { return (PriteTra.Common.Fields.StringField)Fields[aInstruction]; } }
		/// <summary>Применние препарата. Применние препарата.</summary>
		public CDA_MEDICAMENT_INSTRUCTION CdaMedicamentInstruction { 
			get  { return (CDA_MEDICAMENT_INSTRUCTION)(Fields[pCdaMedicamentInstruction].Value); } 
			set { Fields[pCdaMedicamentInstruction].Value = value;}
		}
		#endregion
		public const string ObjectDescription = "Особые указания по применению препарата";

		/// <summary>
		/// Uses the apartment's GetInstance when one is given, otherwise the static base lookup; a
		/// result of another type fails the cast with InvalidCastException.
		/// </summary>
		public static CDA_INSTRUCTION_ADD_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_INSTRUCTION_ADD_INFO)GetInstance(_Entity, isNew) : (CDA_INSTRUCTION_ADD_INFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key-based lookup with the same routing; a bool argument binds to the overload above, not
		/// to this one.
		/// </summary>
		public static CDA_INSTRUCTION_ADD_INFO GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_INSTRUCTION_ADD_INFO)GetInstance(_Entity, primaryKey) : (CDA_INSTRUCTION_ADD_INFO)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Атрибуты
		public static readonly PriteTra.Expression.StepString siaCdaInstructionAddInfoID = new PriteTra.Expression.StepString(aCdaInstructionAddInfoID);
		public static readonly PriteTra.Expression.StepString siaInstruction = new PriteTra.Expression.StepString(aInstruction);
		#endregion
		#region Указатели
		/// <summary>
		/// Path step for the reference field, built from the same constant as the property.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaMedicamentInstruction = new PriteTra.Expression.StepString(pCdaMedicamentInstruction);
		#endregion
	}
}
