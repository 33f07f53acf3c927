/*
 * Binds the entity named by _Entity to a typed class holding a GUID key field, an ExecDateTime
 * date-time field and two references, one to CdaOnkoProcRescons and one to EhrRus5p7qt9v2nb. All
 * values are kept in the base Fields collection and found by the string constants below. The
 * static GetInstance overloads create an instance or load one by key, sending the request to a
 * given Apartment or, without one, to BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка консультации врача специалиста с медицинской услугой
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESCONS_SERVICE_LINK : AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed names back field-typed properties and the p-prefixed names back reference
		/// properties; each is used verbatim as a Fields key.
		/// </summary>
		public const string aCdaOnkoResconsServiceLinkID = "CdaOnkoResconsServiceLinkID";
		public const string aExecDateTime = "ExecDateTime";
		public const string pCdaOnkoProcRescons = "CdaOnkoProcRescons";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		public const string ObjectDescription = "Связка консультации врача специалиста с медицинской услугой";
		/// <summary>
		/// Shared by the public constructor and both GetInstance overloads, and it names the entity
		/// this class stands for.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESCONS_SERVICE_LINK";

		public CDA_ONKO_RESCONS_SERVICE_LINK() : base(_Entity) { }
		protected CDA_ONKO_RESCONS_SERVICE_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESCONS_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESCONS_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new object of this exact class, which callers of the override receive instead
		/// of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESCONS_SERVICE_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESCONS_SERVICE_LINK(this.DataName);
		}


		/// <summary>
		/// Returns the GuidField object rather than a Guid; a mismatched field type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public GuidField CdaOnkoResconsServiceLinkID { get { return (GuidField)this.Fields[aCdaOnkoResconsServiceLinkID]; } }
		public static readonly PriteTra.Expression.StepString siaCdaOnkoResconsServiceLinkID = aCdaOnkoResconsServiceLinkID;

		//[Атрибут][Дата и время][][]
		//[Дата выполнения]
		public DateTimeField ExecDateTime { get { return (DateTimeField)this.Fields[aExecDateTime]; } }
		/// <summary>
		/// Like ExecDateTime above it, this exposes the field object, so callers read and set the
		/// date through that object and not through this class.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaExecDateTime = aExecDateTime;

		//[Чужой ключ][Ссылка][][]
		//[Консультация врача специалиста]
		public CDA_ONKO_PROC_RESCONS CdaOnkoProcRescons
		{
			// A null Value comes back as null; a value of another class throws
			// InvalidCastException.
			get { return (CDA_ONKO_PROC_RESCONS)this.Fields[pCdaOnkoProcRescons].Value; }
			// Stores the given object, including null, directly in the field's Value.
			set { this.Fields[pCdaOnkoProcRescons].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcRescons = pCdaOnkoProcRescons;

		//[Чужой ключ][Ссылка][][]
		//[Медицинская услуга]
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// Uses the same cast-and-store pattern, with the target type taken from the
			// EHR.Entities namespace.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = pEhrRus5p7qt9v2nb;


		#region GetInstance
		/// <summary>
		/// With no arguments, isNew is true and no apartment is given, so BaseObject is asked for a
		/// new instance.
		/// </summary>
		public static CDA_ONKO_RESCONS_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESCONS_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Uses the same apartment-or-BaseObject routing, but keyed by primary key; a bool argument
		/// picks the overload above instead.
		/// </summary>
		public static CDA_ONKO_RESCONS_SERVICE_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESCONS_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
