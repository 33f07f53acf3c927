using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Отчет по сущности: a report over the objects of an entity (EntityID) that meet a filter kept as the XML of a
	/// lexem (FilterValue, LexemProcessor.ParseXml).
	/// </summary>
	[Serializable]
	public class Report : BaseReport
	{
		#region Constants

		public const string pEntityID = "EntityID";
		public const string aFilterValue = "FilterValue";
		public new const string ObjectDescription = "Отчет по сущности";
		public new const string _Entity = "VCLib.Report";

		/// <summary>
		/// The entity name (as _Entity).
		/// </summary>
		public const string EntityName = _Entity;

		public static readonly StepString sipEntityID = new StepString(pEntityID);
		public static readonly StepString siaFilterValue = new StepString(aFilterValue);

		#endregion

		#region Constructors

		public Report()
			: base(_Entity)
		{
		}

		protected Report(string DataName)
			: base(DataName)
		{
		}

		protected Report(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected Report(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new Report(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new Report(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The entity the report is made over.
		/// </summary>
		public ENTITIES EntityID
		{
			get { return (ENTITIES)Fields[pEntityID].Value; }
			set { Fields[pEntityID].Value = value; }
		}

		/// <summary>
		/// The filter of the report: the XML of a lexem.
		/// </summary>
		public StringField FilterValue
		{
			get { return (StringField)Fields[aFilterValue]; }
		}

		#endregion

		#region Get instance

		public static new Report GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (Report)BaseObject.GetInstance(_Entity, isNew);
			else
				return (Report)apartment.GetInstance(_Entity, isNew);
		}

		public static new Report GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (Report)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (Report)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
