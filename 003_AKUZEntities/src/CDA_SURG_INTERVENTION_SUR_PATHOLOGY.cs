/*
 * Maps one AKUZ.CDA_SURG_INTERVENTION_SUR_PATHOLOGY record onto an AKUZDataObject whose values
 * live in the inherited Fields collection, keyed by the string constants declared here. The Guid
 * key property returns its field object, while the two link properties get or set that field's
 * Value as the referenced entity type. The static GetInstance overloads obtain an instance through
 * BaseObject or through a given Apartment. The KernelGetObject overrides build objects of this
 * class. The StepString fields carry the same names for use in expressions.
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
	/// Encapsulates CDA_SURG_INTERVENTION_SUR_PATHOLOGY database table
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_SUR_PATHOLOGY : AKUZDataObject
	{
		#region Entity Initializes
		/// <summary>
		/// A plain new call passes _Entity to the string constructor, so the base receives the name
		/// AKUZ.CDA_SURG_INTERVENTION_SUR_PATHOLOGY.
		/// </summary>
		public CDA_SURG_INTERVENTION_SUR_PATHOLOGY () :
			this ( _Entity )
		{}

		protected CDA_SURG_INTERVENTION_SUR_PATHOLOGY ( string DataName ) :
			base( DataName )
		{ }

		protected CDA_SURG_INTERVENTION_SUR_PATHOLOGY ( IObjectDescription od, Apartment apartment, Object pkValue ) :
			base( od, apartment, pkValue )
		{ }

		/// <summary>
		/// Has the (SerializationInfo, StreamingContext) signature that .NET serialization looks
		/// for on ISerializable types, and passes both arguments to the base unchanged.
		/// </summary>
		protected CDA_SURG_INTERVENTION_SUR_PATHOLOGY ( SerializationInfo info, StreamingContext context ) : 
			base (info, context)
		{}
		#endregion

		#region KernelGetObject - overrides
		/// <summary>
		/// Builds an object of this class, not of the base type, from the same description,
		/// apartment and key that the protected constructor takes.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue )
		{
			return new CDA_SURG_INTERVENTION_SUR_PATHOLOGY( od, apartment, pkValue );
		}

		/// <summary>
		/// Passes on this instance's DataName, not _Entity, so an object made through the protected
		/// string constructor with another name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURG_INTERVENTION_SUR_PATHOLOGY( DataName );
		}
		#endregion

		#region Collection properties
		// ChildLists Collection property yet TYPE SAFE
		#endregion

		#region Attributes properties
		public const string aCdaSurgInterventionSurPathologyID = "CdaSurgInterventionSurPathologyID";
		#endregion

		#region Attributes Property by System.Guid type
		public PriteTra.Common.Fields.GuidField CdaSurgInterventionSurPathologyID 
		{
			// Returns the GuidField object itself, not its value; a stored field of another type
			// makes the cast throw InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaSurgInterventionSurPathologyID]; }
		}
		#endregion

		#region Link properties
		public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
		public EHR.Entities.EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7 
		{
			// The getter casts the field's Value to the linked type, and the setter writes that
			// same Value, so reads and writes share one Fields entry.
			get { return (EHR.Entities.EHR_RUS_S1MBEGI1T7) Fields[pEhrRusS1MBEGI1T7].Value; }
			set { Fields[pEhrRusS1MBEGI1T7].Value = value; }
		}
		#endregion

		#region MasterLink properties
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
		public CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur 
		{
			// Link to the parent section, which the JSON block below marks with IsLinkedFilter 1.
			get { return (CDA_SECTION_SURG_INTERVENTION_SUR) Fields[pCdaSectionSurgInterventionSur].Value; }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value; }
		}
		#endregion

		#region Различные GetInstance
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О ВЫЯВЛЕННОЙ ПАТОЛОГИИ
		/// </summary>
		/// <param name="isNew">Вновь создаваемый объект?</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SURG_INTERVENTION_SUR_PATHOLOGY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With defaults, GetInstance() has isNew true and apartment null, so it calls
			// BaseObject.GetInstance(_Entity, true); a non-null apartment gets the same request
			// instead.
			if (apartment == null)
				return (CDA_SURG_INTERVENTION_SUR_PATHOLOGY) BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SURG_INTERVENTION_SUR_PATHOLOGY) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О ВЫЯВЛЕННОЙ ПАТОЛОГИИ
		/// </summary>
		/// <param name="primaryKey">Премичный ключ</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SURG_INTERVENTION_SUR_PATHOLOGY GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The overload is picked by argument type: GetInstance(true) binds to the bool
			// overload above, while GetInstance((object)true) or any key that is not a bool binds
			// here.
			if (apartment == null)
				return (CDA_SURG_INTERVENTION_SUR_PATHOLOGY) BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SURG_INTERVENTION_SUR_PATHOLOGY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Описние сущности
		public const string ObjectDescription = "Сведения о выявленной патологии";
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_SUR_PATHOLOGY";
		#endregion

		#region Основные данные . Json representation
		/*
{
	"PrimaryKey": [
		"CdaSurgInterventionSurPathologyID"
	],
	"Attributes": {
		"CdaSurgInterventionSurPathologyID": {
			"IsGuid": true
		}
	},
	"Links": {
		"EhrRusS1MBEGI1T7": {
			"ReferencedDataName": "EHR.EHR_RUS_S1MBEGI1T7",
			"ReferenceName": "EHR.Entities.EHR_RUS_S1MBEGI1T7"
		} 
	},
	"MasterLinks": {
		"CdaSectionSurgInterventionSur": {
			"ReferencedDataName": "AKUZ.CDA_SECTION_SURG_INTERVENTION_SUR",
			"ReferenceName": "AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SUR",
			"IsLinkedFilter": 1
		} 
	}
}
		 */
		#endregion

		#region Expression class
		public static readonly StepString siaCdaSurgInterventionSurPathologyID = new StepString(aCdaSurgInterventionSurPathologyID);

		/// <summary>
		/// Each StepString is built from its matching name constant, so its text is the same key
		/// the properties use in Fields.
		/// </summary>
		public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString(pEhrRusS1MBEGI1T7);

		public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString(pCdaSectionSurgInterventionSur);
		#endregion
	}
}
