/*
 * Declares the register-16 variant, described as Tatarstan, as the entity "AKUZ.SCHET_USL_116". It
 * adds eighteen plain fields and one choice field, P_PER, to SCHET_USL. The pattern matches the
 * base: name constants, StepString paths, typed getters over Fields, factory overrides returning
 * this type, and GetInstance routed to an Apartment or to BaseObject. Its entity name differs from
 * that of SCHET_USL_16, which declares a few of the same names separately.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	[Serializable()]
	public class SCHET_USL_116 : AKUZ.Entities.SCHET_USL
	{

		#region Static Members

		public const string ObjectDescription = "Реестр услуг 16 (Татарстан)";
		public const string _Entity = "AKUZ.SCHET_USL_116";

		// Properties names

		public const string aID_PARENT = "ID_PARENT";
		/// <summary>
		/// None of these names exist in SCHET_USL. PROFK, CEL, GDE and VMP_FIN repeat names in
		/// SCHET_USL_16, but both classes derive from SCHET_USL directly, so the two sets do not
		/// interact.
		/// </summary>
		public const string aUSL_OK = "USL_OK";
		public const string aPROFK = "PROFK";
		public const string aPROFIL_K = "PROFIL_K";
		public const string aVMP_FIN = "VMP_FIN";
		public const string aDS2 = "DS2";
		public const string aISHOD = "ISHOD";
		public const string aCEL = "CEL";
		public const string aGDE = "GDE";
		public const string aDOP = "DOP";
		public const string aNHISTORY = "NHISTORY";
		public const string aTAL_NUM = "TAL_NUM";
		public const string aTAL_D = "TAL_D";
		public const string aTAL_P = "TAL_P";
		public const string aDS0 = "DS0";
		public const string aDS3 = "DS3";
		public const string aDS_ONK = "DS_ONK";
		public const string aDNEV = "DNEV";
		/// <summary>
		/// Choice field name; its codes are in _P_PER.
		/// </summary>
		public const string chP_PER = "P_PER";

		/// <summary>
		/// One shared StepString per new name, usable as an attribute path like siaError in the
		/// base.
		/// </summary>
		public static readonly StepString siaID_PARENT = new StepString(aID_PARENT);
		public static readonly StepString siaUSL_OK = new StepString(aUSL_OK);
		public static readonly StepString siaPROFK = new StepString(aPROFK);
		public static readonly StepString siaPROFIL_K = new StepString(aPROFIL_K);
		public static readonly StepString siaVMP_FIN = new StepString(aVMP_FIN);
		public static readonly StepString siaDS2 = new StepString(aDS2);
		public static readonly StepString siaISHOD = new StepString(aISHOD);
		public static readonly StepString siaCEL = new StepString(aCEL);
		public static readonly StepString siaGDE = new StepString(aGDE);
		public static readonly StepString siaDOP = new StepString(aDOP);
		public static readonly StepString siaNHISTORY = new StepString(aNHISTORY);
		public static readonly StepString siaTAL_NUM = new StepString(aTAL_NUM);
		public static readonly StepString siaTAL_D = new StepString(aTAL_D);
		public static readonly StepString siaTAL_P = new StepString(aTAL_P);
		public static readonly StepString siaDS0 = new StepString(aDS0);
		public static readonly StepString siaDS3 = new StepString(aDS3);
		public static readonly StepString siaDS_ONK = new StepString(aDS_ONK);
		public static readonly StepString siaDNEV = new StepString(aDNEV);
		public static readonly StepString sichP_PER = new StepString(chP_PER);
		/// <summary>
		/// Codes declared for P_PER: 1 through 6.
		/// </summary>
		public static class _P_PER
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		#endregion // Static Members

		/// <summary>
		/// _Entity here is "AKUZ.SCHET_USL_116" and reaches the base through its protected string
		/// constructor.
		/// </summary>
		public SCHET_USL_116() : base(_Entity)
		{
		}

		protected SCHET_USL_116(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL_116(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL_116(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns SCHET_USL_116 so the GetInstance casts succeed; another type would throw
		/// InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL_116(od, apartment, pkValue);
		}

		/// <summary>
		/// The new empty instance keeps this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_116(DataName);
		}

		/// <summary>
		/// Guid field, the same field type as the inherited SchetUslID.
		/// </summary>
		public PriteTra.Common.Fields.GuidField ID_PARENT
		{ 
			get 
			{
				return (PriteTra.Common.Fields.GuidField) Fields[aID_PARENT];
			}
		}

		/// <summary>
		/// USL_OK, PROFIL_K, ISHOD, DS_ONK and DNEV are integer fields, while PROFK, CEL, GDE and
		/// VMP_FIN are strings. Each getter throws InvalidCastException if the stored field has
		/// another type.
		/// </summary>
		public PriteTra.Common.Fields.IntField USL_OK
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aUSL_OK];
			}
		}

		public PriteTra.Common.Fields.StringField PROFK
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aPROFK];
			}
		}

		public PriteTra.Common.Fields.IntField PROFIL_K
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aPROFIL_K];
			}
		}

		public PriteTra.Common.Fields.StringField VMP_FIN
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aVMP_FIN];
			}
		}

		/// <summary>
		/// DS2, DS0 and DS3 are string fields next to the inherited DS.
		/// </summary>
		public PriteTra.Common.Fields.StringField DS2
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aDS2];
			}
		}

		public PriteTra.Common.Fields.IntField ISHOD
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aISHOD];
			}
		}

		public PriteTra.Common.Fields.StringField CEL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aCEL];
			}
		}

		public PriteTra.Common.Fields.StringField GDE
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aGDE];
			}
		}

		public PriteTra.Common.Fields.StringField DOP
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aDOP];
			}
		}

		public PriteTra.Common.Fields.StringField NHISTORY
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aNHISTORY];
			}
		}

		public PriteTra.Common.Fields.StringField TAL_NUM
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aTAL_NUM];
			}
		}

		/// <summary>
		/// TAL_D and TAL_P are DateTimeField entries, like the inherited DATE_IN and DATE_OUT.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TAL_D
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField) Fields[aTAL_D];
			}
		}

		public PriteTra.Common.Fields.DateTimeField TAL_P
		{ 
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField) Fields[aTAL_P];
			}
		}

		public PriteTra.Common.Fields.StringField DS0
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aDS0];
			}
		}

		public PriteTra.Common.Fields.StringField DS3
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aDS3];
			}
		}

		public PriteTra.Common.Fields.IntField DS_ONK
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aDS_ONK];
			}
		}

		public PriteTra.Common.Fields.IntField DNEV
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aDNEV];
			}
		}

		/// <summary>
		/// Choice field; its integer codes are listed in _P_PER.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField P_PER
		{ 
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField) Fields[chP_PER];
			}
		}

		/// <summary>
		/// Hides the base GetInstance so results are typed SCHET_USL_116; goes to the apartment if
		/// given, else to BaseObject, by the name "AKUZ.SCHET_USL_116".
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_116 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_116) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL_116) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, passing primaryKey instead of isNew.
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_116 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_116) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL_116) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
