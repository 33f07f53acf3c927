/*
 * Builds a T-SQL script, returned through processOutput["result"], that copies one
 * EHR.EHR_RUS_REF_BOOKS record and its dictionary rows into another database. Prepare reads the
 * reference-book row and the rows of its dictionary entity, then emits SQL that does several
 * things. It inserts the reference book only if a matching version is absent. It stages the rows
 * in a temp table named after the book's Code, inserts the rows not already present, optionally
 * links tree parents, and drops the temp table. GetProcessKeys registers the process that triggers
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Permissions;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Parsing;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using EHR.Entities;
using IProcess = VCLib.Common.IProcess;
using Process = VCLib.Common.Process;
using ProcessKey = PriteTra.Common.ProcessKey;
using System.Xml.Linq;

namespace EHR.Server
{
    internal class ScriptCreatorHandler : BaseHandler
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "ScriptCreatorHandler");

		public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
		{
			List<PriteTra.Common.ProcessKey> keys = base.GetProcessKeys();
			// The key added here is the only name Prepare acts on; any other process passes
			// through untouched.
			keys.Add(new PriteTra.Common.ProcessKey("EHRDictionaryScriptInsertProcess", null));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "EHRDictionaryScriptInsertProcess")
			{
				ListStringBuilder builder = new ListStringBuilder();

				object id = process.GetParameterValue("EhrRusRefBooksID");

				// The columns are read back by position, in this order: 0 Entities, 1 Code, 2
				// Name, 3 CurrVersion, 4 UpdateDate, 5 OID.
				QueryValue query = new QueryValue
				{
					EntityName = "EHR.EHR_RUS_REF_BOOKS",
					Top = 1,
					Condition = new Criterion(EHR_RUS_REF_BOOKS.siaEhrRusRefBooksID, new ConstOperand(id)),

					Value = new LexemList
					{
						new Path(EHR_RUS_REF_BOOKS.sipEntities),
						new Path(EHR_RUS_REF_BOOKS.siaCode),
						new Path(EHR_RUS_REF_BOOKS.siaName),
						new Path(EHR_RUS_REF_BOOKS.siaCurrVersion),
						new Path(EHR_RUS_REF_BOOKS.siaUpdateDate),
						new Path(EHR_RUS_REF_BOOKS.siaOID),
					}
				};

				var result = query.Run();

				// The Entities column holds the id of an object description; that description
				// gives the dictionary entity's name, schema and attributes used below.
				var desc = ObjectDescriptionHelper.CurrentSet.GetObjectDescription((int)(result)[0][0]);


				// EntityID is resolved inside the generated script by short name and schema, so
				// the script does not depend on ids in the source database.
				builder.AppendLine("declare @EntityID int = (select top(1) e.EntityID from VCLib.T_ENTITIES e where e.EntName = '", desc.ShortName, "' and e.[Schema] = 'EHR')");
				builder.AppendLine("declare @EhrRusRefBooksID_int int");
				builder.AppendLine("EXEC @EhrRusRefBooksID_int = sp_GenerateIdForEntity 'EHR.EHR_RUS_REF_BOOKS';");
				builder.AppendLine();

				builder.AppendLine("insert into EHR.T_EHR_RUS_REF_BOOKS (EhrRusRefBooksID,Delete, Code, [Name], CurrVersion, UpdateDate, Entities, OID)");
				// Single quotes in Code and Name are doubled so the values stay valid SQL string
				// literals.
				builder.Append("select @EhrRusRefBooksID_int,0, '", Convert.ToString((result)[0][1]).Replace("'", "''"), "', '", Convert.ToString((result)[0][2]).Replace("'", "''"), "', ");
				if ((result)[0][3] != null)
					builder.Append("'", (result)[0][3], "',");
				else
					builder.Append("null,");

				if ((result)[0][4] != null)
					builder.Append($"'{((DateTime)(result)[0][4]).ToString("yyyyMMdd HH:mm:ss")}', @EntityID, ");
				else
					builder.Append("null, @EntityID, ");

				if ((result)[0][5] != null)
					builder.AppendLine("'", Convert.ToString((result)[0][5]).Replace("'", "''"), "'");
				else
					builder.AppendLine("null");
				// The insert is skipped when a non-deleted book for the same entity and
				// CurrVersion already exists; a null version is compared with "is null".
				builder.Append("where not exists (select * from EHR.T_EHR_RUS_REF_BOOKS er where er.Entities = @EntityID and er.Delete = 0 and er.CurrVersion ");
				if ((result)[0][3] != null)
					builder.AppendLine("= '", (result)[0][3], "')").AppendLine();
				else
					builder.AppendLine("is null)").AppendLine();

				// The id is re-read after the guarded insert, so later steps use the existing
				// row's id when the insert was skipped.
				builder.Append("declare @EhrRusRefBooksID int = (select top(1) er.EhrRusRefBooksID from EHR.T_EHR_RUS_REF_BOOKS er where er.Entities = @EntityID and er.Delete = 0 and er.CurrVersion ");
				if (result[0][3] != null)
					builder.AppendLine("= '", (result)[0][3], "')").AppendLine();
				else
					builder.AppendLine("is null)").AppendLine();

				List<IAttributeDescription> attributeDescriptions = new List<IAttributeDescription>();
				foreach (var item in desc.Attributes)
				{
					// Only plain stored columns declared on this entity itself are copied: primary
					// keys, calculated, inherited, parent and child attributes are excluded.
					if (item.IsMappedToDB && !item.IsCalculating && !item.IsPrimaryKey && item.DeclaringOwner == desc && !item.IsParent && !item.IsChild)
						attributeDescriptions.Add(item);
				}

				QueryValue queryValues = new QueryValue();
				queryValues.EntityName = desc.Name;
				Criteria criterias = new Criteria();
				// This selects the dictionary rows whose reference book has the same CurrVersion
				// and is not deleted.
				criterias.Add(new Criterion(new Path(new StepString("EhrRusRefBooks"), EHR_RUS_REF_BOOKS.siaCurrVersion), new ConstOperand((result)[0][3])));
				criterias.Add(new Criterion(new Path(new StepString("EhrRusRefBooks"), EHR_RUS_REF_BOOKS.siaDeleted), new ConstOperand(false)));
				queryValues.Condition = criterias;

				// Columns are requested in attributeDescriptions order, so item[index] below lines
				// up with each attribute.
				LexemList valuesList = new LexemList();
				foreach (var item in attributeDescriptions)
				{
					valuesList.Add(new StepString(item.Name));
				}

				queryValues.Value = valuesList;
				QueryValueResult resultValues = queryValues.Run();

				// The row count is passed to sp_GenerateIdForEntity, and row i later takes i +
				// @EhrRusIDMax; for three rows that gives max+0, max+1 and max+2.
				builder.AppendLine("DECLARE @EhrRusIDMax int").AppendLine($"EXEC @EhrRusIDMax = sp_GenerateIdForEntity '{desc.SchemaName}.{desc.ShortName}', 'PrimaryKey', {resultValues.Count};");

				bool isFirst = true;
				bool isSecount = false;
				for (int i = 0; i < resultValues.Count; i++)
				{
					var item = resultValues[i];
					// The first row is the only one with column aliases and "into #Code", which
					// creates the temp table with those column names. Later rows are joined with
					// union all and take their column names from it.
					if (isFirst)
					{
						builder.Append("select @EhrRusRefBooksID as EhrRusRefBooks").AppendLine();
						builder.Append($"\t, {i} + @EhrRusIDMax as EhrRusID");
						int index = 0;
						foreach (var attribute in attributeDescriptions)
						{
							builder.AppendLine();
							builder.Append("\t, ");
							// Values become literals: null as null, strings quoted with quotes
							// doubled, bools as 1 or 0, dates as 'yyyyMMdd HH:mm:ss', and anything
							// else through its default text.
							if (item[index] == null)
								builder.Append("null");
							else if (attribute.Type == DataType.String)
								builder.Append("'").Append(((string)item[index]).Replace("'", "''")).Append("'");
							else if (attribute.Type == DataType.Bool)
							{
								if ((bool)item[index])
									builder.Append(1);
								else
									builder.Append(0);
							}
							else if (attribute.Type == DataType.DateTime)
							{
								builder.Append("'");
								builder.Append(((DateTime)item[index]).ToString("yyyyMMdd HH:mm:ss"));
								builder.Append("'");
							}
							else
								builder.Append(item[index]);
							builder.Append(" as ").Append("[").Append(attribute.Name).Append("]");
							index++;
						}

						builder.AppendLine();
						builder.Append("into #").Append((result)[0][1]);



						isFirst = false;
						isSecount = true;
					}
					else
					{
						// After the first row the text ends mid-line after "into #Code", so a line
						// break goes before the first union all. Each later union all instead
						// follows the previous select on the same line.
						if (isSecount)
						{
							builder.AppendLine();
							builder.Append("union all").AppendLine();
							isSecount = false;
						}
						else
							builder.Append(" union all").AppendLine();

						builder.Append($"select @EhrRusRefBooksID, {i} + @EhrRusIDMax ");

						int index = 0;
						foreach (var attribute in attributeDescriptions)
						{
							builder.Append(", ");

							if (item[index] == null)
								builder.Append("null");
							else if (attribute.Type == DataType.String)
								builder.Append("'").Append(((string)item[index]).Replace("'", "''")).Append("'");
							else if (attribute.Type == DataType.Bool)
							{
								if ((bool)item[index])
									builder.Append(1);
								else
									builder.Append(0);
							}
							else if (attribute.Type == DataType.DateTime)
							{
								builder.Append("'");
								builder.Append(((DateTime)item[index]).ToString("yyyyMMdd HH:mm:ss"));
								builder.Append("'");
							}
							else
								builder.Append(item[index]);
							index++;
						}
					}
				}

				builder.AppendLine().AppendLine();

				// The target table comes from the first attribute's mapping; First() throws
				// InvalidOperationException if no attribute passed the filter.
				builder.Append("insert into ").Append(attributeDescriptions.First().MappingInfo.Table.Name).Append(" (EhrRusRefBooks, EhrRusID");
				foreach (var attribute in attributeDescriptions)
				{
					builder.Append(", " + attribute.Name);
				}
				builder.Append(")").AppendLine();
				builder.AppendLine("select EhrRusRefBooks");
				builder.AppendLine("\t, EhrRusID");
				// Rows are treated as duplicates by CodeEHR unless the entity has an IdEHR
				// attribute, in which case IdEHR is used. The match is also limited to the current
				// reference book.
				string columnNameForAttributes = "CodeEHR";
				foreach (var attribute in attributeDescriptions)
				{
					builder.Append("\t, " + attribute.Name).AppendLine();

					if (attribute.Name == "IdEHR")
						columnNameForAttributes = "IdEHR";
				}
				builder.AppendLine($"from #{(result)[0][1]} t");
				builder.Append("where not exists (select * from ").Append(attributeDescriptions.First().MappingInfo.Table.Name).Append($" er where er.").Append(columnNameForAttributes).Append(" = t.").Append(columnNameForAttributes).Append(" and er.EhrRusRefBooks = @EhrRusRefBooksID)").AppendLine().AppendLine();

				// For entities grouped as trees, each row's EhrRusTree is set to the EhrRusID of
				// the row whose IdEHR equals its PidEHR.
				if (desc.CanGroupInTreeListBy != null && desc.CanGroupInTreeListBy.Length > 0)
				{
					builder.Append("update e1").AppendLine();
					builder.Append("set e1.EhrRusTree = (select e2.EhrRusID from ").Append(attributeDescriptions.First().MappingInfo.Table.Name).Append(" e2 WHERE e2.IdEHR = e1.PidEHR) ").AppendLine();
					builder.Append("FROM ").Append(attributeDescriptions.First().MappingInfo.Table.Name).Append(" e1 ").AppendLine();
					builder.AppendLine();
				}

				// The temp table name again comes from the book's Code, matching the "into #" and
				// "from #" statements above.
				builder.Append("drop table #").Append((result)[0][1]);
				processOutput["result"] = builder.ToString();
			}
		}
	}
}
