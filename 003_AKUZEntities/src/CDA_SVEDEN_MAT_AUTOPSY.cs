/*
 * Maps one AKUZ.CDA_SVEDEN_MAT_AUTOPSY record onto an AKUZDataObject whose values sit in the
 * inherited Fields collection under the constants declared here. The Guid key and the Int32
 * attribute are returned as their field objects. The two reference links and the parent link get
 * or set the Value of their field as an entity. The static GetInstance overloads obtain instances
 * through BaseObject or a given Apartment, and the KernelGetObject overrides build objects of this
 * class.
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
	/// Encapsulates CDA_SVEDEN_MAT_AUTOPSY database table
	/// </summary>
	[Serializable]
	public class CDA_SVEDEN_MAT_AUTOPSY : AKUZDataObject
	{
		#region Entity Initializes
		/// <summary>
		/// A plain new call passes _Entity, so the base receives AKUZ.CDA_SVEDEN_MAT_AUTOPSY as its
		/// name.
		/// </summary>
		public CDA_SVEDEN_MAT_AUTOPSY () :
			this ( _Entity )
		{}

		protected CDA_SVEDEN_MAT_AUTOPSY ( string DataName ) :
			base( DataName )
		{ }

		protected CDA_SVEDEN_MAT_AUTOPSY ( IObjectDescription od, Apartment apartment, Object pkValue ) :
			base( od, apartment, pkValue )
		{ }

		/// <summary>
		/// Has the constructor signature .NET serialization looks for on ISerializable types, and
		/// forwards both arguments.
		/// </summary>
		protected CDA_SVEDEN_MAT_AUTOPSY ( SerializationInfo info, StreamingContext context ) : 
			base (info, context)
		{}
		#endregion

		#region KernelGetObject - overrides
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue )
		{
			// Returns a new object of this class from the given description, apartment and key.
			return new CDA_SVEDEN_MAT_AUTOPSY( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName, not _Entity, so a name given to the protected
			// string constructor is kept.
			return new CDA_SVEDEN_MAT_AUTOPSY( DataName );
		}
		#endregion

		#region Collection properties
		// ChildLists Collection property yet TYPE SAFE
		#endregion

		#region Attributes properties
		public const string aCdaSvedenMatAutopsyID = "CdaSvedenMatAutopsyID";
		public const string aKolichObjekt = "KolichObjekt";
		#endregion

		#region Attributes Property by System.Guid type
		public PriteTra.Common.Fields.GuidField CdaSvedenMatAutopsyID 
		{
			// Returns the GuidField object, not the Guid; a stored field of another type makes the
			// cast throw InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaSvedenMatAutopsyID]; }
		}
		#endregion

		#region Attributes Property by System.Int32 type
		public PriteTra.Common.Fields.IntField KolichObjekt 
		{
			// Exposes the Int32 attribute as an IntField, so reads and writes go through that
			// field object.
			get { return (PriteTra.Common.Fields.IntField) Fields[aKolichObjekt]; }
		}
		#endregion

		#region Link properties
		/// <summary>
		/// Unlike the other link names, this one does not repeat its type name, so the key must
		/// come from pTipMater and cannot be derived from the type.
		/// </summary>
		public const string pTipMater = "TipMater";
		public EHR.Entities.EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo TipMater 
		{
			get { return (EHR.Entities.EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo) Fields[pTipMater].Value; }
			set { Fields[pTipMater].Value = value; }
		}
		public const string pLokalPatolProcess = "LokalPatolProcess";
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 LokalPatolProcess 
		{
			// The getter casts the field's Value to the linked type and the setter assigns that
			// Value, so both use the entry named by pLokalPatolProcess.
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1) Fields[pLokalPatolProcess].Value; }
			set { Fields[pLokalPatolProcess].Value = value; }
		}
		#endregion

		#region MasterLink properties
		public const string pCdaVzyatiMatAutopsy = "CdaVzyatiMatAutopsy";
		public CDA_VZYATI_MAT_AUTOPSY CdaVzyatiMatAutopsy 
		{
			// Link to the parent record, which the JSON block marks with IsLinkedFilter 1.
			get { return (CDA_VZYATI_MAT_AUTOPSY) Fields[pCdaVzyatiMatAutopsy].Value; }
			set { Fields[pCdaVzyatiMatAutopsy].Value = value; }
		}
		#endregion

		#region Различные GetInstance
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О МАТЕРИАЛАХ (ФЛАКОНАХ), ДОСТАВЛЕННЫХ ДЛЯ ИССЛЕДОВАНИЯ
		/// </summary>
		/// <param name="isNew">Вновь создаваемый объект?</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SVEDEN_MAT_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With defaults, isNew is true and apartment is null, so the call becomes
			// BaseObject.GetInstance(_Entity, true).
			if (apartment == null)
				return (CDA_SVEDEN_MAT_AUTOPSY) BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SVEDEN_MAT_AUTOPSY) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение объекта СДА_СВЕДЕНИЯ О МАТЕРИАЛАХ (ФЛАКОНАХ), ДОСТАВЛЕННЫХ ДЛЯ ИССЛЕДОВАНИЯ
		/// </summary>
		/// <param name="primaryKey">Премичный ключ</param>
		/// <param name="apartment">Apartment, в котором нужно создать объект</param>
		/// <returns></returns>
		public new static CDA_SVEDEN_MAT_AUTOPSY GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the overload above; any other key, including a boxed bool,
			// binds here.
			if (apartment == null)
				return (CDA_SVEDEN_MAT_AUTOPSY) BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SVEDEN_MAT_AUTOPSY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Описние сущности
		public const string ObjectDescription = "Сведения о материалах (флаконах), доставленных для исследования";
		public const string _Entity = "AKUZ.CDA_SVEDEN_MAT_AUTOPSY";
		#endregion

		#region Основные данные . Json representation
		/*
{
	"PrimaryKey": [
		"CdaSvedenMatAutopsyID"
	],
	"Attributes": {
		"CdaSvedenMatAutopsyID": {
			"IsGuid": true
		},
		"KolichObjekt": {
			"DotNetType": "Int32"
		}
	},
	"Links": {
		"TipMater": {
			"ReferencedDataName": "EHR.EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo",
			"ReferenceName": "EHR.Entities.EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo"
		},
		"LokalPatolProcess": {
			"ReferencedDataName": "EHR.EHR_RUS_DGU0H3GBK1",
			"ReferenceName": "EHR.Entities.EHR_RUS_DGU0H3GBK1"
		} 
	},
	"MasterLinks": {
		"CdaVzyatiMatAutopsy": {
			"ReferencedDataName": "AKUZ.CDA_VZYATI_MAT_AUTOPSY",
			"ReferenceName": "AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY",
			"IsLinkedFilter": 1
		} 
	}
}
		 */
		#endregion

		#region Expression class
		public static readonly StepString siaCdaSvedenMatAutopsyID = new StepString(aCdaSvedenMatAutopsyID);
		/// <summary>
		/// Built from its name constant, so the step text matches the key KolichObjekt reads.
		/// </summary>
		public static readonly StepString siaKolichObjekt = new StepString(aKolichObjekt);

		/// <summary>
		/// Link steps use the p constants, the same keys the link properties read and write.
		/// </summary>
		public static readonly StepString sipTipMater = new StepString(pTipMater);
		public static readonly StepString sipLokalPatolProcess = new StepString(pLokalPatolProcess);

		public static readonly StepString sipCdaVzyatiMatAutopsy = new StepString(pCdaVzyatiMatAutopsy);
		#endregion
	}
}
