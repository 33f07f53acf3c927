/*
 * Defines a newborn diagnosis entity that carries a Guid identifier, a reference to a
 * CDA_NEWBORN_RENMEZO record and a child list named CdaDgnAkeneos. The identifier is exposed as
 * its field object and the reference as its cast Value with a setter. The child list is exposed as
 * the ChildList field itself. The class rebuilds itself through its KernelGetObject overrides. The
 * GetInstance pair resolves objects by the _Entity name, either statically or through a given
 * apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class CDA_DGN_NEWBORN_RENMEZO : AKUZDataObject
	{
		#region Constants Members

		/// <summary>
		/// The prefixes mark field kinds, as the property bodies below show: a for plain
		/// attributes, p for links whose Value is another entity, and c for child collections.
		/// </summary>
		public const string aCdaDgnNewbornRenmezoID = "CdaDgnNewbornRenmezoID";
		public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
		public const string cCdaDgnAkeneos = "CdaDgnAkeneos";
		public const string pCdaDgnRenmezo = "CdaDgnRenmezo";
		public const string pCdaFinalDgnRenmezo = "CdaFinalDgnRenmezo";

		public new const string ObjectDescription = "Диагноз";

		new public const string _Entity = "AKUZ.CDA_DGN_NEWBORN_RENMEZO";

		#endregion
		
		#region Construct Members

		public CDA_DGN_NEWBORN_RENMEZO() : base("AKUZ.CDA_DGN_NEWBORN_RENMEZO")
		{
		}
		
		protected CDA_DGN_NEWBORN_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_NEWBORN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Both overrides create objects of this class from the description, apartment and key, or
		/// from DataName, that they are given, so instances produced through these hooks keep this
		/// concrete type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NEWBORN_RENMEZO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DGN_NEWBORN_RENMEZO(DataName);
		}

		#region Properties

		public PriteTra.Common.Fields.GuidField CdaDgnNewbornRenmezoID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDgnNewbornRenmezoID]; } }
		/// <summary>
		/// Casts the stored Value, so an unset link reads as null. Assigning writes the new record
		/// into the same field entry.
		/// </summary>
		public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo { get { return (CDA_NEWBORN_RENMEZO)this.Fields[pCdaNewbornRenmezo].Value; } set { this.Fields[pCdaNewbornRenmezo].Value = value; } }
		/// <summary>
		/// Returns the field object stored in Fields, cast to ChildList, so changes made through it
		/// act on this entity's own list.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDgnAkeneos { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaDgnAkeneos]; } }


		#endregion

		/// <summary>
		/// Each StepString wraps one field name so it can be chained into a Path or used as an
		/// error key. Other entities chain CDA_DGN_RENMEZO steps in the same way.
		/// </summary>
		static public readonly StepString siaCdaDgnNewbornRenmezoID =  new StepString(aCdaDgnNewbornRenmezoID);
		static public readonly StepString sipCdaNewbornRenmezo =  new StepString(pCdaNewbornRenmezo);
		static public readonly StepString sicCdaDgnAkeneos =  new StepString(cCdaDgnAkeneos);
		static public readonly StepString sipCdaDgnRenmezo =  new StepString(pCdaDgnRenmezo);
		static public readonly StepString sipCdaFinalDgnRenmezo =  new StepString(pCdaFinalDgnRenmezo);
		#region GetInstance

		public static new CDA_DGN_NEWBORN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_NEWBORN_RENMEZO)GetInstance(_Entity, isNew);
			else
				return (CDA_DGN_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key. The result is cast to this class, so an object of another class
		/// would throw InvalidCastException, while null passes through.
		/// </summary>
		public static new CDA_DGN_NEWBORN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_NEWBORN_RENMEZO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_DGN_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
