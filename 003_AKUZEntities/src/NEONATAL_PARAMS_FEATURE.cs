/*
 * Defines the neonatal screening parameters entity, with two GUID fields read by name from the
 * inherited Fields collection. The KernelGetObject overrides let the base machinery create further
 * objects as this class, built either from a descriptor, apartment and key or from the current
 * DataName. Both static GetInstance overloads look the object up by the _Entity type name, through
 * the given apartment or through the inherited static lookup when none is given, and cast the
 * result.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;


using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Параметры неонатального скрининга
	/// </summary>
	[Serializable]
	public class NEONATAL_PARAMS_FEATURE : BASE_FEATURE_SETTINGS
	{
		#region Constants

		/// <summary>
		/// Field name shared by the ResearchId property and siaResearchId, so renaming it changes
		/// both lookups.
		/// </summary>
		public const string aResearchId = "ResearchId";

		public const string aExchangePointId = "ExchangePointId";

		public const string ObjectDescription = "Параметры неонатального скрининга";

		/// <summary>
		/// Имя типа записи системы объектов
		/// </summary>
		public const string _Entity = "AKUZ.NEONATAL_PARAMS_FEATURE";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор для формирования структуры данных объекта
		/// </summary>
		public NEONATAL_PARAMS_FEATURE() : base("AKUZ.NEONATAL_PARAMS_FEATURE")
		{}

		/// <summary>
		/// KernelGetObject() passes the current DataName here, so a copy keeps the data name of the
		/// object it came from.
		/// </summary>
		protected NEONATAL_PARAMS_FEATURE(string DataName) : base(DataName)
		{}

		protected NEONATAL_PARAMS_FEATURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected NEONATAL_PARAMS_FEATURE(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region Methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NEONATAL_PARAMS_FEATURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NEONATAL_PARAMS_FEATURE(DataName);
		}

		#endregion

		#region Properties

		public GuidField ResearchId
		{
			get
			{
				// The cast expects the field stored under this name to be a GuidField and throws
				// InvalidCastException otherwise.
				return (GuidField)Fields[aResearchId];
			}
		}

		public GuidField ExchangePointId
		{
			get
			{
				return (GuidField)Fields[aExchangePointId];
			}
		}
		#endregion
		
		#region Static	

		public static NEONATAL_PARAMS_FEATURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (NEONATAL_PARAMS_FEATURE)GetInstance(_Entity, isNew);
			}
			else
			{
				return (NEONATAL_PARAMS_FEATURE) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// A plain bool argument binds to the isNew overload instead, because bool matches it
		/// exactly.
		/// </summary>
		public static NEONATAL_PARAMS_FEATURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (NEONATAL_PARAMS_FEATURE)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (NEONATAL_PARAMS_FEATURE) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Built from the same name constant as the field, so it stays in step with it.
		/// </summary>
		public static readonly StepString siaResearchId = new StepString(aResearchId);

		public static readonly StepString siaExchangePointId = new StepString(aExchangePointId);

		#endregion
	}
}
