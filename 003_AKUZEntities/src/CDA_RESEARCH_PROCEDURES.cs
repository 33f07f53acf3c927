/*
 * Defines a data object holding a guid identifier, links to CDA_INF_PRENATAL_CHECKUPS and
 * CDA_INF_POSTNATAL_CHECKUPS objects, and two child tables, each read from the inherited Fields
 * map by its string key. Objects are obtained through the GetInstance overloads, via the given
 * Apartment or via BaseObject when none is given. In a validation context the required attributes
 * of both child entities are added under their table paths, and InternalValidate checks each table
 * only when it has rows.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_RESEARCH_PROCEDURES : AKUZDataObject
	{
		/// <summary>
		/// Keys read by the typed properties below; their text must equal the matching StepString
		/// values declared after them.
		/// </summary>
		public const string aCdaResearchProceduresID = "CdaResearchProceduresID";
		public const string pCdaInfPrenatalCheckups = "CdaInfPrenatalCheckups";
		public const string pCdaInfPostnatalCheckups = "CdaInfPostnatalCheckups";
		public const string cCdaResultsResearchs = "CdaResultsResearchs";
		public const string cCdaSurgicalInterventionss = "CdaSurgicalInterventionss";

		public const string ObjectDescription = "Исследования и процедуры";
		public const string _Entity = "AKUZ.CDA_RESEARCH_PROCEDURES";
		public static readonly StepString siaCdaResearchProceduresID = new StepString("CdaResearchProceduresID");
		public static readonly StepString sipCdaInfPrenatalCheckups = new StepString("CdaInfPrenatalCheckups");
		public static readonly StepString sipCdaInfPostnatalCheckups = new StepString("CdaInfPostnatalCheckups");
		public static readonly StepString sicCdaResultsResearchs = new StepString("CdaResultsResearchs");
		public static readonly StepString sicCdaSurgicalInterventionss = new StepString("CdaSurgicalInterventionss");

		public CDA_RESEARCH_PROCEDURES() : base(CDA_RESEARCH_PROCEDURES._Entity) {}

		protected CDA_RESEARCH_PROCEDURES(string DataName) : base(DataName ) { }
		protected CDA_RESEARCH_PROCEDURES(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		protected CDA_RESEARCH_PROCEDURES(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return this class, one from a description, apartment and
		/// key, the other from DataName alone.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESEARCH_PROCEDURES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESEARCH_PROCEDURES(DataName);
		}

	/// <summary>
	/// Свойство доступа к полю: Идент. исследований и процедур
	/// </summary>
	public GuidField CdaResearchProceduresID
		{ get { return (GuidField)Fields[aCdaResearchProceduresID]; } }

	/// <summary>
	/// Свойство доступа к ссылке: Информация об осмотре и обследовании беременных женщин
	/// </summary>
	public CDA_INF_PRENATAL_CHECKUPS CdaInfPrenatalCheckups
		{ 
			// Getter casts the stored Value, so null stays null and any other type throws
			// InvalidCastException.
			get { return (CDA_INF_PRENATAL_CHECKUPS)Fields[pCdaInfPrenatalCheckups].Value; }
			set { Fields[pCdaInfPrenatalCheckups].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: Информация об осмотре и обследовании родильниц (рожениц)
	/// </summary>
	public CDA_INF_POSTNATAL_CHECKUPS CdaInfPostnatalCheckups
		{ 
			get { return (CDA_INF_POSTNATAL_CHECKUPS)Fields[pCdaInfPostnatalCheckups].Value; }
			set { Fields[pCdaInfPostnatalCheckups].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к дочерней таблице: Результаты исследования
	/// </summary>
	public ChildList CdaResultsResearchs
		{ get { return (ChildList)Fields[cCdaResultsResearchs]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Хирургическое вмешательство
	/// </summary>
	public ChildList CdaSurgicalInterventionss
		{ get { return (ChildList)Fields[cCdaSurgicalInterventionss]; } }

		/// <summary>
		/// Создает объект типа "Исследования и процедуры"
		/// </summary>
		/// <returns>Cоздает объект  в кеше и возвращает ссылку на него</returns>
		public static CDA_RESEARCH_PROCEDURES GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Null apartment means the static BaseObject lookup; isNew is passed through unchanged
			// to whichever source is used.
			if (apartment == null)
				return (CDA_RESEARCH_PROCEDURES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RESEARCH_PROCEDURES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект типа "Исследования и процедуры" по указанному значению
		/// первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		public static CDA_RESEARCH_PROCEDURES GetInstance(object primaryKey, Apartment apartment = null )
		{
			// Same routing by primary key; the cast throws if the key yields an object of another
			// class.
			if (apartment == null)
				return (CDA_RESEARCH_PROCEDURES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESEARCH_PROCEDURES)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var c = base.GetRequiredAttributes(context);
			// Outside a ValidationContext the base paths are returned as they are.
			if (context is ValidationContext)
			{
				// The entity-name string decides whose required attributes are nested under each
				// table path, so it must name the entity the table holds.
				c.GetCollection(sicCdaResultsResearchs).Add(GetRequiredAttributes("AKUZ.CDA_RESULTS_RESEARCH", context));
				c.GetCollection(sicCdaSurgicalInterventionss).Add(GetRequiredAttributes("AKUZ.CDA_SURGICAL_INTERVENTIONS", context));
			}
			return c;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var e = base.InternalValidate(context);
			// Empty tables are skipped, so zero rows yields no error from this method; with any
			// rows one Validate call covers the whole table path and writes into e.
			if (CdaResultsResearchs.Count > 0) 
				Validate(context,sicCdaResultsResearchs, e);

			if (CdaSurgicalInterventionss.Count > 0) 
				Validate(context,sicCdaSurgicalInterventionss, e);

			return e;
		}
	}
}
