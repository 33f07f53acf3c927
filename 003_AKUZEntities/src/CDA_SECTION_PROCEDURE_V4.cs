/*
 * Maps one procedure-section record onto the PriteTra object model. The string constants name its
 * attributes, and the typed properties read those attributes through the inherited Fields lookup.
 * The static GetInstance methods obtain instances either from BaseObject or from a given
 * Apartment. Each record points upward to a CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 parent and holds a
 * child list of procedure records.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_PROCEDURE_V4 : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionProcedureV4ID = "CdaSectionProcedureV4ID";

		/// <summary>
		/// Указатель на родительский объект - Сводный протокол
		/// </summary>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";

		/// <summary>
		/// Коллекция - Медицинские процедуры
		/// </summary>
		public const string cCdaProcedureV4s = "CdaProcedureV4s";

		public const string ObjectDescription = "Секция медицинских процедур (Версия 4)";
		/// <summary>
		/// The public constructor and both GetInstance methods pass this entity name, so all of
		/// them address the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PROCEDURE_V4";

		#endregion

		#region Constructors.

		public CDA_SECTION_PROCEDURE_V4()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PROCEDURE_V4(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PROCEDURE_V4(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PROCEDURE_V4(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		/// <summary>
		/// Returns the concrete class built from the given description, apartment and key, so any
		/// caller of this hook gets a CDA_SECTION_PROCEDURE_V4 rather than a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PROCEDURE_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROCEDURE_V4(base.DataName);
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionProcedureV4ID
		{
			get { return (GuidField)Fields[aCdaSectionProcedureV4ID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Сводный протокол
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			// A null Value casts to null, while a Value of another type throws
			// InvalidCastException.
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

		/// <summary>
		/// Коллекция - Медицинские процедуры
		/// </summary>
		public ChildList CdaProcedureV4s
		{
			get { return (ChildList)Fields[cCdaProcedureV4s]; }
		}

		/// <summary>
		/// A call with no arguments binds to this overload and asks for a new instance. An argument
		/// typed as bool also binds here, because bool is an exact match, so a bool primary key has
		/// to be passed as object.
		/// </summary>
		public static CDA_SECTION_PROCEDURE_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROCEDURE_V4)BaseObject.GetInstance(_Entity, isNew);
			}

			// The cast throws InvalidCastException if the apartment returns an object of another
			// type.
			return (CDA_SECTION_PROCEDURE_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_PROCEDURE_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROCEDURE_V4)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PROCEDURE_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Для механизма Expression.

		/// <summary>
		/// Each StepString wraps its name constant, so expression paths built from these fields use
		/// the same names as the Fields lookups.
		/// </summary>
		public static readonly StepString siaCdaSectionProcedureV4ID = new StepString(aCdaSectionProcedureV4ID);
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);
		public static readonly StepString sicCdaProcedureV4s = new StepString(cCdaProcedureV4s);

		#endregion

	}
}
