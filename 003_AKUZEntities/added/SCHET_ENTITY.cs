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
	/// <summary>Описание сущности необходимой для создания отчёта</summary>
	[Serializable()]
	public class SCHET_ENTITY: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// ObjectId is a plain Guid held apart from the Entities reference. This class does not
		/// keep the two pointing at the same record.
		/// </summary>
		public const string aSchetEntityID = "SchetEntityID";
		public const string aObjectId = "ObjectId";
		/// <summary>
		/// Stored as a plain int. This class checks it neither for range nor for duplicates among
		/// rows.
		/// </summary>
		public const string aQueueNumber = "QueueNumber";

		/// <summary>
		/// Targets VCLib.Entities.ENTITIES, which the property writes with its full type name.
		/// </summary>
		public const string pEntities = "Entities";
		/// <summary>
		/// Ties the record to one head institution, LPU_MAIN.
		/// </summary>
		public const string pLpuMain = "LpuMain";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Passed to the base constructor and to both GetInstance overloads. Renaming it breaks the
		/// lookup of the description.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_ENTITY";
		/// <summary>Описание сущности необходимой для создания отчёта</summary>
		public const string ObjectDescription = "Описание сущности необходимой для создания отчёта";

		public SCHET_ENTITY() : base(_Entity) { }

		protected SCHET_ENTITY(string DataName) : base(DataName) { }

		protected SCHET_ENTITY(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected SCHET_ENTITY(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Must create SCHET_ENTITY itself, or the cast in GetInstance throws for objects built by
		/// the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new SCHET_ENTITY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new SCHET_ENTITY(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField SchetEntityID { get { return (GuidField)Fields[aSchetEntityID]; } }

		/// <summary>Ссылка НСИ на сущность</summary>
		public GuidField ObjectId { get { return (GuidField)Fields[aObjectId]; } }

		/// <summary>Позиция элемента в очереди</summary>
		public IntField QueueNumber { get { return (IntField)Fields[aQueueNumber]; } }

		/// <summary>Сущности НСИ</summary>
		public VCLib.Entities.ENTITIES Entities { get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; } set { Fields[pEntities].Value = value; } }

		/// <summary>Головное учреждение, неявная учетная точка</summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static SCHET_ENTITY GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current one. Otherwise the given apartment creates the
			// instance.
			if (apartment == null) {
				return (SCHET_ENTITY)GetInstance(_Entity, isNew);
			} else {
				return (SCHET_ENTITY)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static SCHET_ENTITY GetInstance(object primaryKey, Apartment apartment = null) {
			// Lookup by primary key. A null result passes the cast as null, while an object of
			// another type throws.
			if (apartment == null) {
				return (SCHET_ENTITY)GetInstance(_Entity, primaryKey);
			} else {
				return (SCHET_ENTITY)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaSchetEntityID = new StepString(aSchetEntityID);
				/// <summary>Ссылка НСИ на сущность</summary>
		public static readonly StepString siaObjectId = new StepString(aObjectId);
				/// <summary>Позиция элемента в очереди</summary>
		public static readonly StepString siaQueueNumber = new StepString(aQueueNumber);
						
		#endregion

		#region Дочерние поля

		#endregion

		#region Ссылки

		/// <summary>Сущности НСИ</summary>
		public static readonly StepString sipEntities = new StepString(pEntities);
				/// <summary>Головное учреждение, неявная учетная точка</summary>
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		
		#endregion
		#endregion
	}
}
