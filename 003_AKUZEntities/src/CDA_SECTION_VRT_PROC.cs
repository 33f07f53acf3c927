/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_PROC, which holds a CDA_PROTOCOL_VRT link and
 * two child lists, one of studies and one of follicle punctures, in the inherited Fields
 * collection. The static GetInstance overloads create or fetch instances by entity name, with or
 * without an Apartment. It adds no required-attribute or validation override, so empty lists are
 * not reported by this class.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, together with the SerializationInfo constructor below.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VRT_PROC : AKUZDataObject
	{
		#region Constansts

		public const string aCdaSectionVrtProcID = "CdaSectionVrtProcID";
		public const string pCdaProtocolVrt = "CdaProtocolVrt";
		public const string cCdaVrtResinfos = "CdaVrtResinfos";
		public const string cCdaVrtOvarialFolliclesPunctions = "CdaVrtOvarialFolliclesPunctions";
		public const string ObjectDescription = "Исследования и процедуры";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_PROC";

		#endregion

		/// <summary>
		/// Passes _Entity as the data name, so an object made with new is set up under this
		/// entity's name.
		/// </summary>
		public CDA_SECTION_VRT_PROC() : base(_Entity) { }

		protected CDA_SECTION_VRT_PROC(string DataName) : base(DataName) { }

		protected CDA_SECTION_VRT_PROC(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		protected CDA_SECTION_VRT_PROC(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns a new object of this exact class, so virtual callers of KernelGetObject do not
		/// get the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_PROC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_PROC(DataName);
		}

		#region Поля объекта
		public GuidField CdaSectionVrtProcID
		{
			get { return (GuidField)Fields[aCdaSectionVrtProcID]; }
		}

		public CDA_PROTOCOL_VRT CdaProtocolVrt
		{
			// The getter casts the stored Value. A null link comes back as null, and a value of
			// another type throws InvalidCastException.
			get { return (CDA_PROTOCOL_VRT)Fields[pCdaProtocolVrt].Value; }
			set { Fields[pCdaProtocolVrt].Value = value; }
		}

		// исследования, связанные с ВРТ
		public ChildList CdaVrtResinfos
		{
			// Returns the field object itself, so callers work on the study list directly rather
			// than on a copy of its Value.
			get { return (ChildList)Fields[cCdaVrtResinfos]; }
		}

		// Информация о пункциях фолликулов
		public ChildList CdaVrtOvarialFolliclesPunctions
		{
			get { return (ChildList)Fields[cCdaVrtOvarialFolliclesPunctions]; }
		}
		#endregion

#region Свойства объекта
// Возвращает экземпляр объекта CDA_SECTION_VRT_PROC
public new static CDA_SECTION_VRT_PROC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
{
    // With no apartment the inherited static GetInstance for _Entity is used, otherwise the
    // apartment's own. A non-bool key selects the overload below.
    return apartment == null
        ? (CDA_SECTION_VRT_PROC)GetInstance(_Entity, isNew)
        : (CDA_SECTION_VRT_PROC)apartment.GetInstance(_Entity, isNew);
}
// Возвращает экземпляр объекта CDA_SECTION_VRT_PROC
public new static CDA_SECTION_VRT_PROC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
{
    return apartment == null
        ? (CDA_SECTION_VRT_PROC)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_VRT_PROC)apartment.GetInstance(_Entity, primaryKey);
}
#endregion
		/// <summary>
		/// Path steps with the same texts as the four constants above. No member of this class
		/// references them.
		/// </summary>
		public static readonly StepString siaCdaSectionVrtProcID = new StepString("CdaSectionVrtProcID");
		public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
		public static readonly StepString sicCdaVrtResinfos = new StepString("CdaVrtResinfos");
		public static readonly StepString sicCdaVrtOvarialFolliclesPunctions = new StepString("CdaVrtOvarialFolliclesPunctions");
	}
}
