/*
 * Defines an EHRDataObject entity, registered as _Entity, whose only typed accessor is its GUID
 * identifier field. Instances are created or fetched through the GetInstance overloads, which use
 * an Apartment when one is passed and BaseObject otherwise. The KernelGetObject overrides make the
 * base factory return this concrete class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_F2I27GU72F : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// This is the entity's sole attribute key. It indexes Fields and seeds the StepString at
		/// the end of the class.
		/// </summary>
		public const string aEhrRusF2i27gu72fID = "EhrRusF2i27gu72fID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Обеспечены индивидуальной программой реабилитации/абилитации";
		public const string _Entity = "EHR.EHR_RUS_F2I27GU72F";
		#endregion

		#region Constructors
		public EHR_RUS_F2I27GU72F() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps the DataName of the object being copied from; the parameterless KernelGetObject
		/// uses it to create a new instance under the same name.
		/// </summary>
		protected EHR_RUS_F2I27GU72F(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_F2I27GU72F(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_F2I27GU72F(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_F2I27GU72F(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_F2I27GU72F(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusF2i27gu72fID
		{
			get { return (GuidField)Fields[aEhrRusF2i27gu72fID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_F2I27GU72F GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true and is passed through unchanged to whichever GetInstance the
			// apartment test selects.
			return apartment == null ? (EHR_RUS_F2I27GU72F)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_F2I27GU72F)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_F2I27GU72F GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_F2I27GU72F)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_F2I27GU72F)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusF2i27gu72fID = new StepString(aEhrRusF2i27gu72fID);
		#endregion
	}
}
