/*
 * Entity class for EHR.EHR_TYPE_MATCHING_DUL with a GUID key returned as a typed field and three
 * reference properties that read and write entity objects stored in the Value of named fields. The
 * getters cast Value to ENUMS, EHR_RUS_NN5MEATU5T and EHR_RUS_NK0469, so the field behind each
 * name must hold that type. The static GetInstance helpers create or fetch instances, through an
 * Apartment when one is passed and through BaseObject otherwise.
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
	/// The match of a local type of identity document (DocType, an ENUMS entry) to its federal reference books:
	/// EHR_RUS_NN5MEATU5T and EHR_RUS_NK0469 (with DOCUM_SERIAL, whether the document has a series). The process
	/// GetDocTypeEhr gives it for a DocType.
	/// </summary>
	[Serializable]
	public class EHR_TYPE_MATCHING_DUL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrTypeMatchingDulID = "EhrTypeMatchingDulID";
		public const string pDocType = "DocType";
		public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";
		public const string pEhrRusNk0469 = "EhrRusNk0469";
		#endregion

		#region Object description
		public const string ObjectDescription = "Соответствие типов документов, удостоверяющих личность";
		public const string _Entity = "EHR.EHR_TYPE_MATCHING_DUL";
		#endregion

		#region Constructors
		public EHR_TYPE_MATCHING_DUL() : base(_Entity)
		{
		}

		protected EHR_TYPE_MATCHING_DUL(string DataName) : base(DataName)
		{
		}

		protected EHR_TYPE_MATCHING_DUL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_TYPE_MATCHING_DUL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_TYPE_MATCHING_DUL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_TYPE_MATCHING_DUL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrTypeMatchingDulID
		{
			get { return (GuidField)Fields[aEhrTypeMatchingDulID]; }
		}

		/// <summary>
		/// The getter casts the stored Value: a null Value gives null, and a Value of another type
		/// throws InvalidCastException.
		/// </summary>
		public ENUMS DocType
		{
			get { return (ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}

		public EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
		{
			get { return (EHR_RUS_NN5MEATU5T)Fields[pEhrRusNn5meatu5t].Value; }
			set { Fields[pEhrRusNn5meatu5t].Value = value; }
		}

		public EHR_RUS_NK0469 EhrRusNk0469
		{
			get { return (EHR_RUS_NK0469)Fields[pEhrRusNk0469].Value; }
			set { Fields[pEhrRusNk0469].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the instance comes from BaseObject.GetInstance, otherwise from that
		/// Apartment. isNew is passed through unchanged and defaults to true, so GetInstance() with
		/// no arguments asks for a new object.
		/// </summary>
		public static EHR_TYPE_MATCHING_DUL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_TYPE_MATCHING_DUL)BaseObject.GetInstance(_Entity, isNew) : (EHR_TYPE_MATCHING_DUL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// By C# overload resolution a bool argument binds to the overload above, so a key that is
		/// a bool needs an explicit cast to object to reach this one.
		/// </summary>
		public static EHR_TYPE_MATCHING_DUL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_TYPE_MATCHING_DUL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_TYPE_MATCHING_DUL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrTypeMatchingDulID = new StepString(aEhrTypeMatchingDulID);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString sipEhrRusNn5meatu5t = new StepString(pEhrRusNn5meatu5t);
		public static readonly StepString sipEhrRusNk0469 = new StepString(pEhrRusNk0469);
		#endregion
	}
}
