/*
 * Typed wrapper for the AKUZ.CDA_FETAL_INFO_KAS_RENMEZO entity, holding a GUID key, a string
 * description, a boolean flag and one pointer. All of these live in the inherited Fields
 * collection under the constant keys declared first. The static GetInstance overloads create or
 * load objects through an Apartment or BaseObject and cast them to this type. The KernelGetObject
 * overrides return new instances of the same class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_FETAL_INFO_KAS_RENMEZO : AKUZDataObject
	{
		#region Статические объекты

		/// <summary>
		/// These key names use NorviNex while the class and entity names use KAS_RENMEZO. The
		/// properties find their fields by these exact strings, so they must stay as written.
		/// </summary>
		public const string aCdaFetalInfoNorviNexID = "CdaFetalInfoNorviNexID";
		public const string aConditionDesc = "ConditionDesc";
		public const string aIsAlive = "IsAlive";
		public const string pCdaSectionLabodeliNorviNex = "CdaSectionLabodeliNorviNex";
        		
		public const string ObjectDescription = "Информация о плоде";		
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_FETAL_INFO_KAS_RENMEZO";

		public static readonly StepString siaCdaFetalInfoNorviNexID = new StepString(aCdaFetalInfoNorviNexID);
		public static readonly StepString siaConditionDesc = new StepString(aConditionDesc);
		public static readonly StepString siaIsAlive = new StepString(aIsAlive);
		public static readonly StepString sipCdaSectionLabodeliNorviNex = new StepString(pCdaSectionLabodeliNorviNex);

		#endregion

		/// <summary>
		/// АКУЗ - ИнформацияПлод
		/// </summary>
		public CDA_FETAL_INFO_KAS_RENMEZO() : base(_Entity) { }
		
		protected CDA_FETAL_INFO_KAS_RENMEZO(string DataName) : base(DataName) { }

		protected CDA_FETAL_INFO_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_FETAL_INFO_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_FETAL_INFO_KAS_RENMEZO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes only DataName; this call hands neither the key nor any field values to the
			// new instance.
			return new CDA_FETAL_INFO_KAS_RENMEZO(this.DataName);
		}

		#region Статические методы

		public static CDA_FETAL_INFO_KAS_RENMEZO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment, BaseObject.GetInstance handles creation. The cast throws if the
			// result has another type.
			return (CDA_FETAL_INFO_KAS_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_FETAL_INFO_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_FETAL_INFO_KAS_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		
		#region Аттрибуты CDA_FETAL_INFO_KAS_RENMEZO

		/// <summary>
		/// CdaFetalInfoNorviNexID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaFetalInfoNorviNexID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaFetalInfoNorviNexID]; }
		}
		
		/// <summary>
		/// ConditionDesc
		/// </summary>
		public PriteTra.Common.Fields.StringField ConditionDesc
		{
			// Returned as the field object, so callers test IsNull and set Value on it directly;
			// there is no setter here.
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aConditionDesc]; }
		}
		
		/// <summary>
		/// IsAlive
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsAlive
		{
			// This class gives the flag no default, unlike the flags in CDA_FETUS_DATA_RENMEZO. A
			// new object keeps whatever the base sets.
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aIsAlive]; }
		}

		#endregion

		#region Указатели CDA_FETAL_INFO_KAS_RENMEZO

		/// <summary>
		/// Секция "Лабораторные данные по беременности"
		/// </summary>
		public CDA_SECTION_LABODELI_KAS_RENMEZO CdaSectionLabodeliNorviNex
		{
			// Holds a section object in the field's Value; an unset pointer reads back as null.
			get { return (CDA_SECTION_LABODELI_KAS_RENMEZO)this.Fields[pCdaSectionLabodeliNorviNex].Value; }
			set { this.Fields[pCdaSectionLabodeliNorviNex].Value = value; }
		}

		#endregion
	}
}
