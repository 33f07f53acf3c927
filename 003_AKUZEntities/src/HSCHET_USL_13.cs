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
	/// <summary>Реестр услуг 13 (Мордовия)</summary>
	[Serializable]
	public class HSCHET_USL_13 : HSCHET_USL
	{
		/// <summary>Object description</summary>
		public new const string ObjectDescription = "Реестр услуг 13 (Мордовия)";

		/// <summary><see cref="IObjectDescription"/> name</summary>
		public new const string _Entity = "AKUZ.HSCHET_USL_13";

		#region Attribute name constants
		/// <summary>См. описание в <see cref="PROFIT"/>.</summary>
		public const string aPROFIT = "PROFIT";

		#endregion
		#region Attribute static accessors
		/// <summary><see cref="StepID"/> for field <see cref="PROFIT"/></summary>
		public static readonly StepString siaPROFIT = new StepString("PROFIT");
		#endregion
		#region Instance constructors
		/// <summary>Create <see cref="HSCHET_USL_13"/> object. Supports inheritance.</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected HSCHET_USL_13(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Create <see cref="HSCHET_USL_13"/> object. Supports inheritance. Increases serialization support.</summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		protected HSCHET_USL_13(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		#region Constructors, special runtime methods
		/// <summary>Create <see cref="HSCHET_USL_13"/> object.</summary>
		public HSCHET_USL_13() : base(_Entity) { }

		/// <summary>Create <see cref="HSCHET_USL_13"/> object. Supports inheritance.</summary>
		/// <param name="DataName">Object description name</param>
		protected HSCHET_USL_13(string DataName) : base(DataName) { }


		/// <summary>Runtime abstract method implementation</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates HSCHET_USL_13 so records built for "AKUZ.HSCHET_USL_13" carry this type and
			// expose PROFIT. Without this override the runtime would produce a plain HSCHET_USL.
			// PROFIT would then be reachable only by name through Fields.
			return new HSCHET_USL_13(od, apartment, pkValue); 
		}

		/// <summary>Runtime abstract method implementation</summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so the new object stays under the same description name rather
			// than reverting to the base entity.
			return new HSCHET_USL_13(this.DataName); 
		}
		#endregion
		#region Attributes
		/// <summary>
		/// Integer field under "PROFIT", present only in this subclass. It is stored separately
		/// from the inherited PROFIL despite the similar name. The description must declare it as
		/// an integer field, or the cast fails.
		/// </summary>
		public IntField PROFIT { get { return (IntField)base.Fields[aPROFIT]; } }

		#endregion
		#region Static typed accessors
		/// <summary>
		/// Создаёт новую запись.
		/// </summary>
		/// <param name="isNew">Определяет, нужно ли создавать новую запись в таблице (этот параметр используется внутренне).</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_13 GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_13)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_USL_13)apartment.GetInstance(_Entity, isNew); }

		/// <summary>
		/// Получает конкретную запись по её первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ записи.</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_13 GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_13)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_USL_13)apartment.GetInstance(_Entity, primaryKey); }
		#endregion
	}
}
