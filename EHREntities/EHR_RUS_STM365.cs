/*
 * Maps one stored record with a Guid identity and two string attributes onto typed fields over the
 * base Fields collection. The base builds instances through the KernelGetObject overrides, and the
 * static GetInstance methods return new or key-loaded objects from the shared store or a given
 * Apartment. Each attribute's name constant is shared by its property and its StepString.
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
	/// <summary>
	/// Serializable; the protected deserialization constructor only forwards to the base.
	/// </summary>
	[Serializable]
	public class EHR_RUS_STM365 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Identity key used by the EhrRusStm365ID property and siaEhrRusStm365ID.
		/// </summary>
		public const string aEhrRusStm365ID = "EhrRusStm365ID";
		/// <summary>
		/// Key of a string attribute; unlike IdEHR in similar classes it is read as a StringField.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "TumorProcessState - Получить поле: TumorProcessState";
		/// <summary>
		/// Entity name passed to the base and used by both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_STM365";
		#endregion

		#region Constructors
		public EHR_RUS_STM365() : base(_Entity)
		{
		}

		/// <summary>
		/// Receives the name from the parameterless KernelGetObject.
		/// </summary>
		protected EHR_RUS_STM365(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_STM365(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_STM365(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that forwards its three arguments to build this subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_STM365(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_STM365(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusStm365ID
		{
			get { return (GuidField)Fields[aEhrRusStm365ID]; }
		}

		/// <summary>
		/// Throws InvalidCastException if the stored field is not a StringField.
		/// </summary>
		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Null apartment: shared store; otherwise the apartment. isNew defaults to true.
		/// </summary>
		public static EHR_RUS_STM365 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_STM365)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_STM365)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool would bind to the isNew overload, not to this key lookup.
		/// </summary>
		public static EHR_RUS_STM365 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_STM365)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_STM365)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static handles built once from the constants.
		/// </summary>
		public static readonly StepString siaEhrRusStm365ID = new StepString(aEhrRusStm365ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
