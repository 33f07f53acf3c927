/*
 * Describes one EHRDataObject entity, registered under the name "EHR.EHR_RUS_4DN5E8MSUG", with a
 * Guid key field, an integer IdEHR field and a string NameEHR field. Instances come from the
 * static GetInstance overloads, which pass _Entity either to the BaseObject factory or to a given
 * Apartment. The KernelGetObject overrides return new objects of this class, so base-class code
 * that calls them builds this type. Each field property looks up the inherited Fields collection
 * by its attribute-name constant.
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
	public class EHR_RUS_4DN5E8MSUG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4dn5e8msugID = "EhrRus4dn5e8msugID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_4DN5E8MSUG";
		public const string _Entity = "EHR.EHR_RUS_4DN5E8MSUG";
		#endregion

		#region Constructors
		public EHR_RUS_4DN5E8MSUG() : base(_Entity)
		{
		}

		protected EHR_RUS_4DN5E8MSUG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4DN5E8MSUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4DN5E8MSUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4DN5E8MSUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4DN5E8MSUG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object itself, not its value; the cast throws InvalidCastException if
		/// the entry stored under this name is not a GuidField.
		/// </summary>
		public GuidField EhrRus4dn5e8msugID
		{
			get { return (GuidField)Fields[aEhrRus4dn5e8msugID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to the static BaseObject factory. The cast leaves a
		/// null result null and throws on an object of another type.
		/// </summary>
		public static EHR_RUS_4DN5E8MSUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4DN5E8MSUG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4DN5E8MSUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the overload above, so a key that is itself a bool must be
		/// passed as object to reach this one.
		/// </summary>
		public static EHR_RUS_4DN5E8MSUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4DN5E8MSUG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4DN5E8MSUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4dn5e8msugID = new StepString(aEhrRus4dn5e8msugID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
