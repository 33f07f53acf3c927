/*
 * Holds one record of the EHR.EHR_RUS_BDVR724SDH entity as an EHRDataObject with a Guid key and a
 * string NameEHR attribute. The attribute-name constants serve two purposes. The typed getters use
 * them to look up and cast entries of the inherited Fields collection. The static StepString
 * instances use them to name those attributes in expressions. Static GetInstance sends creation or
 * loading to an Apartment when one is given and to BaseObject otherwise, and the KernelGetObject
 * overrides let the base class produce objects of this exact type.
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
	[Serializable]
	public class EHR_RUS_BDVR724SDH : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBdvr724sdhID = "EhrRusBdvr724sdhID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label, kept separate from _Entity, which is the name actually handed to the
		/// base constructor and to both GetInstance overloads.
		/// </summary>
		public const string ObjectDescription = "Ссылка \"Способ транспортировки\"";
		public const string _Entity = "EHR.EHR_RUS_BDVR724SDH";
		#endregion

		#region Constructors
		public EHR_RUS_BDVR724SDH() : base(_Entity)
		{
		}

		protected EHR_RUS_BDVR724SDH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BDVR724SDH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor of the ISerializable pattern; without it the formatter
		/// cannot rebuild an instance of this type and deserialization throws.
		/// </summary>
		protected EHR_RUS_BDVR724SDH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BDVR724SDH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BDVR724SDH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBdvr724sdhID
		{
			get { return (GuidField)Fields[aEhrRusBdvr724sdhID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BDVR724SDH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BDVR724SDH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BDVR724SDH)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BDVR724SDH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BDVR724SDH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BDVR724SDH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBdvr724sdhID = new StepString(aEhrRusBdvr724sdhID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
