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
	/// One row of the many-to-many link between a GROUP_BRANCH and a BRANCH.
	/// GROUP_BRANCH.GroupBranchLinks lists these rows.
	/// </summary>
	[Serializable()]
	public class GROUP_BRANCH_LINK: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// Only the key is a plain field. Both ends of the link are references.
		/// </summary>
		public const string aGroupBranchLinkID = "GroupBranchLinkID";

		/// <summary>
		/// The p prefix marks a reference. The property reads and writes the referenced object
		/// through Value, and an unset reference comes back as null.
		/// </summary>
		public const string pGroupBranch = "GroupBranch";
		public const string pBranch = "Branch";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Identifies the description used by the base constructor and by both GetInstance
		/// overloads.
		/// </summary>
		public const string _Entity = "AKUZ.GROUP_BRANCH_LINK";
		public const string ObjectDescription = "Связка группы структурных подразделений";

		public GROUP_BRANCH_LINK() : base(_Entity) { }

		protected GROUP_BRANCH_LINK(string DataName) : base(DataName) { }

		protected GROUP_BRANCH_LINK(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected GROUP_BRANCH_LINK(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns this type so that objects the base creates in an apartment cast cleanly in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new GROUP_BRANCH_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new GROUP_BRANCH_LINK(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField GroupBranchLinkID { get { return (GuidField)Fields[aGroupBranchLinkID]; } }

		/// <summary>Группа структурных подразделений</summary>
		public GROUP_BRANCH GroupBranch { get { return (GROUP_BRANCH)Fields[pGroupBranch].Value; } set { Fields[pGroupBranch].Value = value; } }

		/// <summary>Структурное подразделение</summary>
		public BRANCH Branch { get { return (BRANCH)Fields[pBranch].Value; } set { Fields[pBranch].Value = value; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment given, the instance comes from the static base lookup in the
			// current apartment.
			if (apartment == null) {
				return (GROUP_BRANCH_LINK)GetInstance(_Entity, isNew);
			} else {
				return (GROUP_BRANCH_LINK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static GROUP_BRANCH_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// Lookup by key. The cast passes a null result through as null and throws if the
			// lookup returns another type.
			if (apartment == null) {
				return (GROUP_BRANCH_LINK)GetInstance(_Entity, primaryKey);
			} else {
				return (GROUP_BRANCH_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaGroupBranchLinkID = new StepString(aGroupBranchLinkID);
						
		#endregion

		#region Дочерние поля

		#endregion

		#region Ссылки

		/// <summary>Группа структурных подразделений</summary>
		public static readonly StepString sipGroupBranch = new StepString(pGroupBranch);
				/// <summary>Структурное подразделение</summary>
		public static readonly StepString sipBranch = new StepString(pBranch);
		
		#endregion
		#endregion
	}
}
