/*
 * Defines the CONSILIUM_TRTMPLAN_CHEMOTHERAPY data object, which has a Guid key and a single
 * reference to a CONSILIUM_TRTMPLAN_DATA object. The key property returns the GuidField itself,
 * and the reference property casts and assigns the field's Value. Constructors and KernelGetObject
 * overrides pass creation to AKUZDataObject. The GetInstance overloads obtain objects from
 * BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CONSILIUM_TRTMPLAN_CHEMOTHERAPY : AKUZDataObject
	{
		#region Attributes names
		public const string aConsiliumTrtmplanChemotherapyID = "ConsiliumTrtmplanChemotherapyID";
		public const string pConsiliumTrtmplanData = "ConsiliumTrtmplanData";
		#endregion

		#region Object description
		public const string ObjectDescription = "Наименование родительского объекта \"Основание назначения медикаментозной противоопухолевой терапии\"";
		public const string _Entity = "AKUZ.CONSILIUM_TRTMPLAN_CHEMOTHERAPY";
		#endregion

		#region Constructors
		public CONSILIUM_TRTMPLAN_CHEMOTHERAPY() : base(_Entity)
		{
		}

		protected CONSILIUM_TRTMPLAN_CHEMOTHERAPY(string DataName) : base(DataName)
		{
		}

		protected CONSILIUM_TRTMPLAN_CHEMOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSILIUM_TRTMPLAN_CHEMOTHERAPY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSILIUM_TRTMPLAN_CHEMOTHERAPY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONSILIUM_TRTMPLAN_CHEMOTHERAPY(DataName);
		}
		#endregion

		#region Fields
		public GuidField ConsiliumTrtmplanChemotherapyID
		{
			// Returns the field object rather than its Guid, and the property has no setter.
			get { return (GuidField)Fields[aConsiliumTrtmplanChemotherapyID]; }
		}

		public CONSILIUM_TRTMPLAN_DATA ConsiliumTrtmplanData
		{
			// A null Value comes back as null. A Value of another type makes the cast throw
			// InvalidCastException.
			get { return (CONSILIUM_TRTMPLAN_DATA)Fields[pConsiliumTrtmplanData].Value; }
			set { Fields[pConsiliumTrtmplanData].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONSILIUM_TRTMPLAN_CHEMOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)BaseObject.GetInstance(_Entity, isNew) : (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSILIUM_TRTMPLAN_CHEMOTHERAPY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The apartment, when given, replaces BaseObject as the source of the lookup. Either
			// way, the result is cast to this class.
			return apartment == null ? (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)BaseObject.GetInstance(_Entity, primaryKey) : (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaConsiliumTrtmplanChemotherapyID = new StepString(aConsiliumTrtmplanChemotherapyID);
		public static readonly StepString sipConsiliumTrtmplanData = new StepString(pConsiliumTrtmplanData);
		#endregion
	}
}
