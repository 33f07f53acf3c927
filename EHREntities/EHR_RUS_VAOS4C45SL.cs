/*
 * Typed wrapper over the entity "EHR.EHR_RUS_VAOS4C45SL", whose only declared attribute is a Guid
 * identifier. The constructors forward to EHRDataObject. The KernelGetObject overrides reuse the
 * protected constructors to create objects of this class. The static GetInstance methods return
 * instances cast to this class, obtained from BaseObject when no Apartment is given and from that
 * Apartment otherwise.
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
	public class EHR_RUS_VAOS4C45SL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVaos4c45slID = "EhrRusVaos4c45slID";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption that mentions a field name; this class passes it to no constructor or
		/// factory.
		/// </summary>
		public const string ObjectDescription = "Тип взятого материала для диагностики/консультирования. Поле FR EhrRusVaos4c45sl";
		public const string _Entity = "EHR.EHR_RUS_VAOS4C45SL";
		#endregion

		#region Constructors
		public EHR_RUS_VAOS4C45SL() : base(_Entity)
		{
		}

		protected EHR_RUS_VAOS4C45SL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VAOS4C45SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Empty body: all serialized state is read back by the base constructor.
		/// </summary>
		protected EHR_RUS_VAOS4C45SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VAOS4C45SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VAOS4C45SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVaos4c45slID
		{
			// Returns the Guid field object found in Fields under the identifier's name constant.
			get { return (GuidField)Fields[aEhrRusVaos4c45slID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VAOS4C45SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so calling this with only an apartment also passes true.
			return apartment == null ? (EHR_RUS_VAOS4C45SL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VAOS4C45SL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VAOS4C45SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VAOS4C45SL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VAOS4C45SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVaos4c45slID = new StepString(aEhrRusVaos4c45slID);
		#endregion
	}
}
