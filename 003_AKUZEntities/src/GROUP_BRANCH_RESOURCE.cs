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
	/// Links one RESOURCE to one GROUP_BRANCH. GROUP_BRANCH has no child list for these rows, so
	/// they are reached from this side.
	/// </summary>
	[Serializable()]
	public class GROUP_BRANCH_RESOURCE: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// The field name must match the entity description, because Fields is indexed by it.
		/// </summary>
		public const string aGroupBranchResourceID = "GroupBranchResourceID";

		/// <summary>
		/// Both references are cast from Fields[...].Value, so an unset one reads as null rather
		/// than throwing.
		/// </summary>
		public const string pResource = "Resource";
		public const string pGroupBranch = "GroupBranch";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Also the DataName that the parameterless constructor hands to the base.
		/// </summary>
		public const string _Entity = "AKUZ.GROUP_BRANCH_RESOURCE";
		public const string ObjectDescription = "Группы структурных подразделений ресурса";

		public GROUP_BRANCH_RESOURCE() : base(_Entity) { }

		protected GROUP_BRANCH_RESOURCE(string DataName) : base(DataName) { }

		protected GROUP_BRANCH_RESOURCE(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected GROUP_BRANCH_RESOURCE(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Rebuilds an existing object from its description, apartment and key. It must return this
		/// type for the GetInstance casts to hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new GROUP_BRANCH_RESOURCE(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps DataName, so the fresh object stays bound to the same description.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new GROUP_BRANCH_RESOURCE(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField GroupBranchResourceID { get { return (GuidField)Fields[aGroupBranchResourceID]; } }

		/// <summary>Ресурс</summary>
		public RESOURCE Resource { get { return (RESOURCE)Fields[pResource].Value; } set { Fields[pResource].Value = value; } }

		/// <summary>Группа структурных подразделений</summary>
		public GROUP_BRANCH GroupBranch { get { return (GROUP_BRANCH)Fields[pGroupBranch].Value; } set { Fields[pGroupBranch].Value = value; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH_RESOURCE GetInstance(bool isNew = true, Apartment apartment = null) {
			// isNew selects add mode (true) or edit mode (false).
			if (apartment == null) {
				return (GROUP_BRANCH_RESOURCE)GetInstance(_Entity, isNew);
			} else {
				return (GROUP_BRANCH_RESOURCE)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH_RESOURCE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (GROUP_BRANCH_RESOURCE)GetInstance(_Entity, primaryKey);
			} else {
				return (GROUP_BRANCH_RESOURCE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaGroupBranchResourceID = new StepString(aGroupBranchResourceID);
						
		#endregion

		#region Дочерние поля

		#endregion

		#region Ссылки

		/// <summary>Ресурс</summary>
		public static readonly StepString sipResource = new StepString(pResource);
				/// <summary>Группа структурных подразделений</summary>
		public static readonly StepString sipGroupBranch = new StepString(pGroupBranch);
		
		#endregion
		#endregion
	}
}
