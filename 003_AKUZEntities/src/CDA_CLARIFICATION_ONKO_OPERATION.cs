/*
 * Defines the data object for refining a planned oncology operation. It holds a GUID key, a
 * reference to the owning CdaDataPlannedTreatment3 record and a reference to the EhrRusUb1vf1jiui
 * reference-book entry, each read from the inherited Fields collection by the constant names. The
 * static GetInstance helpers create or load objects under _Entity from the BaseObject registry or
 * a given Apartment. The KernelGetObject overrides let the base class produce objects of this
 * concrete type, and the StepString fields expose the same names for path expressions.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using System.ComponentModel.Design;
using AKUZ.Entities;
using VCLib;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities 
{
	#region CDA_CLARIFICATION_ONKO_OPERATION
	/// <summary>
	/// <para>CDA_CLARIFICATION_ONKO_OPERATION - Уточнение планируемой онкологической операции</para>
	/// <para>Уточнение планируемой онкологической операции</para>
	/// </summary>
	[Serializable]
	public class CDA_CLARIFICATION_ONKO_OPERATION : AKUZDataObject
	{
		#region Constants / статические константы
		/// <summary>
		/// <para>CdaClarificationOnkoOperationID</para>
		/// <para>Идентификатор записи в таблице CDA_CLARIFICATION_ONKO_OPERATION (первичный ключ)</para>
		/// </summary>
		public const string aCdaClarificationOnkoOperationID = "CdaClarificationOnkoOperationID";
		/// <summary>
		/// <para>CdaDataPlannedTreatment3</para>
		/// <para>Данные о планируемом лечении</para>
		/// <para>Клинический диагноз</para>
		/// </summary>
		public const string pCdaDataPlannedTreatment3 = "CdaDataPlannedTreatment3";
		/// <summary>
		/// <para>EhrRusUb1vf1jiui</para>
		/// <para>Справочник &lt;Операция&gt;</para>
		/// </summary>
		public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";
		public const string ObjectDescription = "Уточнение планируемой онкологической операции";
		/// <summary>
		/// This is the same literal as in the public constructor; GetInstance depends on the two
		/// naming one entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CLARIFICATION_ONKO_OPERATION";

		#endregion

		#region Constructors / Конструкторы
		public CDA_CLARIFICATION_ONKO_OPERATION() : base("AKUZ.CDA_CLARIFICATION_ONKO_OPERATION")
		{
		}

		protected CDA_CLARIFICATION_ONKO_OPERATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The first KernelGetObject overload uses this constructor to bind a new object to a
		/// description, apartment and key.
		/// </summary>
		protected CDA_CLARIFICATION_ONKO_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CLARIFICATION_ONKO_OPERATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class rather than the base keeps the typed properties available on
		/// objects the base creates.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CLARIFICATION_ONKO_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// This keeps the current DataName, so a copy made from a subclass instance reuses that
			// subclass's name while still being constructed as this class.
			return new CDA_CLARIFICATION_ONKO_OPERATION(this.DataName);
		}

		#endregion

		#region Properties / Свойства
		/// <summary>
		/// Идентификатор записи в таблице CDA_CLARIFICATION_ONKO_OPERATION (первичный ключ)
		/// </summary>
		public GuidField CdaClarificationOnkoOperationID { get { return (GuidField)this.Fields[aCdaClarificationOnkoOperationID]; } }
		/// <summary>
		/// Данные о планируемом лечении (обратная ссылка к CDA_DATA_PLANNED_TREATMENT3)
		/// </summary>
		public CDA_DATA_PLANNED_TREATMENT3 CdaDataPlannedTreatment3 { get { return (CDA_DATA_PLANNED_TREATMENT3)this.Fields[pCdaDataPlannedTreatment3].Value; } set { this.Fields[pCdaDataPlannedTreatment3].Value = value; } }
		/// <summary>
		/// Справочник &lt;Операция&gt;
		/// </summary>
		public EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui { get { return (EHR_RUS_UB1VF1JIUI)this.Fields[pEhrRusUb1vf1jiui].Value; } set { this.Fields[pEhrRusUb1vf1jiui].Value = value; } }
		#endregion

		#region Methods / Методы
		/// <summary>
		/// isNew defaults to true, so GetInstance() asks for a new object. The cast throws
		/// InvalidCastException if the lookup yields another type.
		/// </summary>
		public static new CDA_CLARIFICATION_ONKO_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLARIFICATION_ONKO_OPERATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_CLARIFICATION_ONKO_OPERATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// This looks up by primary key; when an apartment is given, it is asked instead of the
		/// static BaseObject registry.
		/// </summary>
		public static new CDA_CLARIFICATION_ONKO_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLARIFICATION_ONKO_OPERATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CLARIFICATION_ONKO_OPERATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps & Paths / Шаги и Пути
		/// <summary>
		/// These are steps for the key and the two references, used for building paths that start
		/// at this entity.
		/// </summary>
		public static readonly StepString siaCdaClarificationOnkoOperationID = new StepString(CDA_CLARIFICATION_ONKO_OPERATION.aCdaClarificationOnkoOperationID);
		public static readonly StepString sipCdaDataPlannedTreatment3 = new StepString(CDA_CLARIFICATION_ONKO_OPERATION.pCdaDataPlannedTreatment3);
		public static readonly StepString sipEhrRusUb1vf1jiui = new StepString(CDA_CLARIFICATION_ONKO_OPERATION.pEhrRusUb1vf1jiui);
		#endregion
	}
	#endregion
}
