/*
 * Defines a persisted record made of a GUID key field and a link to a
 * CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID object. Callers obtain instances through the static
 * GetInstance overloads. These overloads go through the given Apartment, or through BaseObject
 * when none is passed. The framework then builds the concrete object through the KernelGetObject
 * overrides.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Ошибка или предупреждение в ответе от сервиса логической проверки СЭМД
	/// </summary>
	[Serializable]
	[Entity("AKUZ.CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE", ObjectDescription="Ошибка или предупреждение в ответе от сервиса логической проверки СЭМД")]
	public partial class CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE : AKUZ.Entities.AKUZDataObject{
		public static readonly StepString siaCdaDeathCertificateV5LogicValMessageID = new StepString("CdaDeathCertificateV5LogicValMessageID");
		public static readonly StepString sipCdaDeathCertificateV5LogicalValid = new StepString("CdaDeathCertificateV5LogicalValid");

		/// <summary>
		/// The entity name passed here is the same string as in the Entity attribute, so a new
		/// object binds to this entity's description.
		/// </summary>
		public CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE() : base("AKUZ.CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE") {}
		protected CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE(string DataName) : base(DataName) {}
		protected CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both overrides return this concrete class, which is what lets the casts in GetInstance
		/// succeed for objects the base factory creates.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE(this.DataName); }

		public GuidField CdaDeathCertificateV5LogicValMessageID { get { return (GuidField)this.Fields[aCdaDeathCertificateV5LogicValMessageID]; } }
		public CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID CdaDeathCertificateV5LogicalValid { 
			// Casting a null field value gives null, so an unset link reads as null rather than
			// throwing.
			get { return (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID)this.Fields[pCdaDeathCertificateV5LogicalValid].Value; } 
			set { this.Fields[pCdaDeathCertificateV5LogicalValid].Value = value; } }
		public static CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE GetInstance(bool isNew = true, Apartment apartment = null) {
			// The direct cast throws InvalidCastException if the factory returns another type.
			// With an apartment, the instance is obtained inside that apartment instead of through
			// BaseObject.
			if (apartment == null) return (CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE)BaseObject.GetInstance(_Entity, isNew); else return (CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE)apartment.GetInstance(_Entity, isNew); }
		public static CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_DEATH_CERTIFICATE_V5_LOGIC_VAL_MESSAGE)apartment.GetInstance(_Entity, primaryKey); }
	}
}
