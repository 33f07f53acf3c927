/*
 * Defines a persisted record made of a GUID key, a free-text string, a link to an
 * EHR_RUS_AAG981BONR object and a link to a CDA_SECTION_AUTOPSYRESINFO_AUTOPSY section. Callers
 * get instances from the static GetInstance overloads. These overloads go through a given
 * Apartment, or through BaseObject when none is passed, and cast the result to this class. The
 * KernelGetObject overrides make the framework build this concrete type, which keeps that cast
 * valid.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Дефекты догоспитального этапа
	/// </summary>
	[Serializable]
	[Entity("AKUZ.CDA_DEFEKT_DOG_AUTOPSY", ObjectDescription="Дефекты догоспитального этапа")]
	public partial class CDA_DEFEKT_DOG_AUTOPSY : AKUZ.Entities.AKUZDataObject{
		public static readonly StepString siaCdaDefektDogAutopsyID = new StepString("CdaDefektDogAutopsyID");
		/// <summary>
		/// Opisanie is a plain string field, unlike ZnachenPolya below, which holds a reference to
		/// another object.
		/// </summary>
		public static readonly StepString siaOpisanie = new StepString("Opisanie");
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		public static readonly StepString sipZnachenPolya = new StepString("ZnachenPolya");
		/// <summary>
		/// Секция 'Результаты патологоанатомического вскрытия'
		/// </summary>
		public static readonly StepString sipCdaSectionAutopsyresinfoAutopsy = new StepString("CdaSectionAutopsyresinfoAutopsy");

		public CDA_DEFEKT_DOG_AUTOPSY() : base("AKUZ.CDA_DEFEKT_DOG_AUTOPSY") {}
		protected CDA_DEFEKT_DOG_AUTOPSY(string DataName) : base(DataName) {}
		protected CDA_DEFEKT_DOG_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor has the shape .NET runtime serialization calls when rebuilding a
		/// [Serializable] object with custom serialization. It forwards everything to the base
		/// class.
		/// </summary>
		protected CDA_DEFEKT_DOG_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_DEFEKT_DOG_AUTOPSY(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_DEFEKT_DOG_AUTOPSY(this.DataName); }

		public GuidField CdaDefektDogAutopsyID { get { return (GuidField)this.Fields[aCdaDefektDogAutopsyID]; } }
		/// <summary>
		/// Returns the field object itself, not its text, so callers read or write the value
		/// through it.
		/// </summary>
		public StringField Opisanie { get { return (StringField)this.Fields[aOpisanie]; } }
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		public EHR_RUS_AAG981BONR ZnachenPolya { 
			// The getter casts the stored value. An empty link yields null.
			get { return (EHR_RUS_AAG981BONR)this.Fields[pZnachenPolya].Value; } 
			set { this.Fields[pZnachenPolya].Value = value; } }
		/// <summary>
		/// Секция 'Результаты патологоанатомического вскрытия'
		/// </summary>
		public CDA_SECTION_AUTOPSYRESINFO_AUTOPSY CdaSectionAutopsyresinfoAutopsy { 
			// Writing assigns the section object to the field's Value, and reading casts it back,
			// so a null section reads as null.
			get { return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)this.Fields[pCdaSectionAutopsyresinfoAutopsy].Value; } 
			set { this.Fields[pCdaSectionAutopsyresinfoAutopsy].Value = value; } }
		public static CDA_DEFEKT_DOG_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null) {
			// The isNew flag is passed through unchanged to whichever factory is chosen.
			if (apartment == null) return (CDA_DEFEKT_DOG_AUTOPSY)BaseObject.GetInstance(_Entity, isNew); else return (CDA_DEFEKT_DOG_AUTOPSY)apartment.GetInstance(_Entity, isNew); }
		public static CDA_DEFEKT_DOG_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null) {
			// The direct cast throws InvalidCastException if the factory returns an object of
			// another type. A null result passes through as null.
			if (apartment == null) return (CDA_DEFEKT_DOG_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_DEFEKT_DOG_AUTOPSY)apartment.GetInstance(_Entity, primaryKey); }
	}
}
