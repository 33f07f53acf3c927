/*
 * Defines AKUZ.PROC_CONSILIUM_DGN, a diagnosis row under a DEPARTINFO_PROC_CONSILIUM. It keeps an
 * MKB code, its description and a clinical diagnosis as strings, plus references to that parent
 * and to an EHR_RUS_MK291QG5LN record. All values live in base.Fields under the string keys, and
 * GetInstance obtains instances from the global factory or a supplied Apartment. The string code
 * and description are fields separate from the EHR reference, so setting one here leaves the other
 * untouched.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Only base.Fields carries state, so the serialization constructor just forwards to the base.
	/// </summary>
	[Serializable()]
	public class PROC_CONSILIUM_DGN: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// Keys are matched as exact strings. ClinikalDgn must keep this spelling in the constant,
		/// its StepString twin and wherever the field is defined.
		/// </summary>
		public const string aProcConsiliumDgnID = "ProcConsiliumDgnID";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aClinikalDgn = "ClinikalDgn";
		public const string pDepartinfoProcConsilium = "DepartinfoProcConsilium";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

		/// <summary>
		/// Russian caption. _Entity must equal the literal in the public constructor.
		/// </summary>
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.PROC_CONSILIUM_DGN";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PROC_CONSILIUM_DGN() : base("AKUZ.PROC_CONSILIUM_DGN") {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_DGN(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_DGN(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type so objects built by base code pass GetInstance's casts.
			return new PROC_CONSILIUM_DGN(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Reuses the current DataName.
			return new PROC_CONSILIUM_DGN(DataName);
		}
		#endregion // Constructors

		#region Properties (6)
		//______________________________________________________________________________________________________
		public GuidField ProcConsiliumDgnID
		{
			// Returns the GUID field object, not its value.
			get { return (GuidField)base.Fields[aProcConsiliumDgnID]; }
		}
		//______________________________________________________________________________________________________
		public StringField MkbCode
		{
			// MkbCode and MkbDesc are independent strings. This class keeps nothing in sync
			// between them or with the EhrRusMk291qg5ln reference.
			get { return (StringField)base.Fields[aMkbCode]; }
		}
		//______________________________________________________________________________________________________
		public StringField MkbDesc
		{
			get { return (StringField)base.Fields[aMkbDesc]; }
		}
		//______________________________________________________________________________________________________
		public StringField ClinikalDgn
		{
			// Free-text clinical diagnosis held apart from the coded fields.
			get { return (StringField)base.Fields[aClinikalDgn]; }
		}
		//______________________________________________________________________________________________________
		public DEPARTINFO_PROC_CONSILIUM DepartinfoProcConsilium
		{
			// Parent reference. PROC_CONSILIUM_POST_LINK uses the same key and type, so both kinds
			// of row hang off a DEPARTINFO_PROC_CONSILIUM. A null Value gives null, and another
			// type throws InvalidCastException.
			get { return (DEPARTINFO_PROC_CONSILIUM)(base.Fields[pDepartinfoProcConsilium]).Value; }
			set { base.Fields[pDepartinfoProcConsilium].Value = value; }
		}
		//______________________________________________________________________________________________________
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			// Reference to a type from EHR.Entities, read and written through the field's Value
			// like the parent reference.
			get { return (EHR_RUS_MK291QG5LN)(base.Fields[pEhrRusMk291qg5ln]).Value; }
			set { base.Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PROC_CONSILIUM_DGN (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PROC_CONSILIUM_DGN
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PROC_CONSILIUM_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Chooses the static factory for a null apartment, or the apartment's otherwise, then
			// casts to PROC_CONSILIUM_DGN.
			if (apartment == null)
				return (PROC_CONSILIUM_DGN)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PROC_CONSILIUM_DGN)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PROC_CONSILIUM_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup through the same two routes.
			if (apartment == null)
				return (PROC_CONSILIUM_DGN)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PROC_CONSILIUM_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (6)
		/// <summary>
		/// Expression-step names that repeat the constants, including the ClinikalDgn spelling.
		/// </summary>
		public static readonly StepString siaProcConsiliumDgnID = new StepString("ProcConsiliumDgnID");
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
		public static readonly StepString siaClinikalDgn = new StepString("ClinikalDgn");
		public static readonly StepString sipDepartinfoProcConsilium = new StepString("DepartinfoProcConsilium");
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
