using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Ambulatory V4 section with instrumental, lab, morphology and conclusion lists. It has no
	/// validation overrides, so this class accepts any of them being empty.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_PROC_V4 : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionProcV4ID = "CdaSectionProcV4ID";

		/// <summary>
		/// Указатель на родительский объект - Сводный протокол
		/// </summary>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";

		/// <summary>
		/// Коллекция - Инструментальные исследования в амбулаторном случае (Версия 4)
		/// </summary>
		public const string cCdaProcResinstrV4s = "CdaProcResinstrV4s";

		/// <summary>
		/// Коллекция - Лабораторные исследования в амбулаторном случае (Версия 4)
		/// </summary>
		public const string cCdaProcReslabV4s = "CdaProcReslabV4s";

		/// <summary>
		/// Коллекция - Заключения морфологических исследований в амбулаторном случае (Версия 4)
		/// </summary>
		public const string cCdaProcResmorV4s = "CdaProcResmorV4s";

		/// <summary>
		/// Коллекция - Заключения в амбулаторном случае (Версия 4)
		/// </summary>
		public const string cCdaProcResconsV4s = "CdaProcResconsV4s";

		public const string ObjectDescription = "Секция исследований и процедур (Версия 4)";
		/// <summary>
		/// This name is passed to the base constructor and to every GetInstance call. It must match
		/// the name the entity is described under.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PROC_V4";

		#endregion

		#region Constructors.

		public CDA_SECTION_PROC_V4()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PROC_V4(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PROC_V4(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PROC_V4(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PROC_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROC_V4(base.DataName);
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionProcV4ID
		{
			get { return (GuidField)Fields[aCdaSectionProcV4ID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Сводный протокол
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			// The attribute name and parent type are the same as in CDA_SECTION_PROCEDURE_V4. Both
			// sections hang under one summary protocol type.
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

		/// <summary>
		/// Коллекция - Инструментальные исследования в амбулаторном случае (Версия 4)
		/// </summary>
		public ChildList CdaProcResinstrV4s
		{
			// None of the four lists has a setter, so items are managed through the list the field
			// owns.
			get { return (ChildList)Fields[cCdaProcResinstrV4s]; }
		}

		/// <summary>
		/// Коллекция - Лабораторные исследования в амбулаторном случае (Версия 4)
		/// </summary>
		public ChildList CdaProcReslabV4s
		{
			get { return (ChildList)Fields[cCdaProcReslabV4s]; }
		}

		/// <summary>
		/// Коллекция - Заключения морфологических исследований в амбулаторном случае (Версия 4)
		/// </summary>
		public ChildList CdaProcResmorV4s
		{
			get { return (ChildList)Fields[cCdaProcResmorV4s]; }
		}

		/// <summary>
		/// Коллекция - Заключения в амбулаторном случае (Версия 4)
		/// </summary>
		public ChildList CdaProcResconsV4s
		{
			get { return (ChildList)Fields[cCdaProcResconsV4s]; }
		}

		public static CDA_SECTION_PROC_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance is used. The cast throws if the
			// entity name yields another type.
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_V4)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PROC_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload looks the object up by primary key instead of taking the isNew flag.
		/// </summary>
		public static CDA_SECTION_PROC_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_V4)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PROC_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Для механизма Expression.

		/// <summary>
		/// Steps come from the same constants as the field keys, so expression paths and lookups
		/// name the same attributes.
		/// </summary>
		public static readonly StepString siaCdaSectionProcV4ID = new StepString(aCdaSectionProcV4ID);
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);
		public static readonly StepString sicCdaProcResinstrV4s = new StepString(cCdaProcResinstrV4s);
		public static readonly StepString sicCdaProcReslabV4s = new StepString(cCdaProcReslabV4s);
		public static readonly StepString sicCdaProcResmorV4s = new StepString(cCdaProcResmorV4s);
		public static readonly StepString sicCdaProcResconsV4s = new StepString(cCdaProcResconsV4s);

		#endregion

	}
}
