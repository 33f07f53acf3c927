/*
 * Builds an in-memory database model from object descriptions and serializes it to XML: table
 * definitions, added, altered or dropped columns, foreign keys, primary keys, unique constraints
 * and indexes. Each public Get…Xml method creates a fresh DatabaseProject holding one Database. It
 * fills that database through UpdateDBFromObjDescription, UpdateDBFromAttribute or
 * CreateUniqueIndexFromAttributes, then returns the project's XML. The update methods share only
 * the Database passed in, and tables come from GetOrCreateTable, so repeated calls for the same
 * mapping add to one Table. AttributeUpdType selects which table list a column lands in: Columns,
 * AddColumns, AlterColumns, DropColumns or ConvertsToRefTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using PriteTra.Description;
using VCLib.Expressions.Enums;

namespace DBStructure
{
	public static class GenerateXml
	{
		/// <summary>
		/// Looks up the entity's description in the current set and runs the create-table pass on
		/// an empty database, so the XML holds only what that one entity contributes.
		/// </summary>
		public static XmlDocument GetCreateTableXml(string entityName)
		{
			DatabaseProject databaseProject = new DatabaseProject();
			Database database = new Database();
			databaseProject.Databases.Add(database);

			IObjectDescription desc = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			
			UpdateDBFromObjDescription(database, desc);

			return databaseProject.GetXml();
		}

		public static void UpdateDBFromObjDescription(Database db, IObjectDescription desc)
		{
			// Descriptions not mapped to the database add nothing.
			if (desc.IsMappedToDB)
			{
				// A derived entity stored in its own table needs that table to be a non-view with
				// a name different from the base's table. That table gets the primary key column
				// plus a foreign key from it to the same-named column of the base table, tying
				// each derived row to its base row. All of this is skipped if the column is
				// already present.
				if (desc.BaseDescription != null)
					if (!desc.MappingInfo.DefaultTable.IsView)
						if (desc.MappingInfo.DefaultTable.Name != desc.BaseDescription.MappingInfo.DefaultTable.Name)
						{
							IValueAttributeDescription pkDescr = desc.PrimaryKey;
							Table t = db.GetOrCreateTable(desc.MappingInfo.DefaultTable);
							if (t.GetColumnByName(pkDescr.MappingInfo.Name) == null)
							{
								Column pkColumn = new Column(pkDescr.MappingInfo.Name, pkDescr.MetadataType, false, null, false);
								setColumnSizes(pkColumn, pkDescr);
								setPrimaryKey(t, pkColumn);
								t.Columns.Add(pkColumn);
								t.ForeignKeys.Add(
									new ForeignKey(
										ForeignKey.MakeFKName(
											desc.BaseDescription.MappingInfo.DefaultTable.ShortName,
											desc.MappingInfo.DefaultTable.ShortName,
											pkDescr.MappingInfo.Name),
										desc.BaseDescription.MappingInfo.DefaultTable.ShortName,
										desc.BaseDescription.MappingInfo.DefaultTable.Dbo,
										pkDescr.MappingInfo.Name,
										pkDescr.MappingInfo.Name,
										false));
							}
						}
						
				// Attributes are created only where this description introduces them: when a base
				// description exists, any attribute whose name the base already has is skipped
				// here.
				foreach (IAttributeDescription iAttrDescr in desc.Attributes)
				{
					if (desc.BaseDescription == null)
						UpdateDBFromAttribute(db, iAttrDescr, AttributeUpdType.CreateTable);
					else
						if (!(desc.BaseDescription.Attributes.Contains(((IAttribute)iAttrDescr).Name)))
						{
							UpdateDBFromAttribute(db, iAttrDescr, AttributeUpdType.CreateTable);
						}
				}
				// When other descriptions derive from this one and its primary key lives in its
				// default table, it adds a non-nullable int column type_ with a foreign key to
				// EntityID of T_ENTITIES in the VCLib schema. The name check keeps the column from
				// being added twice.
				if ((ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[desc].Count > 0) 
					&& (desc.PrimaryKey.MappingInfo.Table.Name == desc.MappingInfo.DefaultTable.Name))
				{
					Table t = db.GetOrCreateTable(desc.MappingInfo.DefaultTable);
					if (t.GetColumnByName("type_") == null)
					{
						Column col = new Column("type_", "int", false, null, false);
						t.Columns.Add(col);
						t.ForeignKeys.Add(
							new ForeignKey(
								ForeignKey.MakeFKName("T_ENTITIES", desc.MappingInfo.DefaultTable.ShortName, "type_"),
								"T_ENTITIES", "VCLib", "EntityID", "type_", false));
					}
				}
			}
		}

		/// <summary>
		/// Single-attribute variant: the attribute is looked up by name in the entity's attribute
		/// collection and applied with the given update type.
		/// </summary>
		public static XmlDocument GetUpdateAttributeXml(string entityName, string attrName, AttributeUpdType updType)
		{
			DatabaseProject databaseProject = new DatabaseProject();
			Database database = new Database();
			databaseProject.Databases.Add(database);

			UpdateDBFromAttribute(database, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName).Attributes[attrName], updType);

			return databaseProject.GetXml();
		}

		public static XmlDocument GetUpdateAttributesXml(string entityName, IEnumerable<string> attrNames, AttributeUpdType updType, VCLib.Expressions.Enums.CharacterSet characterSet)
		{
			DatabaseProject databaseProject = new DatabaseProject();
			Database database = new Database();
			// The character set is placed on the database before any table is added to it.
			database.CharacterSet = characterSet;
			databaseProject.Databases.Add(database);

			// CreateUniqueIndex has to go through CreateUniqueIndexFromAttributes because
			// UpdateDBFromAttribute does nothing for that type, and all named attributes then form
			// one index rather than one each.
			if (updType == AttributeUpdType.CreateUniqueIndex)
			{
				List<IAttributeDescription> attrList = new List<IAttributeDescription>();
				foreach (string attrName in attrNames)
				{
					attrList.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName).Attributes[attrName]);
				}
				CreateUniqueIndexFromAttributes(database, attrList);
			}
			else
			{
				foreach (string attrName in attrNames)
				{
					UpdateDBFromAttribute(database, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName).Attributes[attrName], updType);
				}
			}
			return databaseProject.GetXml();
		}

		/// <summary>
		/// Adds to the table model what one attribute needs for the given update type. Calculated
		/// attributes are skipped entirely. Attributes failing the mapping test below reach only
		/// the final branch, and only for a link with AddAttribute.
		/// </summary>
		public static void UpdateDBFromAttribute(Database db, IAttributeDescription attr, AttributeUpdType updType)
		{
			if (!attr.IsCalculating)
			{
				if (attr.IsMappedToDB && (!attr.IsLexem) && (!attr.IsSpread) && (!attr.MappingInfo.IsFunction) &&
					(!attr.MappingInfo.Table.IsView) && (updType != AttributeUpdType.CreateUniqueIndex))
				{
					Table t = db.GetOrCreateTable(attr.MappingInfo.Table);

					// True when the mapped column is already in the model table; the value branch
					// and the parent and choice branches use it to avoid adding the same column
					// twice.
					bool tableExists = t.GetColumnByName(attr.MappingInfo.Name) != null;

					if (attr.IsValue && !tableExists)
					{
						IValueAttributeDescription desc = (IValueAttributeDescription)attr;

						// An attribute with a reference table is stored as an int key into that
						// table instead of holding its own value.
						if (attr.MappingInfo.RefTable != null)
						{
							if ((updType == AttributeUpdType.CreateTable) || (updType == AttributeUpdType.AddAttribute) || (updType == AttributeUpdType.ConvertToRefTable))
							{
								// The reference table is built only if the database does not have
								// it yet: an int Id primary key plus a Value column typed and
								// sized like the attribute.
								Table refT = db.GetTable(attr.MappingInfo.RefTable);
								Column refC = new Column("Value", desc.MetadataType, false, null, false);
								setColumnSizes(refC, desc);
								if (refT == null)
								{
									refT = db.GetOrCreateTable(attr.MappingInfo.RefTable);
									Column refPK = new Column("Id", "int", false, null, true);
									refT.Columns.Add(refPK);
									refT.Columns.Add(refC);
									setPrimaryKey(refT, refPK);
								}

								// The referencing column is nullable exactly when the attribute is
								// not required. It goes to Columns, AddColumns or
								// ConvertsToRefTable by update type, and a foreign key to the
								// reference table's Id is added in each of these cases.
								Column col = new Column(attr.MappingInfo.Name, "int", !attr.IsRequired, null, false);
								if (updType == AttributeUpdType.CreateTable)
									t.Columns.Add(col);
								else
									if (updType == AttributeUpdType.AddAttribute)
									{
										t.AddColumns.Add(col);
									}
									else
										if (updType == AttributeUpdType.ConvertToRefTable)
										{
											ConvertToRefTable convert = new ConvertToRefTable();
											convert.Name = refT.TableName;
											convert.Column = col;
											t.ConvertsToRefTable.Add(convert);
										}
								t.ForeignKeys.Add(
									new ForeignKey(
										ForeignKey.MakeFKName(refT.TableName, t.TableName, col.Name), 
										refT.TableName, refT.SchemaName, "Id", col.Name, false));
								return;
							}
						}
						else
						{
							// A plain value column is routed to a table list by update type; for
							// ConvertToRefTable no list matches, so nothing is added.
							Column col = new Column(attr, updType);
							setColumnSizes(col, desc);

							// A primary key column is forced non-nullable and made the table's
							// single-column primary key.
							if (attr.IsPrimaryKey)
							{
								col.IsNullable = false;
								setPrimaryKey(t, col);
							}

							if (desc.DefaultValue != null)
							{
								// The default constraint's name comes from the table and column
								// names, and its value is the default's ToString text.
								col.DefaultConstraint = new DefaultConstraint(DefaultConstraint.MakeDFName(t.TableName, col.Name), desc.DefaultValue.ToString());
							}

							if (updType == AttributeUpdType.CreateTable)
								t.Columns.Add(col);
							else
								if (updType == AttributeUpdType.AddAttribute)
								{
									t.AddColumns.Add(col);
								}
								else
									if (updType == AttributeUpdType.AlterAttribute)
									{
										t.AlterColumns.Add(col);
									}
									else
										if (updType == AttributeUpdType.DropAttribute)
										{
											t.DropColumns.Add(col);
										}
							return;
						}
					}
					else if (attr.IsParent)
					{
						// A parent attribute becomes a column sized like the related entity's
						// primary key, plus a foreign key to that key; AlterAttribute takes no
						// action for parents.
						if ((updType == AttributeUpdType.CreateTable) || (updType == AttributeUpdType.AddAttribute) || (updType == AttributeUpdType.ConvertToRefTable) || (updType == AttributeUpdType.DropAttribute))
						{
							IParentAttributeDescription par = (IParentAttributeDescription)attr;
							IValueAttributeDescription rPk = par.RelatedObjectDescription.PrimaryKey;
							ITable rT = par.RelatedObjectDescription.MappingInfo.DefaultTable;

							if (!tableExists)
							{
								Column col = new Column(attr, updType);
								setColumnSizes(col, rPk);

								if (updType == AttributeUpdType.CreateTable)
									t.Columns.Add(col);
								else
									if (updType == AttributeUpdType.AddAttribute)
									{
										t.AddColumns.Add(col);
									}
									else
										if (updType == AttributeUpdType.DropAttribute)
										{
											t.DropColumns.Add(col);
										}
							}

							if (updType == AttributeUpdType.DropAttribute)
							{
								// Dropping queues removal of the foreign key instead of adding
								// one. Both directions skip related views and keys already listed.
								if (!rT.IsView && t.GetDropForeignKey(rT.ShortName, rPk.MappingInfo.Name, par.MappingInfo.Name) == null)
									t.DropForeignKeys.Add(
										new ForeignKey(
											ForeignKey.MakeFKName(rT.ShortName, par.MappingInfo.Table.ShortName, par.MappingInfo.Name),
											rT.ShortName, rT.Dbo, rPk.MappingInfo.Name, par.MappingInfo.Name, true));
							}
							else
								if (!rT.IsView && t.GetForeignKey(rT.ShortName, rPk.MappingInfo.Name, par.MappingInfo.Name) == null)
									t.ForeignKeys.Add(
										new ForeignKey(
											ForeignKey.MakeFKName(rT.ShortName, par.MappingInfo.Table.ShortName, par.MappingInfo.Name),
											rT.ShortName, rT.Dbo, rPk.MappingInfo.Name, par.MappingInfo.Name, false));

							// On table creation, the related entity may have a link attribute
							// pointing back at this parent from this owner. If so, the parent
							// column gets a unique constraint, so no two rows of this table can
							// point to the same related row; nullability follows IsRequired.
							if (updType == AttributeUpdType.CreateTable)
							{
								foreach (IAttributeDescription attrDescr in par.RelatedObjectDescription.Attributes.Values)
								{
									if (attrDescr.IsLink && 
										((IChildAttributeDescription)attrDescr).RelatedAttributeDescription.Name == par.Name && 
										((IChildAttributeDescription)attrDescr).RelatedObjectDescription.Name == par.Owner.Name)
									{
										setUniqueConstraint(t, par.MappingInfo.Name, par.Owner.PrimaryKey.MappingInfo.Name, !attr.IsRequired);
										return;
									}
								}
							}
						}
					}
					else if (attr.IsChoice && !tableExists)
					{
						// Choice columns are routed like plain value columns but get no sizes,
						// keys or defaults.
						Column col = new Column(attr, updType);

						if (updType == AttributeUpdType.CreateTable)
							t.Columns.Add(col);
						else
							if (updType == AttributeUpdType.AddAttribute)
							{
								t.AddColumns.Add(col);
							}
							else
								if (updType == AttributeUpdType.DropAttribute)
								{
									t.DropColumns.Add(col);
								}
						return;
					}
				}
				else 
					if ((attr.IsLink) && (updType == AttributeUpdType.AddAttribute))
				{
					IChildAttributeDescription child = attr as IChildAttributeDescription;
					if (child != null)
						setUniqueConstraint(
							db.GetOrCreateTable(child.RelatedAttributeDescription.MappingInfo.Table), 
							child.RelatedAttributeDescription.MappingInfo.Name, 
							child.RelatedAttributeDescription.Owner.PrimaryKey.MappingInfo.Name, !child.RelatedAttributeDescription.IsRequired);
				}
			}
		}

		/// <summary>
		/// The first attribute picks the table, so an empty list throws on that element access.
		/// Every attribute must map to that same table, otherwise an exception is thrown before the
		/// index reaches the table. The index is marked unique with the value 1.
		/// </summary>
		public static void CreateUniqueIndexFromAttributes(Database db, List<IAttributeDescription> attrNames)
		{
			Table t = db.GetOrCreateTable(attrNames[0].MappingInfo.Table);
			Index index = new Index();
			index.Unique = 1;
			foreach (IAttributeDescription attr in attrNames)
			{
				if (attr.MappingInfo.Table.Name != t.Name)
					throw new Exception("Действие не допустимо. Выбраны атрибуты из разных таблиц.");
				IndexColumn col = new IndexColumn();
				// The index column takes the attribute's mapped column name.
				col.Name = attr.MappingInfo.Name;
				index.IndexColumns.Add(col);
			}
			t.AddIndex(index);
		}

		/// <summary>
		/// Only string-like and decimal or float types get sizes, and -1 falls back to a default. A
		/// varchar with CharacterMaximumLength -1 gets Length "255", while one with 50 gets "50". A
		/// decimal with precision and scale -1 gets 31 and 10, and other types are left unchanged.
		/// </summary>
		private static void setColumnSizes(Column column, IValueAttributeDescription attr)
		{
			if ((attr.MetadataType == "varchar") || (attr.MetadataType == "string") || (attr.MetadataType == "char"))
			{
				column.Length = attr.CharacterMaximumLength == -1 ? "255" : attr.CharacterMaximumLength.ToString();
			}
			else 
			{
				if ((attr.MetadataType == "decimal") || (attr.MetadataType == "float"))
				{
					column.Precision = attr.NumericPrecision == -1 ? "31" : attr.NumericPrecision.ToString();
					column.Scale = attr.NumericScale == -1 ? "10" : attr.NumericScale.ToString();
				}
			}
		}

		/// <summary>
		/// Creates a clustered primary key when none exists, then makes it exactly one column. A
		/// key already on [Id] alone is kept as is, while a key on [Id, Code] or [Code] is renamed
		/// and its column list replaced by the given column.
		/// </summary>
		private static void setPrimaryKey(Table table, Column column)
		{
			if (table.PK == null)
			{
				table.PK = new PrimaryKey();
				table.PK.Clustered = 1;
			}
			if ((table.PK.IndexColumns.Count != 1) || (((IndexColumn)table.PK.IndexColumns[0]).Name != column.Name))
			{
				table.PK.Name = PrimaryKey.MakePKName(table.TableName);
				table.PK.IndexColumns = new ArrayList(1);
				IndexColumn indexColumn = new IndexColumn();
				indexColumn.Name = column.Name;
				table.PK.IndexColumns.Add(indexColumn);
			}
		}

		/// <summary>
		/// Builds a one-column unique constraint named from the table and column, recording the key
		/// column and nullability. It is added only when GetUniqueConstraint finds no match, so
		/// repeated calls leave one constraint.
		/// </summary>
		private static void setUniqueConstraint(Table table, string column, string pkColumn, bool nullable)
		{
            UniqueConstraint uc = new UniqueConstraint();
			IndexColumn ic = new IndexColumn();
			ic.Name = column;
			uc.UCColumns.Add(ic);
			uc.Name = UniqueConstraint.MakeUQName(table.TableName, column);
			uc.KeyColumn = pkColumn;
			uc.IsColumnNullable = nullable;
			if (table.GetUniqueConstraint(uc) == null)
				table.UniqueConstraints.Add(uc);
		}
	}
}
