using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>Реестр услуг 03</summary>
	[Serializable]
	public class HSCHET_USL_03 : HSCHET_USL
	{
		/// <summary>Object description</summary>
		public new const string ObjectDescription = "Реестр услуг 03";

		/// <summary><see cref="IObjectDescription"/> name</summary>
		public new const string _Entity = "AKUZ.HSCHET_USL_03";

		#region Instance constructors
		/// <summary>Create <see cref="HSCHET_USL_03"/> object. Supports inheritance.</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected HSCHET_USL_03(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Create <see cref="HSCHET_USL_03"/> object. Supports inheritance. Increases serialization support.</summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		protected HSCHET_USL_03(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		#region Constructors, special runtime methods
		/// <summary>Create <see cref="HSCHET_USL_03"/> object.</summary>
		public HSCHET_USL_03() : base(_Entity) { }

		/// <summary>Create <see cref="HSCHET_USL_03"/> object. Supports inheritance.</summary>
		/// <param name="DataName">Object description name</param>
		protected HSCHET_USL_03(string DataName) : base(DataName) { }


		/// <summary>Runtime abstract method implementation</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates HSCHET_USL_03 so records built for "AKUZ.HSCHET_USL_03" carry this type.
			// This class adds no fields of its own and differs from HSCHET_USL only by its
			// description name. Because _Entity is hidden with new, the public constructor and the
			// static GetInstance here use "AKUZ.HSCHET_USL_03". Calling HSCHET_USL.GetInstance
			// still uses the base name.
			return new HSCHET_USL_03(od, apartment, pkValue); 
		}

		/// <summary>Runtime abstract method implementation</summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so the created object stays under the same description name as
			// this one.
			return new HSCHET_USL_03(this.DataName); 
		}
		#endregion
		#region Static typed accessors
		/// <summary>
		/// Создаёт новую запись.
		/// </summary>
		/// <param name="isNew">Определяет, нужно ли создавать новую запись в таблице (этот параметр используется внутренне).</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_03 GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_03)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_USL_03)apartment.GetInstance(_Entity, isNew); }

		/// <summary>
		/// Получает конкретную запись по её первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ записи.</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_03 GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_03)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_USL_03)apartment.GetInstance(_Entity, primaryKey); }
		#endregion
	}
}
