/*
 * Defines the base record of a service register as the entity "AKUZ.SCHET_USL", built on
 * AKUZDataObject. Every field is reached by name through the inherited Fields collection. Each
 * name exists both as a string constant and as a StepString built from it. Static GetInstance
 * chooses a creation route by whether an Apartment is passed, and the KernelGetObject overrides
 * let the framework produce this concrete type. A non-empty Error turns the COLOR_TYPE style red,
 * and style contexts are asked to include Error among required attributes.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable plus the protected (SerializationInfo, StreamingContext) constructor let
	/// instances go through formatter-based serialization; the subclasses in this folder reuse all
	/// of it and add their own fields.
	/// </summary>
	[Serializable()]
	public class SCHET_USL : AKUZDataObject
	{

		#region Static Members

		/// <summary>
		/// Human-readable entity description; each subclass declares a constant of the same name,
		/// which hides this one.
		/// </summary>
		public const string ObjectDescription = "Базовый реестр услуг";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance lookups; inside a
		/// subclass, _Entity resolves to that subclass's own constant instead.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL";

		// Properties names

		public const string aSchetUslID = "SchetUslID";
		/// <summary>
		/// Names prefixed "a" index plain typed fields; each getter below casts Fields[name] to one
		/// field type and throws InvalidCastException if the entry has another type.
		/// </summary>
		public const string aIDSERV = "IDSERV";
		public const string aLPU = "LPU";
		public const string aLPU_1 = "LPU_1";
		public const string aPODR = "PODR";
		public const string aPROFIL = "PROFIL";
		public const string aDATE_IN = "DATE_IN";
		public const string aDATE_OUT = "DATE_OUT";
		public const string aDS = "DS";
		public const string aCODE_USL = "CODE_USL";
		public const string aKOL_USL = "KOL_USL";
		public const string aTARIF = "TARIF";
		public const string aSUMV_USL = "SUMV_USL";
		public const string aPRVS = "PRVS";
		public const string aCODE_MD = "CODE_MD";
		public const string aCOMENTU = "COMENTU";
		public const string aUSL = "USL";
		public const string aError = "Error";
		public const string aVID_VME = "VID_VME";
		public const string aServiceId = "ServiceId";
		/// <summary>
		/// Names prefixed "ch" index ChoiceField entries whose integer codes sit in the nested
		/// classes _DET, _NPL and _P_OTK.
		/// </summary>
		public const string chDET = "DET";

		public const string chNPL = "NPL";

		public const string chP_OTK = "P_OTK";

		/// <summary>
		/// "p" and "l" names are single-object references read and written through
		/// Fields[name].Value; "c" names are ChildList collections with getters only.
		/// </summary>
		public const string pSchetSluch = "SchetSluch";

		public const string pMedicalService = "MedicalService";

		public const string pWarrantyProgramItem = "WarrantyProgramItem";

		public const string lSchetOnkUsls = "SchetOnkUsls";

		public const string lSchetOnkSls = "SchetOnkSls";

		public const string cSchetSluchLinkF014s = "SchetSluchLinkF014s";

		public const string cSchetNaprs = "SchetNaprs";

		public const string cSchetMedDevs = "SchetMedDevs";

		public const string cSchetMrUslNs = "SchetMrUslNs";

		/// <summary>
		/// One shared read-only StepString per name constant; GetRequiredAttributes adds siaError
		/// to a PathsCollection, so these serve as attribute paths.
		/// </summary>
		public static readonly StepString siaSchetUslID = new StepString(aSchetUslID);
		public static readonly StepString siaIDSERV = new StepString(aIDSERV);
		public static readonly StepString siaLPU = new StepString(aLPU);
		public static readonly StepString siaLPU_1 = new StepString(aLPU_1);
		public static readonly StepString siaPODR = new StepString(aPODR);
		public static readonly StepString siaPROFIL = new StepString(aPROFIL);
		public static readonly StepString siaDATE_IN = new StepString(aDATE_IN);
		public static readonly StepString siaDATE_OUT = new StepString(aDATE_OUT);
		public static readonly StepString siaDS = new StepString(aDS);
		public static readonly StepString siaCODE_USL = new StepString(aCODE_USL);
		public static readonly StepString siaKOL_USL = new StepString(aKOL_USL);
		public static readonly StepString siaTARIF = new StepString(aTARIF);
		public static readonly StepString siaSUMV_USL = new StepString(aSUMV_USL);
		public static readonly StepString siaPRVS = new StepString(aPRVS);
		public static readonly StepString siaCODE_MD = new StepString(aCODE_MD);
		public static readonly StepString siaCOMENTU = new StepString(aCOMENTU);
		public static readonly StepString siaUSL = new StepString(aUSL);
		public static readonly StepString siaError = new StepString(aError);
		public static readonly StepString siaVID_VME = new StepString(aVID_VME);
		public static readonly StepString siaServiceId = new StepString(aServiceId);
		public static readonly StepString sichDET = new StepString(chDET);
		public static readonly StepString sichNPL = new StepString(chNPL);
		public static readonly StepString sichP_OTK = new StepString(chP_OTK);
		public static readonly StepString sipSchetSluch = new StepString(pSchetSluch);
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
		public static readonly StepString sipWarrantyProgramItem = new StepString(pWarrantyProgramItem);
		public static readonly StepString silSchetOnkUsls = new StepString(lSchetOnkUsls);
		public static readonly StepString silSchetOnkSls = new StepString(lSchetOnkSls);
		public static readonly StepString sicSchetSluchLinkF014s = new StepString(cSchetSluchLinkF014s);
		public static readonly StepString sicSchetNaprs = new StepString(cSchetNaprs);
		public static readonly StepString sicSchetMedDevs = new StepString(cSchetMedDevs);
		public static readonly StepString sicSchetMrUslNs = new StepString(cSchetMrUslNs);
		/// <summary>
		/// Codes declared for the choice fields of the same names: DET and P_OTK use 0 and 1, NPL
		/// uses 1 to 4.
		/// </summary>
		public static class _DET
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _NPL
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public static class _P_OTK
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion // Static Members

		/// <summary>
		/// Binds a new object to "AKUZ.SCHET_USL"; subclasses chain to the protected string
		/// constructor instead, so they keep their own entity name.
		/// </summary>
		public SCHET_USL() : base(_Entity)
		{
		}

		protected SCHET_USL(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook returning this concrete type; every subclass here overrides both
		/// KernelGetObject methods to return its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty instance with this object's DataName rather than the _Entity constant,
		/// so the new object keeps the entity name this one was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL(DataName);
		}

		/// <summary>
		/// Getters return the field object itself, not its value, so callers work through the
		/// field, as GetStyle does with Error.IsEmpty.
		/// </summary>
		public PriteTra.Common.Fields.GuidField SchetUslID
		{ 
			get 
			{
				return (PriteTra.Common.Fields.GuidField) Fields[aSchetUslID];
			}
		}

		public PriteTra.Common.Fields.StringField IDSERV
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aIDSERV];
			}
		}

		public PriteTra.Common.Fields.StringField LPU
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aLPU];
			}
		}

		public PriteTra.Common.Fields.StringField LPU_1
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aLPU_1];
			}
		}

		public PriteTra.Common.Fields.StringField PODR
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aPODR];
			}
		}

		public PriteTra.Common.Fields.IntField PROFIL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aPROFIL];
			}
		}

		public PriteTra.Common.Fields.DateTimeField DATE_IN
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField) Fields[aDATE_IN];
			}
		}

		public PriteTra.Common.Fields.DateTimeField DATE_OUT
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField) Fields[aDATE_OUT];
			}
		}

		public PriteTra.Common.Fields.StringField DS
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aDS];
			}
		}

		public PriteTra.Common.Fields.StringField CODE_USL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aCODE_USL];
			}
		}

		public PriteTra.Common.Fields.DecimalField KOL_USL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DecimalField) Fields[aKOL_USL];
			}
		}

		public PriteTra.Common.Fields.DecimalField TARIF
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DecimalField) Fields[aTARIF];
			}
		}

		public PriteTra.Common.Fields.DecimalField SUMV_USL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DecimalField) Fields[aSUMV_USL];
			}
		}

		public PriteTra.Common.Fields.IntField PRVS
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aPRVS];
			}
		}

		public PriteTra.Common.Fields.StringField CODE_MD
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aCODE_MD];
			}
		}

		public PriteTra.Common.Fields.StringField COMENTU
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aCOMENTU];
			}
		}

		public PriteTra.Common.Fields.StringField USL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aUSL];
			}
		}

		/// <summary>
		/// The only field GetStyle reads: any non-empty value makes the record red.
		/// </summary>
		public PriteTra.Common.Fields.StringField Error
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aError];
			}
		}

		public PriteTra.Common.Fields.StringField VID_VME
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aVID_VME];
			}
		}

		public PriteTra.Common.Fields.GuidField ServiceId
		{ 
			get 
			{
				return (PriteTra.Common.Fields.GuidField) Fields[aServiceId];
			}
		}

		public PriteTra.Common.Fields.ChoiceField DET
		{ 
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField) Fields[chDET];
			}
		}

		public PriteTra.Common.Fields.ChoiceField NPL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField) Fields[chNPL];
			}
		}

		public PriteTra.Common.Fields.ChoiceField P_OTK
		{ 
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField) Fields[chP_OTK];
			}
		}

		/// <summary>
		/// The getter casts whatever the field holds to the entity type (null stays null), and the
		/// setter stores the object straight into the field.
		/// </summary>
		public AKUZ.Entities.SCHET_SLUCH SchetSluch
		{
			get
			{
				return (AKUZ.Entities.SCHET_SLUCH) Fields[pSchetSluch].Value;
			}
			set
			{
				Fields[pSchetSluch].Value = value;
			}
		}

		public AKUZ.Entities.MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (AKUZ.Entities.MEDICAL_SERVICE) Fields[pMedicalService].Value;
			}
			set
			{
				Fields[pMedicalService].Value = value;
			}
		}

		public AKUZ.Entities.WARRANTY_PROGRAM_ITEM WarrantyProgramItem
		{
			get
			{
				return (AKUZ.Entities.WARRANTY_PROGRAM_ITEM) Fields[pWarrantyProgramItem].Value;
			}
			set
			{
				Fields[pWarrantyProgramItem].Value = value;
			}
		}

		public AKUZ.Entities.SCHET_ONK_USL SchetOnkUsls
		{
			get
			{
				return (AKUZ.Entities.SCHET_ONK_USL) Fields[lSchetOnkUsls].Value;
			}
			set
			{
				Fields[lSchetOnkUsls].Value = value;
			}
		}

		public AKUZ.Entities.SCHET_ONK_SL SchetOnkSls
		{
			get
			{
				return (AKUZ.Entities.SCHET_ONK_SL) Fields[lSchetOnkSls].Value;
			}
			set
			{
				Fields[lSchetOnkSls].Value = value;
			}
		}

		/// <summary>
		/// No setter: the ChildList stored in Fields is returned as is, so members are changed
		/// through the list itself.
		/// </summary>
		public PriteTra.Common.Collections.ChildList SchetSluchLinkF014s
		{ 
			get 
			{
				return (PriteTra.Common.Collections.ChildList) Fields[cSchetSluchLinkF014s];
			}
		}

		public PriteTra.Common.Collections.ChildList SchetNaprs
		{ 
			get 
			{
				return (PriteTra.Common.Collections.ChildList) Fields[cSchetNaprs];
			}
		}

		public PriteTra.Common.Collections.ChildList SchetMedDevs
		{ 
			get 
			{
				return (PriteTra.Common.Collections.ChildList) Fields[cSchetMedDevs];
			}
		}

		public PriteTra.Common.Collections.ChildList SchetMrUslNs
		{ 
			get 
			{
				return (PriteTra.Common.Collections.ChildList) Fields[cSchetMrUslNs];
			}
		}

		/// <summary>
		/// Hides the inherited GetInstance. With no apartment, the request goes to the static
		/// BaseObject.GetInstance, otherwise to that apartment, keyed by "AKUZ.SCHET_USL" in both
		/// cases. isNew defaults to true. The cast throws InvalidCastException if the result is not
		/// a SCHET_USL.
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, passing primaryKey instead of isNew.
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Changes the base list only for StyleContext by adding Error, the field GetStyle
		/// inspects; every other context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);

			if (context is StyleContext)
			{
				list.Add(siaError);
			}

			return list;
		}

		/// <summary>
		/// For COLOR_TYPE the answer depends on Error alone: Error = "x" gives "RED", and an empty
		/// Error gives null without consulting the base. Any other styleType goes to base.GetStyle
		/// with the same context.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE")
			{
				if (!Error.IsEmpty)
					return "RED";
				
				return null;
			}

			return base.GetStyle(styleType, context);
		}
	}
}
