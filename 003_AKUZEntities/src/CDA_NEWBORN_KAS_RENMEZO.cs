/*
 * Defines the newborn entity on top of AKUZDataObject. It has six scalar fields (a Guid ID, three
 * name strings, a birth date and a condition string) and seven object references: four to EHR
 * entities and three to CDA section entities. Every property reads or writes the base object's
 * Fields collection by a string key, so the a- and p-constants, the StepString fields and the
 * framework's field set must all use the same names. Objects are made through the static
 * GetInstance overloads, which route to BaseObject or to a given Apartment. The framework calls
 * back into the KernelGetObject overrides to build the concrete object.
 */
using System;
using System.Runtime.Serialization;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_NEWBORN_KAS_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// Keys of the scalar fields in Fields. Each getter below casts whatever is stored under
		/// its key, so a field registered with another type makes that getter throw
		/// InvalidCastException.
		/// </summary>
		public const string aCdaNewbornNorviNexID = "CdaNewbornNorviNexID";
		public const string aSurname = "Surname";
		public const string aName = "Name";
		public const string aFathername = "Fathername";
		public const string aBirthDate = "BirthDate";
		public const string aNewbornCondition = "NewbornCondition";

		/// <summary>
		/// Keys of the reference fields. The matching properties expose the referenced object held
		/// in the field's Value, not the field itself.
		/// </summary>
		public const string pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
		public const string pEhrRusC51007 = "EhrRusC51007";
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		public const string pEhrRusFrn367 = "EhrRusFrn367";
		public const string pCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";
		public const string pCdaSectionScoresLabodeliRenmezo = "CdaSectionScoresLabodeliRenmezo";
		public const string pCdaSectionLabodeliNorviNex = "CdaSectionLabodeliNorviNex";

		public const string ObjectDescription = "Новорожденный";
		/// <summary>
		/// Entity name that the static GetInstance overloads pass on. The public constructor
		/// repeats the same literal, so changing one means changing the other.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_NEWBORN_KAS_RENMEZO";

		public CDA_NEWBORN_KAS_RENMEZO() : base("AKUZ.CDA_NEWBORN_KAS_RENMEZO") { }

		protected CDA_NEWBORN_KAS_RENMEZO(string DataName) : base(DataName) { }
	
		protected CDA_NEWBORN_KAS_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
	
		protected CDA_NEWBORN_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_NEWBORN_KAS_RENMEZO(od, apartment, pkValue); }

		/// <summary>
		/// Builds an empty object from this object's DataName rather than from the fixed entity
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_NEWBORN_KAS_RENMEZO(DataName); }

		public GuidField CdaNewbornNorviNexID { get { return (GuidField)this.Fields[aCdaNewbornNorviNexID]; } }
		public StringField Surname { get { return (StringField)this.Fields[aSurname]; } }
		public StringField Name { get { return (StringField)this.Fields[aName]; } }
		public StringField Fathername { get { return (StringField)this.Fields[aFathername]; } }
		public DateTimeField BirthDate { get { return (DateTimeField)this.Fields[aBirthDate]; } }
		public StringField NewbornCondition { get { return (StringField)this.Fields[aNewbornCondition]; } }
		
		public EHR.Entities.EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi
		{
			// A null Value comes back as null, while a stored value of another type throws
			// InvalidCastException on the cast. The setter hands the value straight to the field.
			get { return (EHR.Entities.EHR_RUS_NB5M9BALPI)this.Fields[pEhrRusNb5m9balpi].Value; }
			set { this.Fields[pEhrRusNb5m9balpi].Value = value;}
		}
		public EHR.Entities.EHR_RUS_C51007 EhrRusC51007
		{
			get { return (EHR.Entities.EHR_RUS_C51007)this.Fields[pEhrRusC51007].Value; }
			set { this.Fields[pEhrRusC51007].Value = value;}
		}
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			get { return (EHR.Entities.EHR_RUS_HVP675)this.Fields[pEhrRusHvp675].Value; }
			set { this.Fields[pEhrRusHvp675].Value = value;}
		}
		public EHR.Entities.EHR_RUS_FRN367 EhrRusFrn367
		{
			get { return (EHR.Entities.EHR_RUS_FRN367)this.Fields[pEhrRusFrn367].Value; }
			set { this.Fields[pEhrRusFrn367].Value = value;}
		}
		public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
		{
			get { return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)this.Fields[pCdaSectionVitalparamEpicrisisRenmezo].Value; }
			set { this.Fields[pCdaSectionVitalparamEpicrisisRenmezo].Value = value;}
		}
		public CDA_SECTION_SCORES_LABODELI_RENMEZO CdaSectionScoresLabodeliRenmezo
		{
			get { return (CDA_SECTION_SCORES_LABODELI_RENMEZO)this.Fields[pCdaSectionScoresLabodeliRenmezo].Value; }
			set { this.Fields[pCdaSectionScoresLabodeliRenmezo].Value = value;}
		}
		/// <summary>
		/// The property and key are named LabodeliNorviNex but hold a
		/// CDA_SECTION_LABODELI_KAS_RENMEZO. pCdaSectionLabodeliNorviNex is the key that Fields is
		/// indexed with.
		/// </summary>
		public CDA_SECTION_LABODELI_KAS_RENMEZO CdaSectionLabodeliNorviNex
		{
			get { return (CDA_SECTION_LABODELI_KAS_RENMEZO)this.Fields[pCdaSectionLabodeliNorviNex].Value; }
			set { this.Fields[pCdaSectionLabodeliNorviNex].Value = value;}
		}

		/// <summary>
		/// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment, and isNew is passed on unchanged. The direct cast throws if the returned
		/// object is not this class.
		/// </summary>
		public static CDA_NEWBORN_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_NEWBORN_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_NEWBORN_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the same apartment routing and the same cast.
		/// </summary>
		public static CDA_NEWBORN_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_NEWBORN_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_NEWBORN_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Path steps with the same text as the constants above, for building expression paths such
		/// as required-attribute paths and validation error keys. Each text must match its key
		/// constant.
		/// </summary>
		public static readonly StepString siaCdaNewbornNorviNexID = new StepString("CdaNewbornNorviNexID");
		public static readonly StepString siaSurname = new StepString("Surname");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaFathername = new StepString("Fathername");
		public static readonly StepString siaBirthDate = new StepString("BirthDate");
		public static readonly StepString siaNewbornCondition = new StepString("NewbornCondition");

		public static readonly StepString sipEhrRusNb5m9balpi = new StepString("EhrRusNb5m9balpi");
		public static readonly StepString sipEhrRusC51007 = new StepString("EhrRusC51007");
		public static readonly StepString sipEhrRusHvp675 = new StepString("EhrRusHvp675");
		public static readonly StepString sipEhrRusFrn367 = new StepString("EhrRusFrn367");
		public static readonly StepString sipCdaSectionVitalparamEpicrisisRenmezo = new StepString("CdaSectionVitalparamEpicrisisRenmezo");
		public static readonly StepString sipCdaSectionScoresLabodeliRenmezo = new StepString("CdaSectionScoresLabodeliRenmezo");
		public static readonly StepString sipCdaSectionLabodeliNorviNex = new StepString("CdaSectionLabodeliNorviNex");
	}
}
