using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// The registry carried between servers as a DataObject (RemoteLPUProcessHandler answers a remote server's
	/// "GetRemoteRegistryData" with ToDataObject; GetRegistryHandler reads that answer with FromDataObject): every value
	/// of the registry, of its groups and of their resources under the attribute's name (the keys too: a group's key
	/// is its speciality's or service's id), each child list as a list of the children's data objects. Links (the
	/// children's parents) are not carried: the children are put in their parents' lists again.
	/// </summary>
	public partial class REGISTRY
	{
		/// <summary>The registry as a data object of the name.</summary>
		public DataObject ToDataObject(string name)
		{
			var data = DataObject.GetNewInstance(name);
			Write(this, data);
			return data;
		}

		/// <summary>The registry of a data object that ToDataObject made, in a new apartment; null for none.</summary>
		public static REGISTRY FromDataObject(DataObject data)
		{
			if (data == null)
				return null;
			var registry = (REGISTRY)new Apartment().GetInstance(_Entity, (object)data.GetString(aRegistryID, true));
			Read(registry, data);
			return registry;
		}

		private static void Write(BaseObject obj, DataObject data)
		{
			foreach (IObjectField field in obj.Fields)
			{
				var description = field.Description;
				if (description.IsLink || description.IsParent || description.IsCalculating)
					continue;
				if (description.IsChild)
				{
					var list = data.SetList(field.Name);
					foreach (BaseObject child in (ChildList)field)
						Write(child, list.Add(child.Description.Name));
					continue;
				}
				if (field.IsNull)
					continue;
				var value = field.Value;
				if (value is string)
					data.SetString(field.Name, (string)value);
				else if (value is int)
					data.SetInt(field.Name, (int)value);
				else if (value is Guid)
					data.SetGuid(field.Name, (Guid)value);
				else if (value is DateTime)
					data.SetDateTime(field.Name, (DateTime)value);
				else if (value is bool)
					data.SetBool(field.Name, (bool)value);
				else if (value is decimal)
					data.SetDecimal(field.Name, (decimal)value);
			}
		}

		private static void Read(BaseObject obj, DataObject data)
		{
			foreach (IObjectField field in obj.Fields)
			{
				var description = field.Description;
				if (description.IsLink || description.IsParent || description.IsCalculating || description.IsPrimaryKey)
					continue;
				if (description.IsChild)
				{
					DataObjectList list;
					if (!data.TryGetList(field.Name, out list))
						continue;
					var children = (ChildList)field;
					foreach (DataObject childData in list)
					{
						var keyName = BaseObject.GetObjectDescription(childData.Name).PrimaryKey.Name;
						var child = obj.Apartment.GetInstance(childData.Name, (object)childData.GetString(keyName, true));
						Read(child, childData);
						children.Add(child);
					}
					continue;
				}
				if (data.IsNullOrEmpty(field.Name))
					continue;
				if (field is StringField)
					field.Value = data.GetString(field.Name);
				else if (field is GuidField)
					field.Value = data.GetGuid(field.Name);
				else if (field is DateTimeField)
					field.Value = data.GetDateTime(field.Name);
				else if (field is BoolField)
					field.Value = data.GetBool(field.Name);
				else if (field is DecimalField)
					field.Value = data.GetDecimal(field.Name);
				else if (field is IntField || field is ChoiceField)
					field.Value = data.GetInt(field.Name);
			}
		}
	}
}
