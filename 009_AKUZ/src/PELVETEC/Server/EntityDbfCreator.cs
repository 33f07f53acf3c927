/*
 * Turns a list of entity objects into DBF rows, writes them to a file, and packs files with an
 * external archiver. The constructor fixes the column list in one of two ways: it derives the
 * columns from the entity description, or it takes a supplied list. It also builds a map from
 * column name to attribute Path, then copies each object's values into arrays in column order.
 * CreateTable writes those arrays to a path chosen from workingFolder and DbfName, so DbfName must
 * be assigned first. Pack runs the archiver, waits for it with a time limit, then reads the
 * archive back as bytes and deletes the file.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.DBF;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    internal class EntityDbfCreator
    {
        /// <summary>
        /// Column definitions in write order. Every row array in Elements is indexed in this same
        /// order.
        /// </summary>
        public List<VCLib.DBF.DBFField> WriterFields;
        /// <summary>
        /// Attribute path for each column name. A column with no entry here is written with a null
        /// value in every row.
        /// </summary>
        public Dictionary<string, Path> Fields;
        public byte LanguageDriver;

        /// <summary>
        /// One array per source object, each as long as WriterFields was when the constructor ran.
        /// </summary>
        public object[][] Elements;
        public string DbfName;

        public EntityDbfCreator(string entity,
                                byte languageDriver,
                                IList<BaseObject> elements,
                                List<VCLib.DBF.DBFField> fields,
                                Dictionary<string, Path> add_fields = null)
        {
            LanguageDriver = languageDriver;
            WriterFields = fields;
            Fields = add_fields;

            // The switch below reassigns this for each attribute, so the starting value is never
            // used for a column.
            NativeDbType NativeType = NativeDbType.Numeric;
            if (Fields == null)
            {
                Fields = new Dictionary<string, Path>();
            }

            bool mod = false;
            // Columns are derived from the entity description only when the caller supplies no
            // column list.
            if (WriterFields == null)
            {
                WriterFields = new List<DBFField>();
                mod = true;
            }

            if (mod)
            {
                foreach (IAttributeDescription attribdescr in BaseObject.GetObjectDescription(entity).Attributes.Values)
                {
                    // Only attributes whose whole name is upper case become columns: "DATIN" is
                    // included and "DatIn" is skipped. An upper-case attribute of any type not
                    // listed below throws.
                    if (attribdescr.Name == attribdescr.Name.ToUpperInvariant())
                    {
                        switch (attribdescr.Type)
                        {
                            case DataType.Decimal:
                                NativeType = NativeDbType.Numeric;
                                break;
                            case DataType.Integer:
                                NativeType = NativeDbType.Integer;
                                break;
                            case DataType.String:
                                NativeType = NativeDbType.Char;
                                break;
                            case DataType.DateTime:
                                NativeType = NativeDbType.Date;
                                break;
                            // A Double attribute becomes a Numeric column rather than a Double
                            // one, sized by the branch below.
                            case DataType.Double:
                                NativeType = NativeDbType.Double;
                                break;
                            default:
                                throw new Exception("Нераспознанный тип: " + attribdescr.Type.ToString());
                        }
                        if (NativeType == NativeDbType.Date)
                        {
                            WriterFields.Add(new DBFField(attribdescr.Name, NativeType));
                        }
                        else if (NativeType == NativeDbType.Double)
                        {
                            // The column uses precision and scale when a scale is set, or
                            // precision alone when only that is set. If neither is set, it throws.
                            if (((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericScale != -1)
                                WriterFields.Add(new DBFField(attribdescr.Name, NativeDbType.Numeric, ((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericPrecision, ((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericScale));
                            else if (((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericPrecision != -1)
                                WriterFields.Add(new DBFField(attribdescr.Name, NativeDbType.Numeric, ((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericPrecision));
                            else
                                throw new Exception("Не указана длина поля: " + attribdescr.Name);
                        }
                        else if ((NativeType == NativeDbType.Numeric) || (NativeType == NativeDbType.Integer))
                        {
                            WriterFields.Add(new DBFField(attribdescr.Name, NativeType, ((PriteTra.Description.IValueAttributeDescription)attribdescr).NumericScale));
                        }
                        else
                        {
                            // String columns are sized by the attribute's maximum character
                            // length.
                            WriterFields.Add(new DBFField(attribdescr.Name, NativeType, ((PriteTra.Description.IValueAttributeDescription)attribdescr).CharacterMaximumLength));
                        }
                        // Dictionary.Add throws on a duplicate name, including one already present
                        // in a supplied add_fields map.
                        Fields.Add(attribdescr.Name, new Path(new StepString(attribdescr.Name)));
                    }
                }
            }
            else
            {
                IObjectDescription od = BaseObject.GetObjectDescription(entity);
                foreach (DBFField f in WriterFields)
                {
                    // A supplied column with no matching attribute gets no path from here, so it
                    // stays null unless add_fields mapped it.
                    if (od.Attributes.TryGetValue(f.Name, out IAttributeDescription ad))
                    {
                        Fields.Add(ad.Name, new Path(new StepString(ad.Name)));
                    }
                }
            };

            if (elements != null)
            {
                Elements = new object[elements.Count][];
                // Values are read once, here. Changes made to the objects later do not reach
                // CreateTable.
                for (Int32 i = 0; i < elements.Count; ++i)
                {
                    BaseObject bobj = elements[i];
                    object[] objs = new object[WriterFields.Count];
                    for (Int32 j = 0; j < WriterFields.Count; ++j)
                    {

                        if (Fields.TryGetValue(WriterFields[j].Name, out Path path))
                        {
                            objs[j] = bobj.GetAttribute(path);
                        }
                    }
                    Elements[i] = objs;
                }
            }
            else
            {
                // A null list gives zero rows, so the table gets columns but no records.
                Elements = new object[0][];
            }
        }

        public string CreateTable(string workingFolder)
        {
            string path;
            // There are four cases. No folder and no name gives a new temp file. No folder with a
            // name such as "R.DBF" gives the temp directory plus "R.DBF". A folder with no name
            // gives a random file name in that folder. A folder with a name gives that folder plus
            // the name.
            if (workingFolder == string.Empty)
            {
                if (DbfName == string.Empty)
                {
                    path = System.IO.Path.GetTempFileName();
                }
                else
                {
                    path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DbfName);
                }
            }
            else
            {
                if (DbfName == string.Empty)
                {
                    path = System.IO.Path.Combine(workingFolder, System.IO.Path.GetRandomFileName());
                }
                else
                {
                    path = System.IO.Path.Combine(workingFolder, DbfName);
                }
            }

            // WriterFields is a public field, so it can be set to null after construction. This
            // check catches that before a writer is opened.
            if (WriterFields == null)
            {
                throw new Exception("Поля DBF не инициализированы.");
            }

            using (DBFWriter dbfWriter = new DBFWriter(path))
            {
                // The language driver and the columns are set before any record is written.
                dbfWriter.LanguageDriver = this.LanguageDriver;
                dbfWriter.Fields = WriterFields.ToArray();

                foreach (object[] record in Elements)
                {
                    dbfWriter.WriteRecord(record);
                }
            }
            // The full path is returned so the caller can hand the file on, for example to Pack.
            return path;
        }

        /// <summary>
        /// Uses the archiver switch "a" by default.
        /// </summary>
        public static byte[] Pack(string archiver_path, string[] files_to_arj, string arj_name, string workingFolder)
        {
            return Pack(archiver_path, "a", files_to_arj, arj_name, workingFolder);
        }

        public static byte[] Pack(string archiver_path, string switches, string[] files_to_arj, string arj_name, string workingFolder)
        {
            // Quotes are stripped from each name, then every name is wrapped in quotes. Switches
            // "a", archive "R.ARJ" and file "x.dbf" give the arguments a "R.ARJ" "x.dbf".
            string args = switches + " \"" + arj_name.Replace("\"", "") + "\"";

            foreach (string file in files_to_arj)
            {
                args += " \"" + file.Replace("\"", "") + "\"";
            }

            System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo(archiver_path,
                                                                                                    args);
            // The archiver runs in this folder, and the result is searched for here too, so
            // relative names resolve against it.
            startinfo.WorkingDirectory = workingFolder;

            using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(startinfo))
            {
                // After three minutes the process is killed and given 30 more seconds. Either way
                // a timeout throws, and the message says whether the process actually ended.
                if (!proc.WaitForExit((int)TimeSpan.FromMinutes(3).TotalMilliseconds))
                {
                    proc.Kill();
                    if (!proc.WaitForExit((int)TimeSpan.FromSeconds(30).TotalMilliseconds))
                    {
                        throw new Exception("Превышено время ожидания процесса архивации счета-реестра. Процесс " + System.IO.Path.GetFileName(archiver_path) + " не был завершен.");
                    }
                    else
                    {
                        throw new Exception("Превышено время ожидания процесса архивации счета-реестра. Процесс " + System.IO.Path.GetFileName(archiver_path) + " был принудительно завершен.");
                    }
                }
                // A nonzero exit code counts as failure, and the full argument string is included
                // in the message.
                if (proc.ExitCode != 0)
                {
                    throw new Exception(String.Format("Процесс '{0} {1}' завершен с ошибкой. Код ошибки: {2}.", System.IO.Path.GetFileName(archiver_path), args, proc.ExitCode));
                }
            }

            // With no extension, the search becomes "name.*", so "R" finds whatever extension the
            // archiver added, such as "R.ARJ".
            if (String.IsNullOrEmpty(System.IO.Path.GetExtension(arj_name)))
            {
                arj_name += ".*";
            }
            string[] files = Directory.GetFiles(startinfo.WorkingDirectory, arj_name);
            // A single match is read into memory and deleted, so the caller owns only the bytes.
            if (files.Length == 1)
            {
                string arjName = files[0];
                byte[] compressedData = File.ReadAllBytes(arjName);
                File.Delete(arjName);
                return compressedData;
            }
            else
            {
                if (files.Length > 1)
                {
                    string n = System.IO.Path.GetFileName(archiver_path);
                    string strings = string.Empty;

                    foreach (string s in files)
                    {
                        string extension = System.IO.Path.GetExtension(s);
                        // With several matches, the first file wins whose extension starts with
                        // the first two characters of the archiver's file name, compared
                        // case-sensitively. For "arj.exe", the file "R.arj" is chosen over
                        // "R.dbf", but "R.ARJ" would not match.
                        if (extension.Length > 2 && n.Length > 1 && (extension[1] == n[0]) && (extension[2] == n[1]))
                        {
                            byte[] compressedData = File.ReadAllBytes(s);
                            File.Delete(s);
                            return compressedData;
                        }
                        else
                        {
                            strings += s + ", ";
                        }
                    }
                    // If no candidate fits, the error lists every file that was found.
                    throw new Exception("Невозможно распознать необходимый файл из: " + strings);
                }
                else
                {
                    throw new Exception("Архивация завершена неудачно. Не найден архив.");
                }
            }
        }
    }
}
