/*
 * Declares the serializable entity "EHR.EHR_RUS_IGO9V4B7OL" with only a Guid key attribute. One
 * constant supplies the key name to both the typed accessor and the StepString. The public
 * constructor and both GetInstance overloads use _Entity. The overloads look up through a supplied
 * Apartment and fall back to BaseObject when none is passed.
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
	public class EHR_RUS_IGO9V4B7OL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIgo9v4b7olID = "EhrRusIgo9v4b7olID";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable description; it reads "methods of determining progression (or relapse)".
		/// </summary>
		public const string ObjectDescription = "Способы определения прогрессирования (или рецидива)";
		public const string _Entity = "EHR.EHR_RUS_IGO9V4B7OL";
		#endregion

		#region Constructors
		public EHR_RUS_IGO9V4B7OL() : base(_Entity)
		{
		}

		protected EHR_RUS_IGO9V4B7OL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IGO9V4B7OL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards deserialization data unchanged; the base restores all state.
		/// </summary>
		protected EHR_RUS_IGO9V4B7OL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IGO9V4B7OL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IGO9V4B7OL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIgo9v4b7olID
		{
			// Returns the GuidField object stored under the key name. The cast throws if another
			// type is stored.
			get { return (GuidField)Fields[aEhrRusIgo9v4b7olID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IGO9V4B7OL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects BaseObject. The cast throws if the returned object is not
			// this type.
			return apartment == null ? (EHR_RUS_IGO9V4B7OL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IGO9V4B7OL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IGO9V4B7OL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IGO9V4B7OL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IGO9V4B7OL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once at type initialisation from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusIgo9v4b7olID = new StepString(aEhrRusIgo9v4b7olID);
		#endregion
	}
}
