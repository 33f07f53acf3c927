/*
 * Ties the entity named by _Entity to a typed class with a GUID key field, an ExecDateTime
 * date-time field and two references, one to CdaOnkoProcResinstr and one to EhrRus5p7qt9v2nb.
 * Every value lives in the base Fields collection under the string constants below, and the
 * properties only cast and forward. Instances come from the static GetInstance overloads, which
 * use a given Apartment and otherwise fall back to BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование медицинской услуги
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESINSTR_SERVICE_LINK : AKUZDataObject
	{
		/// <summary>
		/// These are the exact Fields keys the accessors use; the a-prefixed ones back field-typed
		/// properties and the p-prefixed ones back references.
		/// </summary>
		public const string aCdaOnkoResinstrServiceLinkID = "CdaOnkoResinstrServiceLinkID";
		/// <summary>
		/// Named ExecDateTime, like the date field of CDA_ONKO_RESCONS_SERVICE_LINK, so both
		/// classes look up a field with the same key.
		/// </summary>
		public const string aExecDateTime = "ExecDateTime";
		public const string pCdaOnkoProcResinstr = "CdaOnkoProcResinstr";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		public const string ObjectDescription = "Кодирование медицинской услуги";
		/// <summary>
		/// Passed to the public constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESINSTR_SERVICE_LINK";

		public CDA_ONKO_RESINSTR_SERVICE_LINK() : base(_Entity) { }
		protected CDA_ONKO_RESINSTR_SERVICE_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESINSTR_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESINSTR_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new CDA_ONKO_RESINSTR_SERVICE_LINK, either bound to a description, apartment
		/// and key or sharing this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESINSTR_SERVICE_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESINSTR_SERVICE_LINK(this.DataName);
		}


		//[У/К][Первичный ключ][][]
		//[первичный ключ]
		public GuidField CdaOnkoResinstrServiceLinkID { get { return (GuidField)this.Fields[aCdaOnkoResinstrServiceLinkID]; } }
		/// <summary>
		/// A static path step converted from the key field's name constant.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoResinstrServiceLinkID = aCdaOnkoResinstrServiceLinkID;

		//[Атрибут][Дата и время][][]
		//[Дата оказания медицинской услуги]
		public DateTimeField ExecDateTime { get { return (DateTimeField)this.Fields[aExecDateTime]; } }
		/// <summary>
		/// The date is reached through the DateTimeField object returned by ExecDateTime, not as a
		/// DateTime value on this class.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaExecDateTime = aExecDateTime;

		//[Чужой ключ][Ссылка][][]
		//[Результат инструментального исследования]
		public CDA_ONKO_PROC_RESINSTR CdaOnkoProcResinstr
		{
			// Casts the stored Value: null stays null, and any other class throws
			// InvalidCastException.
			get { return (CDA_ONKO_PROC_RESINSTR)this.Fields[pCdaOnkoProcResinstr].Value; }
			// Writes the given object, including null, directly into the field's Value.
			set { this.Fields[pCdaOnkoProcResinstr].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcResinstr = pCdaOnkoProcResinstr;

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
		/// Creates a new instance when called without arguments, because isNew defaults to true and
		/// the apartment is null.
		/// </summary>
		public static CDA_ONKO_RESINSTR_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESINSTR_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESINSTR_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the apartment or BaseObject; a bool argument resolves to
		/// the overload above.
		/// </summary>
		public static CDA_ONKO_RESINSTR_SERVICE_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESINSTR_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESINSTR_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
