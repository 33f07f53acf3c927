/*
 * A variant of HSCHET_SLUCH registered under its own entity name, adding no attributes and
 * inheriting the key and the SchetZap link. Its constants and GetInstance methods hide the base
 * ones with new. Code that names HSCHET_SLUCH_92 gets this entity, while code that names
 * HSCHET_SLUCH still gets the base entity.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class HSCHET_SLUCH_92 : HSCHET_SLUCH
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Открытое поле `SchetSluch92`;";
		public new const string _Entity = "AKUZ.HSCHET_SLUCH_92";
		#endregion

		#region Constructors
		/// <summary>
		/// Inside this class _Entity resolves to the hiding constant, so the base receives
		/// "AKUZ.HSCHET_SLUCH_92" rather than the base entity name.
		/// </summary>
		public HSCHET_SLUCH_92() : base(_Entity)
		{
		}

		protected HSCHET_SLUCH_92(string DataName) : base(DataName)
		{
		}

		protected HSCHET_SLUCH_92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HSCHET_SLUCH_92(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_SLUCH_92(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_SLUCH_92(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public new static HSCHET_SLUCH_92 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides rather than overrides, because static methods cannot be virtual, so the type
			// the caller names decides which entity is requested.
			return apartment == null ? (HSCHET_SLUCH_92)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_SLUCH_92)apartment.GetInstance(_Entity, isNew);
		}

		public new static HSCHET_SLUCH_92 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HSCHET_SLUCH_92)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_SLUCH_92)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}
