/*
 * Maps one AKUZ.CDA_SUR_OPERATION_V4 record onto an AKUZDataObject whose values are held in the
 * inherited Fields collection under the string constants declared here. Attribute properties
 * return the Guid, DateTime and String field objects themselves. The three link properties and the
 * parent link get or set the Value of their field as an entity. Two ChildList properties expose
 * related device and implant records. The static GetInstance overloads obtain instances through
 * BaseObject or an Apartment, and the StepString fields repeat every name for expressions.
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
	/// Encapsulates CDA_SUR_OPERATION_V4 database table
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERATION_V4 : AKUZDataObject
	{
		#region Entity Initializes
		/// <summary>
		/// A plain new call passes _Entity, so the base receives the name
		/// AKUZ.CDA_SUR_OPERATION_V4.
		/// </summary>
		public CDA_SUR_OPERATION_V4 () :
			this ( _Entity )
		{}

		protected CDA_SUR_OPERATION_V4 ( string DataName ) :
			base( DataName )
		{ }

		protected CDA_SUR_OPERATION_V4 ( IObjectDescription od, Apartment apartment, Object pkValue ) :
			base( od, apartment, pkValue )
		{ }

		/// <summary>
		/// Has the constructor signature that .NET serialization looks for on ISerializable types,
		/// and forwards both arguments to the base.
		/// </summary>
		protected CDA_SUR_OPERATION_V4 ( SerializationInfo info, StreamingContext context ) : 
			base (info, context)
		{}
		#endregion

		#region KernelGetObject - overrides
		/// <summary>
		/// Builds an object of this class from a description, an apartment and a key value.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue )
		{
			return new CDA_SUR_OPERATION_V4( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this instance's DataName rather than _Entity, so a name given to the protected
			// string constructor carries over.
			return new CDA_SUR_OPERATION_V4( DataName );
		}
		#endregion

		#region Collection properties
		public const string cCdaOperationDeviceLinkV4s = "CdaOperationDeviceLinkV4s";
		public PriteTra.Common.Collections.ChildList CdaOperationDeviceLinkV4s 
		{
			// Returns the ChildList stored in Fields, with no setter; in the JSON block its rows
			// are AKUZ.CDA_OPERATION_DEVICE_LINK_V4 records matched through their
			// CdaSurOperationV4 property.
			get { return (PriteTra.Common.Collections.ChildList) Fields[cCdaOperationDeviceLinkV4s]; }
			
		}
		public const string cCdaOperationImplantLinkV4s = "CdaOperationImplantLinkV4s";
		public PriteTra.Common.Collections.ChildList CdaOperationImplantLinkV4s 
		{
			// Same pattern for AKUZ.CDA_OPERATION_IMPLANT_LINK_V4 rows, also matched through
			// CdaSurOperationV4.
			get { return (PriteTra.Common.Collections.ChildList) Fields[cCdaOperationImplantLinkV4s]; }
			
		}
		#endregion

		#region Attributes properties
		public const string aCdaSurOperationV4ID = "CdaSurOperationV4ID";
		public const string aOperationDate = "OperationDate";
		public const string aResearchDocumentLink = "ResearchDocumentLink";
		#endregion

		#region Attributes Property by System.Guid type
		public PriteTra.Common.Fields.GuidField CdaSurOperationV4ID 
		{
			// Returns the GuidField object, not the Guid; a stored field of another type makes the
			// cast throw InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaSurOperationV4ID]; }
		}
		#endregion

		#region Attributes Property by System.DateTime type
		public PriteTra.Common.Fields.DateTimeField OperationDate 
		{
			// The caller reads and writes the date through the returned DateTimeField, since this
			// property has no setter.
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aOperationDate]; }
		}
		#endregion

		#region Attributes Property by System.String type
		public PriteTra.Common.Fields.StringField ResearchDocumentLink 
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aResearchDocumentLink]; }
		}
		#endregion

		#region Link properties
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb 
		{
			// Link getters cast the field's Value to the entity type and setters write that Value,
			// so both use the one Fields entry named by the constant above.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		public const string pPost = "Post";
		public POST Post 
		{
			// The JSON block maps this link to the data name PROSTATE.POST, while the property
			// type is AKUZ.Entities.POST.
			get { return (POST) Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm 
		{
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM) Fields[pEhrRusEc7l1a1icm].Value; }
			set { Fields[pEhrRusEc7l1a1icm].Value = value; }
		}
		#endregion

		#region MasterLink properties
		public const string pCdaSectionSurV4 = "CdaSectionSurV4";
		public CDA_SECTION_SUR_V4 CdaSectionSurV4 
		{
			// Link to the parent section, marked with IsLinkedFilter 1 in the JSON block.
			get { return (CDA_SECTION_SUR_V4) Fields[pCdaSectionSurV4].Value; }
			set { Fields[pCdaSectionSurV4].Value = value; }
		}
		#endregion

		#region Различные GetInstance
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ ОБ ОПЕРАЦИИ
		/// </summary>
		/// <param name="isNew">Вновь создаваемый объект?</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SUR_OPERATION_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no arguments, isNew is true and apartment is null, so the call becomes
			// BaseObject.GetInstance(_Entity, true).
			if (apartment == null)
				return (CDA_SUR_OPERATION_V4) BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SUR_OPERATION_V4) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ ОБ ОПЕРАЦИИ
		/// </summary>
		/// <param name="primaryKey">Премичный ключ</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SUR_OPERATION_V4 GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the overload above; any other key, including a boxed bool,
			// binds here and goes to BaseObject or to the given apartment.
			if (apartment == null)
				return (CDA_SUR_OPERATION_V4) BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SUR_OPERATION_V4) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Описние сущности
		public const string ObjectDescription = "Сведения об операции";
		public const string _Entity = "AKUZ.CDA_SUR_OPERATION_V4";
		#endregion

		#region Основные данные . Json representation
		/*
{
	"PrimaryKey": [
		"CdaSurOperationV4ID"
	],
	"Attributes": {
		"CdaSurOperationV4ID": {
			"IsGuid": true
		},
		"OperationDate": {
			"DotNetType": "DateTime"
		},
		"ResearchDocumentLink": {
			"DotNetType": "String"
		}
	},
	"ChildLists": {
		"CdaOperationDeviceLinkV4s": {
			"ReferencedDataName": "AKUZ.CDA_OPERATION_DEVICE_LINK_V4",
			"ReferencedPropertyName": "CdaSurOperationV4"
		},
		"CdaOperationImplantLinkV4s": {
			"ReferencedDataName": "AKUZ.CDA_OPERATION_IMPLANT_LINK_V4",
			"ReferencedPropertyName": "CdaSurOperationV4"
		}
	},
	"Links": {
		"EhrRus5p7qt9v2nb": {
			"ReferencedDataName": "EHR.EHR_RUS_5P7QT9V2NB",
			"ReferenceName": "EHR.Entities.EHR_RUS_5P7QT9V2NB"
		},
		"Post": {
			"ReferencedDataName": "PROSTATE.POST",
			"ReferenceName": "AKUZ.Entities.POST"
		},
		"EhrRusEc7l1a1icm": {
			"ReferencedDataName": "EHR.EHR_RUS_EC7L1A1ICM",
			"ReferenceName": "EHR.Entities.EHR_RUS_EC7L1A1ICM"
		} 
	},
	"MasterLinks": {
		"CdaSectionSurV4": {
			"ReferencedDataName": "AKUZ.CDA_SECTION_SUR_V4",
			"ReferenceName": "AKUZ.Entities.CDA_SECTION_SUR_V4",
			"IsLinkedFilter": 1
		} 
	}
}
		 */
		#endregion

		#region Expression class
		public static readonly StepString siaCdaSurOperationV4ID = new StepString(aCdaSurOperationV4ID);
		/// <summary>
		/// Attribute steps use the a constants, link steps the p constants, and child list steps
		/// the c constants, so each matches a Fields key.
		/// </summary>
		public static readonly StepString siaOperationDate = new StepString(aOperationDate);
		public static readonly StepString siaResearchDocumentLink = new StepString(aResearchDocumentLink);

		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);

		/// <summary>
		/// Child list names get their own steps, so expressions can name the device and implant
		/// lists the same way the ChildList properties do.
		/// </summary>
		public static readonly StepString sicCdaOperationDeviceLinkV4s = new StepString(cCdaOperationDeviceLinkV4s);
		public static readonly StepString sicCdaOperationImplantLinkV4s = new StepString(cCdaOperationImplantLinkV4s);

		public static readonly StepString sipCdaSectionSurV4 = new StepString(pCdaSectionSurV4);
		#endregion
	}
}
