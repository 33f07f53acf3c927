/*
 * Defines a persisted record made of a GUID key, a plain string ZnachenPolya and a link to a
 * CDA_SECTION_AUTOPSYRESINFO_AUTOPSY section. It is built like the other AKUZDataObject entities.
 * GetInstance picks either the given Apartment or BaseObject, and the KernelGetObject overrides
 * make the framework create this concrete class.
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
	/// Дефекты госпитального этапа
	/// </summary>
	[Serializable]
	[Entity("AKUZ.CDA_DEFEKT_GOS_AUTOPSY", ObjectDescription="Дефекты госпитального этапа")]
	public partial class CDA_DEFEKT_GOS_AUTOPSY : AKUZ.Entities.AKUZDataObject{
		public static readonly StepString siaCdaDefektGosAutopsyID = new StepString("CdaDefektGosAutopsyID");
		/// <summary>
		/// Here ZnachenPolya is a string attribute. CDA_DEFEKT_DOG_AUTOPSY stores a field of the
		/// same name as a link to EHR_RUS_AAG981BONR, so values cannot be assigned from one entity
		/// to the other directly.
		/// </summary>
		public static readonly StepString siaZnachenPolya = new StepString("ZnachenPolya");
		/// <summary>
		/// Секция 'Результаты патологоанатомического вскрытия'
		/// </summary>
		public static readonly StepString sipCdaSectionAutopsyresinfoAutopsy = new StepString("CdaSectionAutopsyresinfoAutopsy");

		public CDA_DEFEKT_GOS_AUTOPSY() : base("AKUZ.CDA_DEFEKT_GOS_AUTOPSY") {}
		protected CDA_DEFEKT_GOS_AUTOPSY(string DataName) : base(DataName) {}
		protected CDA_DEFEKT_GOS_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_DEFEKT_GOS_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returning this class, and not the base type, is what keeps the casts in GetInstance from
		/// failing.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_DEFEKT_GOS_AUTOPSY(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_DEFEKT_GOS_AUTOPSY(this.DataName); }

		public GuidField CdaDefektGosAutopsyID { get { return (GuidField)this.Fields[aCdaDefektGosAutopsyID]; } }
		/// <summary>
		/// Gives the StringField itself, so the text is read or set through its Value.
		/// </summary>
		public StringField ZnachenPolya { get { return (StringField)this.Fields[aZnachenPolya]; } }
		/// <summary>
		/// Секция 'Результаты патологоанатомического вскрытия'
		/// </summary>
		public CDA_SECTION_AUTOPSYRESINFO_AUTOPSY CdaSectionAutopsyresinfoAutopsy { 
			// An unset section link reads as null, because casting a null value gives null.
			get { return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)this.Fields[pCdaSectionAutopsyresinfoAutopsy].Value; } 
			set { this.Fields[pCdaSectionAutopsyresinfoAutopsy].Value = value; } }
		public static CDA_DEFEKT_GOS_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment, the default BaseObject factory is used. In both branches the
			// cast throws if the result is not this type.
			if (apartment == null) return (CDA_DEFEKT_GOS_AUTOPSY)BaseObject.GetInstance(_Entity, isNew); else return (CDA_DEFEKT_GOS_AUTOPSY)apartment.GetInstance(_Entity, isNew); }
		public static CDA_DEFEKT_GOS_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null) {
			// Looks up by primary key through the chosen factory. A null result stays null after
			// the cast.
			if (apartment == null) return (CDA_DEFEKT_GOS_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_DEFEKT_GOS_AUTOPSY)apartment.GetInstance(_Entity, primaryKey); }
	}
}
