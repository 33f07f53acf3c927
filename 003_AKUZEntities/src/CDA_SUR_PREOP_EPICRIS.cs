/*
 * Maps one AKUZ.CDA_SUR_PREOP_EPICRIS record onto an AKUZDataObject whose values sit in the
 * inherited Fields collection under the constants declared here. The Guid key, a DateTime and
 * three String attributes are exposed as their field objects. One reference link and one parent
 * link get or set their field's Value as an entity. The static GetInstance overloads obtain
 * instances through BaseObject or a given Apartment, the KernelGetObject overrides build objects
 * of this class, and the StepString fields repeat each name for expressions.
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
	/// Encapsulates CDA_SUR_PREOP_EPICRIS database table
	/// </summary>
	[Serializable]
	public class CDA_SUR_PREOP_EPICRIS : AKUZDataObject
	{
		#region Entity Initializes
		/// <summary>
		/// A plain new call passes _Entity, so the base receives AKUZ.CDA_SUR_PREOP_EPICRIS as its
		/// name.
		/// </summary>
		public CDA_SUR_PREOP_EPICRIS () :
			this ( _Entity )
		{}

		protected CDA_SUR_PREOP_EPICRIS ( string DataName ) :
			base( DataName )
		{ }

		protected CDA_SUR_PREOP_EPICRIS ( IObjectDescription od, Apartment apartment, Object pkValue ) :
			base( od, apartment, pkValue )
		{ }

		/// <summary>
		/// Has the constructor signature .NET serialization uses for ISerializable types, and
		/// forwards both arguments unchanged.
		/// </summary>
		protected CDA_SUR_PREOP_EPICRIS ( SerializationInfo info, StreamingContext context ) : 
			base (info, context)
		{}
		#endregion

		#region KernelGetObject - overrides
		/// <summary>
		/// Returns a new object of this class, so the description, apartment and key produce this
		/// type and not the base one.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue )
		{
			return new CDA_SUR_PREOP_EPICRIS( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, which can differ from _Entity when the protected string
			// constructor was given another name.
			return new CDA_SUR_PREOP_EPICRIS( DataName );
		}
		#endregion

		#region Collection properties
		// ChildLists Collection property yet TYPE SAFE
		#endregion

		#region Attributes properties
		public const string aCdaSurPreopEpicrisID = "CdaSurPreopEpicrisID";
		public const string aCreationDateTime = "CreationDateTime";
		public const string aRefMisDoc = "RefMisDoc";
		public const string aRefMisDocExt = "RefMisDocExt";
		public const string aDocumentRemark = "DocumentRemark";
		#endregion

		#region Attributes Property by System.Guid type
		public PriteTra.Common.Fields.GuidField CdaSurPreopEpicrisID 
		{
			// Returns the GuidField object itself; a stored field of another type makes the cast
			// throw InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaSurPreopEpicrisID]; }
		}
		#endregion

		#region Attributes Property by System.DateTime type
		public PriteTra.Common.Fields.DateTimeField CreationDateTime 
		{
			// Like the other attribute properties, this has no setter, so the value is changed
			// through the returned DateTimeField.
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aCreationDateTime]; }
		}
		#endregion

		#region Attributes Property by System.String type
		public PriteTra.Common.Fields.StringField RefMisDoc 
		{
			// The three string attributes follow the same pattern, each reading its own Fields
			// entry by its a constant.
			get { return (PriteTra.Common.Fields.StringField) Fields[aRefMisDoc]; }
		}
		public PriteTra.Common.Fields.StringField RefMisDocExt 
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aRefMisDocExt]; }
		}
		public PriteTra.Common.Fields.StringField DocumentRemark 
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aDocumentRemark]; }
		}
		#endregion

		#region Link properties
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 
		{
			// The getter casts the stored Value to the linked type and the setter assigns that
			// Value, so both use the entry named by pEhrRusSlm365.
			get { return (EHR.Entities.EHR_RUS_SLM365) Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}
		#endregion

		#region MasterLink properties
		public const string pCdaSectionSurPreorEpicris = "CdaSectionSurPreorEpicris";
		public CDA_SECTION_SUR_PREOR_EPICRIS CdaSectionSurPreorEpicris 
		{
			// Link to the parent section, which the JSON block marks with IsLinkedFilter 1.
			get { return (CDA_SECTION_SUR_PREOR_EPICRIS) Fields[pCdaSectionSurPreorEpicris].Value; }
			set { Fields[pCdaSectionSurPreorEpicris].Value = value; }
		}
		#endregion

		#region Различные GetInstance
		/// <summary>
		/// Получение объекта СДА_ПРОТОКОЛ ХИРУРГИЧЕСКОГО ВМЕШАТЕЛЬСТВА
		/// </summary>
		/// <param name="isNew">Вновь создаваемый объект?</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SUR_PREOP_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment, the default, sends the request to BaseObject.GetInstance;
			// otherwise the given apartment creates or finds the object.
			if (apartment == null)
				return (CDA_SUR_PREOP_EPICRIS) BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SUR_PREOP_EPICRIS) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение объекта СДА_ПРОТОКОЛ ХИРУРГИЧЕСКОГО ВМЕШАТЕЛЬСТВА
		/// </summary>
		/// <param name="primaryKey">Премичный ключ</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SUR_PREOP_EPICRIS GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance(true) binds to the bool overload above, and any key that is not a bool,
			// including (object)true, binds here.
			if (apartment == null)
				return (CDA_SUR_PREOP_EPICRIS) BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SUR_PREOP_EPICRIS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Описние сущности
		public const string ObjectDescription = "Протокол хирургического вмешательства";
		public const string _Entity = "AKUZ.CDA_SUR_PREOP_EPICRIS";
		#endregion

		#region Основные данные . Json representation
		/*
{
	"PrimaryKey": [
		"CdaSurPreopEpicrisID"
	],
	"Attributes": {
		"CdaSurPreopEpicrisID": {
			"IsGuid": true
		},
		"CreationDateTime": {
			"DotNetType": "DateTime"
		},
		"RefMisDoc": {
			"DotNetType": "String"
		},
		"RefMisDocExt": {
			"DotNetType": "String"
		},
		"DocumentRemark": {
			"DotNetType": "String"
		}
	},
	"Links": {
		"EhrRusSlm365": {
			"ReferencedDataName": "EHR.EHR_RUS_SLM365",
			"ReferenceName": "EHR.Entities.EHR_RUS_SLM365"
		} 
	},
	"MasterLinks": {
		"CdaSectionSurPreorEpicris": {
			"ReferencedDataName": "AKUZ.CDA_SECTION_SUR_PREOR_EPICRIS",
			"ReferenceName": "AKUZ.Entities.CDA_SECTION_SUR_PREOR_EPICRIS",
			"IsLinkedFilter": 1
		} 
	}
}
		 */
		#endregion

		#region Expression class
		public static readonly StepString siaCdaSurPreopEpicrisID = new StepString(aCdaSurPreopEpicrisID);
		/// <summary>
		/// Every StepString here is built from its name constant, so it carries the same key the
		/// property reads.
		/// </summary>
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString siaRefMisDoc = new StepString(aRefMisDoc);
		public static readonly StepString siaRefMisDocExt = new StepString(aRefMisDocExt);
		public static readonly StepString siaDocumentRemark = new StepString(aDocumentRemark);

		/// <summary>
		/// Link and parent link steps are built from the p constants, matching the keys their
		/// properties read and write.
		/// </summary>
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);

		public static readonly StepString sipCdaSectionSurPreorEpicris = new StepString(pCdaSectionSurPreorEpicris);
		#endregion
	}
}
