using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// A group of structural departments. The departments are attached through GROUP_BRANCH_LINK
	/// rows, which GroupBranchLinks lists.
	/// </summary>
	[Serializable()]
	public class GROUP_BRANCH: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// These strings are the keys into Fields, so each must match the field name in the entity
		/// description. The typed properties cast what they find and throw InvalidCastException if
		/// the field has another type.
		/// </summary>
		public const string aGroupBranchID = "GroupBranchID";
		public const string aName = "Name";

		/// <summary>
		/// The c prefix marks a child list, which is read as a ChildList rather than through Value.
		/// </summary>
		public const string cGroupBranchLinks = "GroupBranchLinks";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Passed to the base constructor and to every GetInstance call, so changing it detaches
		/// the class from its description.
		/// </summary>
		public const string _Entity = "AKUZ.GROUP_BRANCH";
		public const string ObjectDescription = "Группа структурных подразделений";

		public GROUP_BRANCH() : base(_Entity) { }

		protected GROUP_BRANCH(string DataName) : base(DataName) { }

		protected GROUP_BRANCH(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected GROUP_BRANCH(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Must construct this class itself, or the casts in GetInstance fail on objects the base
		/// creates.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new GROUP_BRANCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new GROUP_BRANCH(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField GroupBranchID { get { return (GuidField)Fields[aGroupBranchID]; } }

		/// <summary>Наименование</summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }

		/// <summary>Связки</summary>
		public ChildList GroupBranchLinks { get { return (ChildList)Fields[cGroupBranchLinks]; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current one.
			if (apartment == null) {
				return (GROUP_BRANCH)GetInstance(_Entity, isNew);
			} else {
				return (GROUP_BRANCH)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (GROUP_BRANCH)GetInstance(_Entity, primaryKey);
			} else {
				return (GROUP_BRANCH)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaGroupBranchID = new StepString(aGroupBranchID);
						/// <summary>Наименование</summary>
		public static readonly StepString siaName = new StepString(aName);
				
		#endregion

		#region Дочерние поля

		/// <summary>Связки</summary>
		public static readonly StepString sicGroupBranchLinks = new StepString(cGroupBranchLinks);

		#endregion
		
		#endregion
	}
}
