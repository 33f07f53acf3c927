using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// Base of all entity classes. An object has a description (by its entity name), an apartment and one field per
	/// attribute. Objects are made by entity name (GetInstance) through the virtual KernelGetObject of a prototype
	/// of the entity class; persistence goes through DataProvider.Current.
	/// </summary>
	[Serializable]
	public class BaseObject : ISerializable, IDeserializationCallback
	{
		private static readonly Dictionary<IObjectDescription, BaseObject> prototypes = new Dictionary<IObjectDescription, BaseObject>();

		private readonly string dataName;
		private IObjectDescription description;
		private Apartment apartment;
		private FieldCollection fields;
		private PathsCollection fetchAttributes;
		private bool isNew;
		private SerializationInfo deserializedFields;
		// read from a message without an apartment (a process over .NET Remoting): in an apartment of its own until
		// the objects it links share one (ShareApartment)
		[NonSerialized]
		private bool ownApartment;
		// a copy made by Clone: the objects reached through that Clone, each by its copy (shared by the copies of one
		// Clone), and the object this one copies
		[NonSerialized]
		private Dictionary<BaseObject, BaseObject> copies;
		[NonSerialized]
		private BaseObject original;

		#region Constructors

		/// <summary>
		/// An object of the entity dataName; its fields are made on first use, in an apartment of its own, as a new
		/// object. The kernel uses such objects as prototypes.
		/// </summary>
		protected BaseObject(string DataName)
		{
			dataName = DataName;
			isNew = true;
		}

		protected BaseObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			description = od;
			dataName = od.Name;
			this.apartment = apartment;
			isNew = true;
			fields = new FieldCollection(this);
			if (pkValue != null)
				((Field)fields[od.PrimaryKey.Name]).Load(pkValue);
		}

		protected BaseObject(SerializationInfo info, StreamingContext context)
		{
			dataName = info.GetString("DataName");
			isNew = info.GetBoolean("IsNew");
			description = GetObjectDescription(dataName);
			apartment = context.Context as Apartment;
			ownApartment = apartment == null;
			if (ownApartment)
				apartment = new Apartment();
			fields = new FieldCollection(this);
			RestoreFields(info);
			// in a graph with cycles the formatter completes the arrays of values (boxed structs, children) after
			// this constructor: OnDeserialization restores the fields again from the complete arrays
			deserializedFields = info;
		}

		private void RestoreFields(SerializationInfo info)
		{
			var names = (string[])info.GetValue("Names", typeof(string[]));
			var values = (object[])info.GetValue("Values", typeof(object[]));
			var edited = (bool[])info.GetValue("Edited", typeof(bool[]));
			var deleted = (object[])info.GetValue("Deleted", typeof(object[]));
			for (var i = 0; i < names.Length; i++)
			{
				var field = (Field)fields[names[i]];
				var children = field as ChildList;
				if (children != null)
				{
					children.AddedInList = edited[i];
					// an array not yet completed by the formatter (null here) comes in OnDeserialization
					if (values[i] != null)
						children.LoadItems((BaseObject[])values[i], (BaseObject[])deleted[i]);
				}
				else
				{
					field.RestoreState(values[i], edited[i], true);
					if (field is LinkedObjectField)
						((LinkedObjectField)field).Dropped = deleted[i] as BaseObject;
				}
			}
		}

		void IDeserializationCallback.OnDeserialization(object sender)
		{
			if (deserializedFields == null)
				return;
			RestoreFields(deserializedFields);
			deserializedFields = null;
			// the objects then fetched into its apartment link back to this instance
			apartment.Register(this);
			if (ownApartment)
				ShareApartment();
		}

		/// <summary>
		/// The objects of one message that link each other (a chart, its case, their new records) share one apartment,
		/// as they did where they were sent from: a handler's fetch through a link then finds the sent instance. Groups
		/// of the message that were formed before (with their children) are joined into the largest apartment.
		/// </summary>
		private void ShareApartment()
		{
			var group = new List<BaseObject>();
			var apartments = new List<Apartment> { apartment };
			var stack = new Stack<BaseObject>();
			stack.Push(this);
			ownApartment = false;
			while (stack.Count > 0)
			{
				var obj = stack.Pop();
				group.Add(obj);
				// the links (a child list's items are restored by their owner's callback, later)
				foreach (Field field in obj.Fields)
				{
					var item = field is ChildList ? null : field.RawValue as BaseObject;
					if (item == null)
						continue;
					if (!apartments.Any(a => ReferenceEquals(a, item.apartment)))
						apartments.Add(item.apartment);
					if (!item.ownApartment)
						continue;
					// one not yet restored comes along now and shares its own links by its callback
					if (item.deserializedFields != null)
						group.Add(item);
					else
					{
						item.ownApartment = false;
						stack.Push(item);
					}
				}
			}
			var target = apartments.OrderByDescending(a => a.Count).First();
			foreach (var other in apartments)
			{
				if (!ReferenceEquals(other, target))
					group.AddRange(other.Objects.ToList());
			}
			foreach (var obj in group)
			{
				obj.apartment = target;
				target.Register(obj);
			}
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			var names = new List<string>();
			var values = new List<object>();
			var edited = new List<bool>();
			// the stored children removed from a list and the record a one-to-one link dropped, which the save deletes (a
			// server's save gets them too)
			var deleted = new List<object>();
			foreach (Field field in Fields)
			{
				if (!field.WasReaded && !field.WasEdited || field.Description.IsCalculating)
					continue;
				var children = field as ChildList;
				var link = field as ObjectField;
				names.Add(field.Name);
				values.Add(children != null ? children.ToArray() : link != null ? link.Value : field.RawValue);
				edited.Add(children != null ? children.AddedInList : field.WasEdited);
				deleted.Add(children != null ? children.DeletedItems.ToArray() : (object)(field as LinkedObjectField)?.Dropped);
			}
			info.AddValue("DataName", dataName);
			info.AddValue("IsNew", isNew);
			info.AddValue("Names", names.ToArray());
			info.AddValue("Values", values.ToArray());
			info.AddValue("Edited", edited.ToArray());
			info.AddValue("Deleted", deleted.ToArray());
		}

		#endregion

		#region System names

		/// <summary>
		/// The domain prefix of the application's entity names ("AKUZ.X").
		/// </summary>
		public const string _Domain = "AKUZ.";

		/// <summary>
		/// The names of the standard commands of an object (DefineCommands), by which they are found and removed.
		/// </summary>
		public const string OpenFormCommandName = "Свойства";
		public const string NewObjectCommandName = "Новый";
		public const string DeleteObjectCommandName = "Удалить";

		/// <summary>
		/// The display name of an object as a step (in return and fetch paths).
		/// </summary>
		public static readonly StepString SSDisplayName = Step.SSDisplayName;

		/// <summary>
		/// The id of the object's entity (IObjectDescription.Index) and the registry row of its entity
		/// (VCLib.ENTITIES), as steps.
		/// </summary>
		public static readonly StepString SSObjectTypeID = new SystemStepString(SystemStepString.ObjectTypeIDName);
		public static readonly StepString SSObjectType = new SystemStepString(SystemStepString.ObjectTypeName);

		/// <summary>
		/// The object's state by name as a step (Modified: IsModified()), for a following StepString of that name.
		/// </summary>
		public static readonly StepString SSProperties = new SystemStepString(SystemStepString.PropertiesName);

		/// <summary>
		/// The attributes a display name is made of, the first one with a value wins.
		/// </summary>
		public static readonly string[] DisplayNameAttributes = { "Name", "ShortName", "FullName", "Caption", "Code", "Address", "FreeAddressString", "Number", "FIO", "CDisplayName", "StateNumber" };

		#endregion

		#region Creation by entity name

		/// <summary>
		/// A new object of the entity.
		/// </summary>
		public static BaseObject GetInstance(string entityName)
		{
			return GetInstance(entityName, true);
		}

		/// <summary>
		/// A new object of the entity class T, in a new apartment (GetInstance(entity name) with the entity of the class).
		/// </summary>
		public static T GetInstance<T>() where T : BaseObject
		{
			return (T)GetInstance(GetObjectDescription(typeof(T)).Name);
		}

		public static BaseObject GetInstance(string entityName, bool isNew)
		{
			return new Apartment().GetInstance(entityName, isNew);
		}

		public static BaseObject GetInstance(string entityName, object primaryKey)
		{
			return new Apartment().GetInstance(entityName, primaryKey);
		}

		/// <summary>
		/// The stored object of the entity with this id (IObjectDescription.Index) and key, in a new apartment.
		/// </summary>
		public static BaseObject GetInstance(int entityIndex, object primaryKey)
		{
			return new Apartment().GetInstance(entityIndex, primaryKey);
		}

		/// <summary>
		/// A new (isNew) object of the entity with this id (IObjectDescription.Index), in a new apartment: the handlers make
		/// the clinic's default event this way (LPU_SETTINGS.DefaultEventType holds the entity's index).
		/// </summary>
		public static BaseObject GetInstance(int entityIndex, bool isNew = true)
		{
			return new Apartment().GetInstance(entityIndex, isNew);
		}

		/// <summary>
		/// The same stored object (EqualsTo), or both null.
		/// </summary>
		public static bool Equals(BaseObject a, BaseObject b)
		{
			if (a == null || b == null)
				return a == null && b == null;
			return a.EqualsTo(b);
		}

		/// <summary>
		/// Two attribute values are the same: objects the same stored object (Equals(BaseObject, BaseObject)),
		/// other values equal (object.Equals), null only with null.
		/// </summary>
		public static bool SameValue(object a, object b)
		{
			var objectA = a as BaseObject;
			var objectB = b as BaseObject;
			if (objectA != null || objectB != null)
				return objectA != null && objectB != null && objectA.EqualsTo(objectB);
			return object.Equals(a, b);
		}

		/// <summary>
		/// The description of the attribute at the end of the path, following links and child lists from the
		/// entity; null (or an exception with throwIfMissing) when a step names no attribute.
		/// </summary>
		public static IAttributeDescription GetAttributeDescription(IObjectDescription description, ILexem path, bool throwIfMissing = true)
		{
			var p = path as Path ?? new Path(path);
			IAttributeDescription attribute = null;
			var od = description;
			foreach (var step in p)
			{
				if (od == null)
					break;
				if (step is StepAs)
				{
					od = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(((StepAs)step).EntityName);
					continue;
				}
				attribute = od.Attributes[step.Name];
				if (attribute == null)
				{
					od = null;
					break;
				}
				od = attribute is IParentAttributeDescription ? ((IParentAttributeDescription)attribute).RelatedObjectDescription
					: attribute is IChildAttributeDescription ? ((IChildAttributeDescription)attribute).RelatedObjectDescription
					: null;
			}
			if ((attribute == null || od == null && p[p.Count - 1] != null && attribute.Name != p[p.Count - 1].Name) && throwIfMissing)
				throw new ArgumentException("The path " + p + " names no attribute of " + description.Name + ".");
			return attribute != null && attribute.Name == p[p.Count - 1].Name ? attribute : null;
		}

		public static IAttributeDescription GetAttributeDescription(string entityName, ILexem path, bool throwIfMissing = true)
		{
			return GetAttributeDescription(GetObjectDescription(entityName), path, throwIfMissing);
		}

		/// <summary>
		/// As above, for the entity of the entity id (VCLib.T_ENTITIES.EntityID).
		/// </summary>
		public static IAttributeDescription GetAttributeDescription(int entityIndex, ILexem path, bool throwIfMissing = true)
		{
			return GetAttributeDescription(GetObjectDescription(entityIndex), path, throwIfMissing);
		}

		public IAttributeDescription GetAttributeDescription(ILexem path, bool throwIfMissing = true)
		{
			return GetAttributeDescription(Description, path, throwIfMissing);
		}

		/// <summary>This object as the entity type T (a cast).</summary>
		public T As<T>() where T : BaseObject
		{
			return (T)this;
		}

		public static IObjectDescription GetObjectDescription(string entityName)
		{
			var od = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (od == null)
				throw new ArgumentException("Unknown entity " + entityName + ".");
			return od;
		}

		/// <summary>
		/// The description of the entity class (the description built from that class, else the one named by the
		/// class's _Entity constant); null when the type describes no entity.
		/// </summary>
		public static IObjectDescription GetObjectDescription(Type entityType)
		{
			if (entityType == null)
				return null;
			foreach (var od in ObjectDescriptionHelper.CurrentSet)
			{
				var reflected = od as PriteTra.Description.ReflectedObjectDescription;
				if (reflected != null && reflected.EntityType == entityType)
					return od;
			}
			var field = entityType.GetField("_Entity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy);
			var name = field != null ? field.GetValue(null) as string : null;
			return name == null ? null : ObjectDescriptionHelper.CurrentSet.GetObjectDescription(name);
		}

		/// <summary>
		/// The description of the entity with this id (IObjectDescription.Index).
		/// </summary>
		public static IObjectDescription GetObjectDescription(int entityIndex)
		{
			var od = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityIndex);
			if (od == null)
				throw new ArgumentException("Unknown entity id " + entityIndex + ".");
			return od;
		}

		/// <summary>
		/// Makes an object of the description through the prototype of its class (KernelGetObject).
		/// </summary>
		internal static BaseObject CreateObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return GetPrototype(od).KernelGetObject(od, apartment, pkValue);
		}

		/// <summary>
		/// An object of the entity class made with its public constructor; it has no fields until used.
		/// </summary>
		private static BaseObject GetPrototype(IObjectDescription od)
		{
			BaseObject prototype;
			lock (prototypes)
			{
				if (!prototypes.TryGetValue(od, out prototype))
				{
					var reflected = od as ReflectedObjectDescription;
					prototype = reflected != null ? (BaseObject)Activator.CreateInstance(reflected.EntityType, true) : new BaseObject(od.Name);
					prototypes.Add(od, prototype);
				}
			}
			return prototype;
		}

		protected virtual BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BaseObject(od, apartment, pkValue);
		}

		protected virtual BaseObject KernelGetObject()
		{
			return new BaseObject(DataName);
		}

		internal void InitializeNew()
		{
			isNew = true;
			var key = Fields[Description.PrimaryKey.Name];
			if (key is GuidField && key.IsNull)
				key.Value = Guid.NewGuid();
			else if (key.IsNull && Description.PrimaryKey.IsIdentity && DataAccess.DataProvider.IsSet)
				key.Value = DataAccess.DataProvider.Current.NewKey(Description);
			Initialize();
		}

		#endregion

		#region Properties

		public string DataName
		{
			get { return dataName; }
		}

		/// <summary>
		/// The identity of the object: entity name and primary key.
		/// </summary>
		public KernelId KernelId
		{
			get { return new KernelId(dataName, PrimaryKey); }
		}

		public IObjectDescription Description
		{
			get
			{
				if (description == null)
					description = GetObjectDescription(dataName);
				return description;
			}
		}

		public Apartment Apartment
		{
			get
			{
				EnsureFields();
				return apartment;
			}
		}

		public FieldCollection Fields
		{
			get
			{
				EnsureFields();
				return fields;
			}
		}

		/// <summary>
		/// The field of the attribute named attributeName.
		/// </summary>
		public IObjectField this[string attributeName]
		{
			get { return Fields[attributeName]; }
		}

		/// <summary>
		/// The id of the object's entity (Description.Index).
		/// </summary>
		public int DataIndex
		{
			get { return Description.Index; }
		}

		public bool IsNew
		{
			get { return isNew; }
		}

		/// <summary>
		/// Whether the object is new or has an edited field (child lists count when a child was added or removed).
		/// </summary>
		public bool IsModified()
		{
			return isNew || Fields.Any(f => f.WasEdited);
		}

		/// <summary>
		/// IsModified; with withChildren also true when an object of a child list is modified (at any depth).
		/// </summary>
		public bool IsModified(bool withChildren)
		{
			if (IsModified())
				return true;
			return withChildren && fields != null && fields.OfType<ChildList>().Any(list => list.WasReaded && list.Any(child => child.IsModified(true)));
		}

		public object PrimaryKey
		{
			get { return Fields[Description.PrimaryKey.Name].Value; }
		}

		/// <summary>
		/// The field of the primary key.
		/// </summary>
		public Field PrimaryKeyField
		{
			get { return (Field)Fields[Description.PrimaryKey.Name]; }
		}

		public string PrimaryKeyAsString
		{
			get
			{
				var key = PrimaryKey;
				return key == null ? string.Empty : key.ToString();
			}
		}

		/// <summary>
		/// The paths that the next Fetch loads.
		/// </summary>
		public PathsCollection FetchAttributes
		{
			get
			{
				if (fetchAttributes == null)
					fetchAttributes = new PathsCollection();
				return fetchAttributes;
			}
			set { fetchAttributes = value; }
		}

		public object Tag { get; set; }

		/// <summary>
		/// The name shown for the object: the first of DisplayNameAttributes that it has and that has a value,
		/// else the caption of the entity with the key.
		/// </summary>
		public virtual string DisplayName
		{
			get
			{
				foreach (var name in DisplayNameAttributes)
				{
					if (!Description.Attributes.Contains(name))
						continue;
					var value = Fields[name].Value;
					if (value != null && value.ToString().Length > 0)
						return value.ToString();
				}
				return (Description.Description ?? DataName) + " " + PrimaryKeyAsString;
			}
		}

		private void EnsureFields()
		{
			if (fields != null)
				return;
			description = Description;
			apartment = new Apartment();
			fields = new FieldCollection(this);
			var key = fields[description.PrimaryKey.Name];
			if (key is GuidField)
				key.Value = Guid.NewGuid();
			apartment.Register(this);
		}

		public void DropIsNewFlag()
		{
			isNew = false;
		}

		public void SetIsNewFlag()
		{
			isNew = true;
		}

		#endregion

		#region Attributes

		public dynamic GetAttribute(ILexem path)
		{
			return path.Evaluate(this, null);
		}

		public object GetAttribute(string name)
		{
			return Fields[name].Value;
		}

		public T GetAttribute<T>(ILexem path)
		{
			return (T)GetAttribute(path);
		}

		/// <summary>
		/// The value as text; empty when null on the way.
		/// </summary>
		public string GetAttributeAsString(ILexem path)
		{
			var value = GetAttribute(path);
			return value == null ? string.Empty : value.ToString();
		}

		/// <summary>
		/// Sets the attribute at the end of the path (the steps before it must lead to an object).
		/// </summary>
		public void SetAttribute(ILexem path, object value)
		{
			var p = path as Path ?? new Path(path);
			object target = this;
			for (var i = 0; i < p.Count - 1 && target != null; i++)
				target = p[i].Evaluate(target, null);
			var bo = target as BaseObject;
			if (bo == null)
				throw new InvalidOperationException("The path " + p + " does not lead to an object.");
			bo.Fields[p[p.Count - 1].Name].Value = value;
		}

		/// <summary>
		/// Sets the value of the attribute as coming from origin (see ValueOriginEnum).
		/// </summary>
		public void SetField(IAttributeDescription attribute, object value, ValueOriginEnum origin)
		{
			var field = (Field)Fields[attribute];
			switch (origin)
			{
				case ValueOriginEnum.Default:
					if (field.IsNull)
						field.SetDefault(value);
					break;
				case ValueOriginEnum.Loaded:
					field.Load(value);
					break;
				default:
					field.Value = value;
					break;
			}
		}

		/// <summary>
		/// Whether the object's entity is entityName or derives from it.
		/// </summary>
		public bool IsInheritedFrom(string entityName)
		{
			return ChainHasName(Description, entityName);
		}

		/// <summary>
		/// Whether the entity entityName is baseEntityName or derives from it (strict: derives only). The callers
		/// pass the base first: IsInheritedFrom("AKUZ.DIAGNOSIS", obj.KernelId.Entity, false).
		/// </summary>
		public static bool IsInheritedFrom(string baseEntityName, string entityName, bool strict = false)
		{
			return IsInheritedFrom(GetObjectDescription(baseEntityName), GetObjectDescription(entityName), strict);
		}

		/// <summary>
		/// Whether description is baseDescription or derives from it (strict: derives only).
		/// </summary>
		public static bool IsInheritedFrom(IObjectDescription baseDescription, IObjectDescription description, bool strict = false)
		{
			if (baseDescription == null || description == null)
				return false;
			return ChainHasName(strict ? description.BaseDescription : description, baseDescription.Name);
		}

		/// <summary>
		/// Whether description or one of its bases is named entityName.
		/// </summary>
		private static bool ChainHasName(IObjectDescription description, string entityName)
		{
			for (var d = description; d != null; d = d.BaseDescription)
			{
				if (d.Name == entityName)
					return true;
			}
			return false;
		}

		internal void CalculateAttributeInternal(IObjectField field)
		{
			CalculateAttribute(field, new StepString(field.Name));
		}

		/// <summary>
		/// Calculates the attribute for a step with parameters and gives the value; the field keeps it until the
		/// next calculation.
		/// </summary>
		internal object CalculateAttributeInternal(StepString step)
		{
			var field = Fields[step.Name];
			CalculateAttribute(field, step);
			return ((Field)field).RawValue;
		}

		/// <summary>
		/// Calculates the calculated attributes (IsCalculating) among fields for the context; an entity that
		/// calculates more overrides it.
		/// </summary>
		protected virtual void InternalCalculate(IList<IObjectField> fields, RequiredAttributeContext context)
		{
			foreach (var field in fields)
			{
				if (field.Description.IsCalculating)
					CalculateAttributeInternal(field);
			}
		}

		/// <summary>
		/// Fills a calculated attribute (IsCalculating) when it is read.
		/// </summary>
		protected virtual void CalculateAttribute(IObjectField of, StepString step)
		{
		}

		/// <summary>
		/// Sets the defaults of a new object; runs once, after the fields are made.
		/// </summary>
		protected virtual void Initialize()
		{
		}

		#endregion

		#region Validation

		public static PathsCollection GetRequiredAttributes(IObjectDescription description, RequiredAttributeContext context)
		{
			return GetRequiredAttributes(description.Name, context);
		}

		public static PathsCollection GetRequiredAttributes(string entityName, RequiredAttributeContext context)
		{
			return GetPrototype(GetObjectDescription(entityName)).GetRequiredAttributes(context);
		}

		/// <summary>
		/// The required attributes of the entity and, each under a cast to it (StepAs), those of every entity
		/// derived from it: for a child list or link (step) that may hold objects of any of them. The paths start
		/// at those objects.
		/// </summary>
		public static PathsCollection GetRequiredAttributesFromDerivedEntities(string entityName, RequiredAttributeContext context, Step step)
		{
			var description = GetObjectDescription(entityName);
			var paths = GetRequiredAttributes(entityName, context);
			List<IObjectDescription> derived;
			if (ObjectDescriptionHelper.CurrentSet.DerivedDescriptions.TryGetValue(description, out derived))
			{
				foreach (var d in derived)
					paths.GetCollection(new StepAs(d.Name)).Add(GetPrototype(d).GetRequiredAttributes(context));
			}
			return paths;
		}

		/// <summary>
		/// The attributes that must have a value, as paths; a path into a child list or link asks for the attribute
		/// in each child or in the linked object.
		/// </summary>
		public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			foreach (var attribute in Description.Attributes)
			{
				if (attribute.IsRequired)
					paths.Add(new StepString(attribute.Name));
			}
			return paths;
		}

		/// <summary>
		/// The checks of the object; the base checks the required attributes (message "Обязательное поле"): those the
		/// entity lists in any context. What it adds for a ValidationContext only is what its checks read, loaded
		/// first (AMBULANCE_RECORD's AmbulanceEvent, HOSPITAL_SERVICE's DateOut, LPU_MAIN's Address and codes).
		/// </summary>
		protected virtual ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = new ValidateErrorsCollection();
			CheckRequired(this, GetRequiredAttributes(new RequiredAttributeContext()), errors);
			return errors;
		}

		private static void CheckRequired(BaseObject obj, PathsCollection paths, ValidateErrorsCollection errors)
		{
			foreach (var step in paths)
			{
				var below = paths.GetCollection(step);
				if (step is StepAs)
				{
					if (obj.IsInheritedFrom(((StepAs)step).EntityName))
						CheckRequired(obj, below, errors);
					continue;
				}
				var field = obj.Fields[step.Name];
				if (field.IsNull)
				{
					if (!field.Description.IsChild)
						errors[obj, step.Name] = "Обязательное поле";
					continue;
				}
				if (below.Count == 0)
					continue;
				var children = field as ChildList;
				if (children != null)
				{
					foreach (BaseObject child in children.ReadItems)
						CheckRequired(child, below, errors);
				}
				// the paths below a parent link name what is loaded of the linked object (AMBSER's AmbRee.Err), not what it must hold
				else if (field.Value is BaseObject && !field.Description.IsParent)
					CheckRequired((BaseObject)field.Value, below, errors);
			}
		}

		public ValidateErrorsCollection Validate(ValidationContext context)
		{
			return InternalValidate(context);
		}

		/// <summary>
		/// Validates in no particular situation.
		/// </summary>
		public ValidateErrorsCollection Validate()
		{
			return InternalValidate(new ValidationContext());
		}

		/// <summary>
		/// Validates each object of a child list (or the linked object) and adds the messages to errors.
		/// </summary>
		public void Validate(ValidationContext context, ILexem path, ValidateErrorsCollection errors)
		{
			var value = GetAttribute(path);
			var children = value as ChildList;
			if (children != null)
			{
				foreach (BaseObject child in (IEnumerable<BaseObject>)children)
					errors.Join(child.Validate(context));
			}
			else if (value is BaseObject)
				errors.Join(((BaseObject)value).Validate(context));
		}

		/// <summary>
		/// Validates the objects of every child list read (an unread one is not read for it) and adds the messages to errors.
		/// </summary>
		public void Validate(ValidationContext context, ValidateErrorsCollection errors)
		{
			foreach (var children in Fields.OfType<ChildList>())
			{
				foreach (BaseObject child in children.ReadItems)
					errors.Join(child.Validate(context));
			}
		}

		#endregion

		#region Copies

		/// <summary>
		/// A copy outside the apartment's identity map: same entity, key and state; calculated values and links are copied
		/// as held, not calculated. The objects reached through the copy (its links, back-links and children, and theirs)
		/// are copies too, made when first reached, so that a dialog that edits them or adds to their lists leaves the
		/// originals as they are until MergeFrom takes the copy back.
		/// </summary>
		public virtual BaseObject Clone()
		{
			return CopyIn(new Dictionary<BaseObject, BaseObject>(new ReferenceComparer()));
		}

		private BaseObject CopyIn(Dictionary<BaseObject, BaseObject> scope)
		{
			BaseObject copy;
			if (scope.TryGetValue(this, out copy))
				return copy;
			copy = CreateObject(Description, Apartment, null);
			copy.isNew = isNew;
			copy.copies = scope;
			copy.original = this;
			scope[this] = copy;
			foreach (Field field in Fields)
			{
				var target = (Field)copy.Fields[field.Name];
				var children = field as ChildList;
				if (children != null)
				{
					// a list not read is left unread, so that a fetch of the copy reads it
					if (children.WasReaded || children.WasEdited)
						((ChildList)target).Load(children.GetRealList());
				}
				else if (field is ObjectField && !field.Description.IsCalculating)
				{
					target.RestoreState(((ObjectField)field).Value, field.WasEdited, field.WasReaded);
					target.HoldsOriginals = true;
				}
				else if (!field.Description.IsLink)
					target.RestoreState(field.RawValue, field.WasEdited, field.WasReaded);
			}
			return copy;
		}

		/// <summary>Whether the object is a copy made by Clone.</summary>
		internal bool IsCopy
		{
			get { return copies != null; }
		}

		/// <summary>
		/// The object as reached through this copy: its copy in the Clone that made this one (obj itself when this is
		/// no copy, or obj is one of that Clone's copies).
		/// </summary>
		internal BaseObject Reached(BaseObject obj)
		{
			return copies == null || obj == null || obj.copies == copies ? obj : obj.CopyIn(copies);
		}

		/// <summary>
		/// In a copy whose list was read again (ChildList.Load): the copy already made of obj takes obj's values and links read
		/// anew, in the fields edited in neither (a re-read replaces unedited values and links; edited ones stay).
		/// </summary>
		internal void TakeReread(BaseObject obj)
		{
			BaseObject copy;
			if (copies == null || obj == null || obj.copies == copies || !copies.TryGetValue(obj, out copy))
				return;
			foreach (Field field in obj.Fields)
			{
				var target = (Field)copy.Fields[field.Name];
				if (field.WasReaded && !field.WasEdited && !target.WasEdited && !(field is ChildList) && !field.Description.IsLink && !field.Description.IsCalculating)
					target.Load(field is ObjectField ? field.RawValue ?? ((ObjectField)field).Key : field.RawValue);
			}
		}

		/// <summary>
		/// The object that stands here for one reached through the copy source: the original of one of its Clone's copies,
		/// else the object itself (one the dialog made), whose links to that Clone's copies are turned to the originals.
		/// </summary>
		private static BaseObject Original(BaseObject source, BaseObject obj, HashSet<BaseObject> released)
		{
			if (obj == null || source.copies == null)
				return obj;
			if (obj.copies == source.copies)
				return obj.original;
			if (!released.Add(obj))
				return obj;
			foreach (Field field in obj.Fields)
			{
				var children = field as ChildList;
				if (children != null)
				{
					for (var i = 0; i < children.ReadItems.Count; i++)
						children.ReadItems[i] = Original(source, children.ReadItems[i], released);
				}
				else if (field.RawValue is BaseObject)
					field.RestoreState(Original(source, (BaseObject)field.RawValue, released), field.WasEdited, field.WasReaded);
			}
			return obj;
		}

		/// <summary>
		/// MergeFrom with the attributes of the paths (null: all), source values replacing the target's.
		/// </summary>
		public void MergeFrom(BaseObject source, PathsCollection includePaths)
		{
			MergeFrom(source, MergeOverwriteMode.Overwrite, includePaths);
		}

		/// <summary>
		/// Copies the read or edited values, links included, of another object of the entity; a child list changed in it
		/// (a clone edited in a dialog) is taken: its children added to this object's list, the ones it lacks removed; a
		/// list that this object's clone holds as read is taken as stored, when this object's own list is unchanged.
		/// With paths only the attributes of its first steps are copied (null: all); without, the objects reached through
		/// a clone take the changes of their copies, and the objects the dialog made link the originals.
		/// </summary>
		public void MergeFrom(BaseObject source, MergeOverwriteMode mode = MergeOverwriteMode.Overwrite, PathsCollection paths = null)
		{
			var released = new HashSet<BaseObject>(new ReferenceComparer());
			var stored = new List<BaseObject>();
			MergeValues(source, mode, paths, false, released, stored);
			// the objects reached through a clone (a discharge opened through the clone's cards, the case that got a new
			// record) take their copies' changes
			if (source.copies != null && paths == null)
			{
				foreach (var pair in source.copies.ToList())
				{
					if (ReferenceEquals(pair.Value, source) || ReferenceEquals(pair.Key, this))
						continue;
					pair.Key.MergeValues(pair.Value, mode, null, true, released, stored);
				}
			}
			// joined after all copies are merged: a list taken from a copy that lacked the object would drop it
			foreach (var obj in stored)
				obj.JoinParentsReadLists();
		}

		/// <summary>
		/// Puts this object, stored by a merge, into the read lists of its parents that hold it by its parent link (the
		/// examination that Добавить посещение or Исход stored through its copy, in the case's records that the visit form
		/// read before), as read.
		/// </summary>
		private void JoinParentsReadLists()
		{
			foreach (var link in Fields.OfType<ParentField>().Where(f => f.RawValue is BaseObject && !f.Description.IsCalculating))
			{
				foreach (var list in ((BaseObject)link.RawValue).Fields.OfType<ChildList>().Where(l => l.WasReaded && !l.Description.IsCalculating &&
					l.ChildDescription.RelatedAttributeDescription?.Name == link.Name && (l.ChildDescription as PriteTra.Description.Realization.ChildAttributeDescription)?.Condition == null &&
					IsInheritedFrom(l.ChildDescription.RelatedObjectDescription.Name) && !l.ReadItems.Contains(this)))
					list.ReadItems.Add(this);
			}
		}

		/// <summary>
		/// MergeFrom of one object; reached: a copy reached through a clone, whose links are taken when they differ
		/// (a link its dialog set and stored). A new object whose copy its dialog stored is stored, and added to stored for MergeFrom to join its parents' read lists.
		/// </summary>
		private void MergeValues(BaseObject source, MergeOverwriteMode mode, PathsCollection paths, bool reached, HashSet<BaseObject> released, List<BaseObject> stored)
		{
			foreach (Field field in source.Fields)
			{
				if (paths != null && !paths.Contains(new StepString(field.Name)))
					continue;
				var list = field as ChildList;
				if (list != null && list.WasEdited && !field.Description.IsCalculating && Fields.Contains(field.Name))
				{
					var targetList = (ChildList)Fields[field.Name];
					foreach (var child in targetList.GetRealList().Except(list.GetRealList()))
						targetList.Remove(child);
					foreach (var child in list.GetRealList())
						targetList.Add(Original(source, child, released));
				}
				// a list that this object's stored copy holds as read (its dialog stored it: the plan window's new plan) is the
				// stored one, unless this object's own list was changed: loaded, so that a later save stores nothing again
				else if (list != null && list.WasReaded && !isNew && ReferenceEquals(source.original, this) && !field.Description.IsCalculating && !Fields[field.Name].WasEdited)
					((ChildList)Fields[field.Name]).Load(list.GetRealList().Select(child => Original(source, child, released)).ToList());
				if (!field.WasReaded && !field.WasEdited || field.Description.IsChild || field.Description.IsCalculating || !Fields.Contains(field.Name))
					continue;
				var target = Fields[field.Name];
				object value;
				if (field.Description.IsLink || field.Description.IsParent && source.IsCopy)
				{
					// a link not read through the copy, or not set, is as the original has it; a copy's parent link is taken
					// when it differs (one its dialog set or emptied and stored is no longer edited)
					var parent = field.Description.IsParent;
					if (!reached && !parent && !field.WasEdited || field.HoldsOriginals || !parent && field.RawValue == null && !field.WasEdited)
						continue;
					value = Original(source, (BaseObject)field.RawValue, released);
					if ((reached || parent) && Equals(target.Value, value))
						continue;
				}
				else
					value = field.Value;
				if (mode == MergeOverwriteMode.KeepExisting && !target.IsNull)
					continue;
				if (mode == MergeOverwriteMode.NotEmpty && value == null)
					continue;
				if (mode == MergeOverwriteMode.IfNotModified && target.WasEdited)
					continue;
				// a value of the same stored object that its source holds as read (a copy its dialog stored) is the stored
				// one: the field is left as stored, so that a later save takes no unchanged object along
				if (!field.WasEdited && !isNew && !source.isNew && EqualsTo(source))
					((Field)target).Load(value);
				else
					target.Value = value;
			}
			if (isNew && !source.isNew && ReferenceEquals(source.original, this))
			{
				AcceptChanges();
				stored.Add(this);
			}
		}

		/// <summary>
		/// The same stored object in another apartment (a new one if none is given); x.GetTheSame(apartment) without
		/// a type argument is BaseObjectExtensions.GetTheSame, typed as x.
		/// </summary>
		public T GetTheSame<T>(Apartment otherApartment = null) where T : BaseObject
		{
			return (T)(otherApartment ?? new Apartment()).GetInstance(DataName, PrimaryKey);
		}

		/// <summary>
		/// GetTheSame untyped: the same stored object in another apartment (a new one if none is given).
		/// </summary>
		public BaseObject GetTheSameObject(Apartment otherApartment)
		{
			return GetTheSame<BaseObject>(otherApartment);
		}

		/// <summary>
		/// The same stored object in another apartment (a new one if none is given), with the attributes of paths
		/// (links followed) fetched.
		/// </summary>
		public T GetTheSame<T>(PathsCollection paths, Apartment otherApartment = null) where T : BaseObject
		{
			var same = GetTheSame<T>(otherApartment);
			if (paths != null)
				same.FetchAttributes.Add(paths);
			same.Fetch();
			return same;
		}

		/// <summary>
		/// The same stored object: same root entity and key (or the same instance when there is no key).
		/// </summary>
		public bool EqualsTo(BaseObject other)
		{
			if (ReferenceEquals(this, other))
				return true;
			if (other == null || PrimaryKey == null)
				return false;
			return Description.RootDescription == other.Description.RootDescription && PrimaryKey.Equals(other.PrimaryKey);
		}

		/// <summary>
		/// The same stored object (EqualsTo), as the callers compare two copies of one row: object.Equals(patient.Sex,
		/// enums["Sex", 1]), resource.Equals(schedule.Resource), a list's Contains, a dictionary keyed by objects.
		/// </summary>
		public override bool Equals(object obj)
		{
			return EqualsTo(obj as BaseObject);
		}

		/// <summary>
		/// By the key (EqualsTo), an object without a key by its instance.
		/// </summary>
		public override int GetHashCode()
		{
			var key = PrimaryKey;
			return key == null ? System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this) : key.GetHashCode();
		}

		#endregion

		#region Criteria on a link

		/// <summary>
		/// The criterion that a link (a path, or a link's step) points to the object, written as a comparison:
		/// criteria.Add(X.sipPost == post) is new Criterion(X.sipPost, new BaseObjectOperand(post)).
		/// </summary>
		public static Criterion operator ==(Path left, BaseObject right)
		{
			return new Criterion(left, new BaseObjectOperand(right), CriterionOperator.Equal);
		}

		public static Criterion operator !=(Path left, BaseObject right)
		{
			return new Criterion(left, new BaseObjectOperand(right), CriterionOperator.NotEqual);
		}

		/// <summary>
		/// null == obj stays the comparison of references: the literal null takes this overload (NullPath is more
		/// specific than Path), not the criterion above.
		/// </summary>
		public static bool operator ==(NullPath left, BaseObject right)
		{
			return ReferenceEquals(left, right);
		}

		public static bool operator !=(NullPath left, BaseObject right)
		{
			return !ReferenceEquals(left, right);
		}

		/// <summary>
		/// A path that is never made: only the literal null converts to it (operator ==(NullPath, BaseObject)).
		/// </summary>
		public sealed class NullPath : Path
		{
			private NullPath()
				: base(new ILexem[0])
			{
			}
		}

		#endregion

		#region Persistence

		/// <summary>
		/// Loads FetchAttributes (all value attributes when it is empty) from storage; with refetch the fields
		/// already read are loaded again. A new object is not fetched, but the stored objects it links to get the
		/// paths below their links (a new register's contract with its programme's groups).
		/// </summary>
		public void Fetch(bool refetch = false)
		{
			if (isNew)
			{
				for (var i = 0; i < FetchAttributes.Count; i++)
				{
					var below = FetchAttributes[i];
					var linked = below.Step is StepString && below.Count > 0 && Fields.Contains(below.Step.Name) ? Fields[below.Step.Name].Value as BaseObject : null;
					if (linked != null && !linked.IsNew)
						DataProvider.Current.Fetch(linked, PathsCollection.Expand(linked.Description, new PathsCollection(below)), refetch);
				}
				return;
			}
			var paths = FetchAttributes;
			if (paths.Count == 0)
			{
				paths = new PathsCollection();
				foreach (var attribute in Description.Attributes)
				{
					if (attribute.IsMappedToDB)
						paths.Add(new StepString(attribute.Name));
				}
			}
			if (refetch)
				OnReset();
			DataProvider.Current.Fetch(this, PathsCollection.Expand(Description, paths), refetch);
			Load();
		}

		/// <summary>
		/// Fetch; with fetchSecondaryRecords the child lists among the first steps of FetchAttributes that were read
		/// and not changed here are read again, without refetching the object's own fields. The isolation level is
		/// that of the reading transaction: PostgreSQL reads ReadUncommitted as ReadCommitted, the level the fetch
		/// runs at.
		/// </summary>
		public void Fetch(bool refetch, bool fetchSecondaryRecords, System.Data.IsolationLevel isolationLevel = System.Data.IsolationLevel.Unspecified)
		{
			if (fetchSecondaryRecords && !refetch && !isNew && fields != null)
			{
				foreach (var step in FetchAttributes)
				{
					if (step is StepAs || !Fields.Contains(step.Name))
						continue;
					var children = Fields[step.Name] as ChildList;
					if (children != null && children.WasReaded && !children.WasEdited)
						children.RestoreState(null, false, false);
				}
			}
			Fetch(refetch);
		}

		/// <summary>
		/// Fetch at the isolation level given (see the overload above), without rereading the child lists.
		/// </summary>
		public void Fetch(bool refetch, System.Data.IsolationLevel isolationLevel)
		{
			Fetch(refetch, false, isolationLevel);
		}

		/// <summary>
		/// Fetch at the isolation level given; forUpdate reads the stored values again (the read of a record about
		/// to be changed). The rows are not locked: the read runs in a transaction of its own.
		/// </summary>
		public void Fetch(System.Data.IsolationLevel isolationLevel, bool forUpdate)
		{
			Fetch(forUpdate, false, isolationLevel);
		}

		/// <summary>
		/// Drops the values read from storage (fields not edited here become unread and are fetched again on
		/// the next Fetch) and lets the entity clear what it derived from them (OnReset).
		/// </summary>
		public void Reset()
		{
			if (fields != null)
			{
				foreach (Field field in fields)
				{
					if (field.WasEdited || field is ChildList)
						continue;
					field.RestoreState(null, false, false);
				}
			}
			OnReset();
		}

		/// <summary>
		/// Drops the value of the attribute's field: it is then neither read nor edited, and a save leaves it out.
		/// </summary>
		public void ResetField(IAttributeDescription attribute)
		{
			var field = Fields[attribute] as Field;
			if (field != null && !(field is ChildList))
				field.RestoreState(null, false, false);
		}

		/// <summary>
		/// Drops the fields that were not edited from a stored object and from the objects of its read child lists
		/// (a new object keeps all its fields, a stored one its key), so that a save writes only what was changed.
		/// </summary>
		public static void CleanNotModifiedFields(BaseObject obj)
		{
			if (obj == null || obj.fields == null)
				return;
			foreach (Field field in obj.fields)
			{
				var list = field as ChildList;
				if (list != null)
				{
					if (list.WasReaded)
						foreach (BaseObject child in list)
							CleanNotModifiedFields(child);
				}
				else if (!obj.IsNew && !field.WasEdited && field != obj.PrimaryKeyField)
					field.RestoreState(null, false, false);
			}
		}

		/// <summary>
		/// Runs when the object's state is reset (Reset, or Fetch with refetch, before the values are read
		/// again): an entity drops the values it cached or parsed from its attributes.
		/// </summary>
		protected virtual void OnReset()
		{
		}

		/// <summary>
		/// Runs after the object's attributes were loaded from storage; an entity fills or marks the attributes
		/// it keeps itself.
		/// </summary>
		protected virtual void Load()
		{
		}

		/// <summary>
		/// For the data provider: the object was loaded by a query.
		/// </summary>
		internal void OnLoaded()
		{
			Load();
		}

		/// <summary>
		/// Stores the object with its new or edited children, back-linked objects and new or edited linked objects in one transaction, and deletes
		/// the children removed from its lists.
		/// </summary>
		public void Save()
		{
			var saved = new List<BaseObject>();
			var deleted = new List<BaseObject>();
			CollectChanges(this, saved, deleted, new HashSet<BaseObject>(new ReferenceComparer()));
			DataProvider.Current.Save(saved, deleted);
			// a handler's save, written in the transaction of the head process that runs it, stays when the head then
			// fails (PortavitaHolder stores a failed send's status and error, then throws): the head's rollback writes it again
			var head = PriteTra.Server.Processing.ProcessingContext.Current;
			if (head != null)
				head.OwnSaves.Add(new KeyValuePair<List<BaseObject>, List<BaseObject>>(saved.Select(o => o.Clone()).ToList(), deleted));
			foreach (var obj in saved)
				obj.AcceptChanges();
			foreach (var obj in deleted)
				obj.MarkDeleted();
		}

		/// <summary>
		/// Marks the object and its children as stored after a save that ran elsewhere (a SaveProcess run through the
		/// server): the new and edited ones count as unchanged, the removed ones as deleted.
		/// </summary>
		public void AcceptSavedChanges()
		{
			var saved = new List<BaseObject>();
			var deleted = new List<BaseObject>();
			CollectChanges(this, saved, deleted, new HashSet<BaseObject>(new ReferenceComparer()));
			foreach (var obj in saved)
				obj.AcceptChanges();
			foreach (var obj in deleted)
				obj.MarkDeleted();
		}

		public void Delete()
		{
			DataProvider.Current.Save(new BaseObject[0], new[] { this });
			MarkDeleted();
		}

		/// <summary>
		/// Whether the object was removed from a child list and is deleted by the next save of its owner.
		/// </summary>
		public bool ForDelete { get; internal set; }

		/// <summary>
		/// Whether the object was deleted from storage (Delete, or the save that deleted it).
		/// </summary>
		public bool IsDeleted { get; private set; }

		private void MarkDeleted()
		{
			ForDelete = false;
			IsDeleted = true;
		}

		/// <summary>
		/// Marks the object as deleted from storage by a process that ran elsewhere (a delete on the server).
		/// </summary>
		public void SetDeletedFlag()
		{
			MarkDeleted();
		}

		/// <summary>
		/// The objects a save of obj writes: obj, its new or edited linked objects, back-linked objects and read children, and
		/// the new or edited children of its stored linked objects that link obj.
		/// With edited (a save on the server) a stored linked object that was edited is not taken but put there: it gets a
		/// save of its own, so that the handlers of its saves see it.
		/// </summary>
		internal static void CollectChanges(BaseObject obj, List<BaseObject> saved, List<BaseObject> deleted, HashSet<BaseObject> seen, List<BaseObject> edited = null)
		{
			if (!seen.Add(obj))
				return;
			var stored = new List<BaseObject>();
			foreach (var link in obj.Fields.OfType<ObjectField>())
			{
				var linked = link.RawValue as BaseObject;
				// edited: a value or link of its own, or a list given rows through a list control (a list that got the saved
				// child does not count)
				if (linked == null || !linked.isNew && !linked.Fields.Any(f => f.WasEdited && !(f is ChildList) || (f as ChildList)?.AddedInList == true))
				{
					if (linked != null)
						stored.Add(linked);
					continue;
				}
				if (linked.isNew || edited == null)
					CollectChanges(linked, saved, deleted, seen, edited);
				else if (seen.Add(linked))
					edited.Add(linked);
			}
			if (obj.IsModified())
				saved.Add(obj);
			// the object of a one-to-one back-link (its settings, say) is stored with its owner, after it; the stored one it
			// held before is deleted, or stored freed when another object lists it (a ticket)
			foreach (var link in obj.Fields.OfType<LinkedObjectField>())
			{
				if (link.Dropped != null && !link.Dropped.IsNew)
				{
					if (!link.FreeDropped())
						deleted.Add(link.Dropped);
					else if (seen.Add(link.Dropped))
						saved.Add(link.Dropped);
				}
				var linked = link.RawValue as BaseObject;
				if (linked != null)
					CollectChanges(linked, saved, deleted, seen, edited);
			}
			// a calculated list (IsCalculating) is not stored with its owner: what it holds is stored elsewhere or not at all
			// (the survey's suggested assignments, stored when they are put into its plan)
			foreach (var children in obj.Fields.OfType<ChildList>().Where(c => !c.Description.IsCalculating))
			{
				deleted.AddRange(children.DeletedItems);
				foreach (BaseObject child in children.ReadItems)
					CollectChanges(child, saved, deleted, seen, edited);
			}
			// a new or edited child of a stored linked object that links obj (the visit the server made in an examination's
			// case; the stored visit that Исход gives its outcome) is stored after obj; when obj is a copy (a form's clone of
			// a new examination) the instance it links is obj, not stored again
			foreach (var children in stored.SelectMany(linked => linked.Fields.OfType<ChildList>()))
			{
				foreach (var child in children.ReadItems.Where(c => (c.isNew || c.Fields.Any(f => f.WasEdited && !(f is ChildList))) && c.Fields.OfType<ObjectField>().Any(f => obj.EqualsTo(f.RawValue as BaseObject))).ToList())
				{
					seen.UnionWith(child.Fields.OfType<ObjectField>().Select(f => f.RawValue as BaseObject).Where(obj.EqualsTo));
					CollectChanges(child, saved, deleted, seen, edited);
				}
			}
		}

		internal void AcceptChanges()
		{
			isNew = false;
			foreach (Field field in Fields)
				field.AcceptChanges();
			Apartment.Register(this);
		}

		internal class ReferenceComparer : IEqualityComparer<BaseObject>
		{
			public bool Equals(BaseObject x, BaseObject y)
			{
				return ReferenceEquals(x, y);
			}

			public int GetHashCode(BaseObject obj)
			{
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}

		#endregion

		public override string ToString()
		{
			return dataName + (fields == null ? string.Empty : " " + PrimaryKeyAsString);
		}
	}
}
