/*
 * Maps one AKUZ.CDA_SVEDEN_REZU_TICKET record onto an AKUZDataObject whose values sit in the
 * inherited Fields collection under the constants declared here. The Guid key, two String
 * attributes and four DateTime attributes are exposed as their field objects. One reference link
 * and one parent link get or set their field's Value as an entity. Instances come from the static
 * GetInstance overloads, through BaseObject or a given Apartment. The KernelGetObject overrides
 * build objects of this class, and the StepString fields repeat each name for expressions.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Entities
{

	/// <summary>
	/// Encapsulates CDA_SVEDEN_REZU_TICKET database table
	/// </summary>
	[Serializable]
	public class CDA_SVEDEN_REZU_TICKET : AKUZDataObject
	{
		#region Entity Initializes
		/// <summary>
		/// A plain new call passes _Entity, so the base receives AKUZ.CDA_SVEDEN_REZU_TICKET as its
		/// name.
		/// </summary>
		public CDA_SVEDEN_REZU_TICKET () :
			this ( _Entity )
		{}

		protected CDA_SVEDEN_REZU_TICKET ( string DataName ) :
			base( DataName )
		{ }

		protected CDA_SVEDEN_REZU_TICKET ( IObjectDescription od, Apartment apartment, Object pkValue ) :
			base( od, apartment, pkValue )
		{ }

		/// <summary>
		/// Has the constructor signature .NET serialization looks for on ISerializable types, and
		/// passes both arguments to the base.
		/// </summary>
		protected CDA_SVEDEN_REZU_TICKET ( SerializationInfo info, StreamingContext context ) : 
			base (info, context)
		{}
		#endregion

		#region KernelGetObject - overrides
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue )
		{
			// Builds an object of this class from a description, an apartment and a key value.
			return new CDA_SVEDEN_REZU_TICKET( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName rather than _Entity, so a name set through the protected
			// string constructor is passed on.
			return new CDA_SVEDEN_REZU_TICKET( DataName );
		}
		#endregion

		#region Collection properties
		// ChildLists Collection property yet TYPE SAFE
		#endregion

		#region Attributes properties
		public const string aCdaSvedenRezuTicketID = "CdaSvedenRezuTicketID";
		/// <summary>
		/// Attribute names are listed here in JSON order, while the properties below are grouped by
		/// field type, so the two orders differ.
		/// </summary>
		public const string aPrimechanie = "Primechanie";
		public const string aDataProvedOperVmeshat = "DataProvedOperVmeshat";
		public const string aVremyaProvedOperVmeshat = "VremyaProvedOperVmeshat";
		public const string aDataOkonchOperVmeshat = "DataOkonchOperVmeshat";
		public const string aVremyaOkonchOperVmeshat = "VremyaOkonchOperVmeshat";
		public const string aRezuljtOperVmeshat = "RezuljtOperVmeshat";
		#endregion

		#region Attributes Property by System.Guid type
		public PriteTra.Common.Fields.GuidField CdaSvedenRezuTicketID 
		{
			// Returns the GuidField object itself; a stored field of another type makes the cast
			// throw InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaSvedenRezuTicketID]; }
		}
		#endregion

		#region Attributes Property by System.String type
		public PriteTra.Common.Fields.StringField Primechanie 
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aPrimechanie]; }
		}
		/// <summary>
		/// Declared next to Primechanie because both are StringField, though its constant comes
		/// last in the list above.
		/// </summary>
		public PriteTra.Common.Fields.StringField RezuljtOperVmeshat 
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aRezuljtOperVmeshat]; }
		}
		#endregion

		#region Attributes Property by System.DateTime type
		/// <summary>
		/// Four separate DateTimeField attributes, each read from its own Fields entry; nothing in
		/// this class combines the Data and Vremya pairs, so any combining falls to the caller.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DataProvedOperVmeshat 
		{
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aDataProvedOperVmeshat]; }
		}
		public PriteTra.Common.Fields.DateTimeField VremyaProvedOperVmeshat 
		{
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aVremyaProvedOperVmeshat]; }
		}
		public PriteTra.Common.Fields.DateTimeField DataOkonchOperVmeshat 
		{
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aDataOkonchOperVmeshat]; }
		}
		public PriteTra.Common.Fields.DateTimeField VremyaOkonchOperVmeshat 
		{
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aVremyaOkonchOperVmeshat]; }
		}
		#endregion

		#region Link properties
		public const string pKodOperVmeshat = "KodOperVmeshat";
		public EHR.Entities.EHR_RUS_5P7QT9V2NB KodOperVmeshat 
		{
			// The getter casts Value to EHR.Entities.EHR_RUS_5P7QT9V2NB, the same type as the
			// EhrRus5p7qt9v2nb link on CDA_SUR_OPERATION_V4, and the setter assigns that Value.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pKodOperVmeshat].Value; }
			set { Fields[pKodOperVmeshat].Value = value; }
		}
		#endregion

		#region MasterLink properties
		public const string pCdaSectionSurTicket = "CdaSectionSurTicket";
		public CDA_SECTION_SUR_TICKET CdaSectionSurTicket 
		{
			// Link to the parent section, which the JSON block marks with IsLinkedFilter 1.
			get { return (CDA_SECTION_SUR_TICKET) Fields[pCdaSectionSurTicket].Value; }
			set { Fields[pCdaSectionSurTicket].Value = value; }
		}
		#endregion

		#region Различные GetInstance
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О РЕЗУЛЬТАТАХ ПРОВЕДЕНИЯ ОПЕРАТИВНОГО ВМЕШАТЕЛЬСТВА
		/// </summary>
		/// <param name="isNew">Вновь создаваемый объект?</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SVEDEN_REZU_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment, the default, routes to BaseObject.GetInstance(_Entity, isNew);
			// otherwise the given apartment handles the request.
			if (apartment == null)
				return (CDA_SVEDEN_REZU_TICKET) BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SVEDEN_REZU_TICKET) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О РЕЗУЛЬТАТАХ ПРОВЕДЕНИЯ ОПЕРАТИВНОГО ВМЕШАТЕЛЬСТВА
		/// </summary>
		/// <param name="primaryKey">Премичный ключ</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SVEDEN_REZU_TICKET GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance(false) binds to the bool overload above, while (object)false or any
			// other key binds here and is treated as a primary key.
			if (apartment == null)
				return (CDA_SVEDEN_REZU_TICKET) BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SVEDEN_REZU_TICKET) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Описние сущности
		public const string ObjectDescription = "Сведения о результатах проведения оперативного вмешательства";
		public const string _Entity = "AKUZ.CDA_SVEDEN_REZU_TICKET";
		#endregion

		#region Основные данные . Json representation
		/*
{
	"PrimaryKey": [
		"CdaSvedenRezuTicketID"
	],
	"Attributes": {
		"CdaSvedenRezuTicketID": {
			"IsGuid": true
		},
		"Primechanie": {
			"DotNetType": "String"
		},
		"DataProvedOperVmeshat": {
			"DotNetType": "DateTime"
		},
		"VremyaProvedOperVmeshat": {
			"DotNetType": "DateTime"
		},
		"DataOkonchOperVmeshat": {
			"DotNetType": "DateTime"
		},
		"VremyaOkonchOperVmeshat": {
			"DotNetType": "DateTime"
		},
		"RezuljtOperVmeshat": {
			"DotNetType": "String"
		}
	},
	"Links": {
		"KodOperVmeshat": {
			"ReferencedDataName": "EHR.EHR_RUS_5P7QT9V2NB",
			"ReferenceName": "EHR.Entities.EHR_RUS_5P7QT9V2NB"
		} 
	},
	"MasterLinks": {
		"CdaSectionSurTicket": {
			"ReferencedDataName": "AKUZ.CDA_SECTION_SUR_TICKET",
			"ReferenceName": "AKUZ.Entities.CDA_SECTION_SUR_TICKET",
			"IsLinkedFilter": 1
		} 
	}
}
		 */
		#endregion

		#region Expression class
		public static readonly StepString siaCdaSvedenRezuTicketID = new StepString(aCdaSvedenRezuTicketID);
		/// <summary>
		/// Each step is built from its a constant, so step text and Fields key are the same string.
		/// </summary>
		public static readonly StepString siaPrimechanie = new StepString(aPrimechanie);
		public static readonly StepString siaDataProvedOperVmeshat = new StepString(aDataProvedOperVmeshat);
		public static readonly StepString siaVremyaProvedOperVmeshat = new StepString(aVremyaProvedOperVmeshat);
		public static readonly StepString siaDataOkonchOperVmeshat = new StepString(aDataOkonchOperVmeshat);
		public static readonly StepString siaVremyaOkonchOperVmeshat = new StepString(aVremyaOkonchOperVmeshat);
		public static readonly StepString siaRezuljtOperVmeshat = new StepString(aRezuljtOperVmeshat);

		/// <summary>
		/// Built from pKodOperVmeshat, the key the KodOperVmeshat property reads and writes.
		/// </summary>
		public static readonly StepString sipKodOperVmeshat = new StepString(pKodOperVmeshat);

		/// <summary>
		/// The parent link step uses pCdaSectionSurTicket, matching the key of the master link
		/// property.
		/// </summary>
		public static readonly StepString sipCdaSectionSurTicket = new StepString(pCdaSectionSurTicket);
		#endregion
	}
}
