/*
 * Handles ImportBenefitsProcess by writing the process's byte payload to a zip in the temp folder,
 * extracting it there with 7za.exe from the assembly's folder, and loading the federal benefit
 * register from four XML files. The version file's first Record must carry an nreg exactly one
 * above prev_freg_num (any value when that is 0). A FEDERAL_REGISTER_LOAD row is saved for it
 * before patients, documents and register records are passed row by row to stored procedures,
 * ending with sp_SetSNILS. A static AutoResetEvent lets only one import at a time use the temp
 * folder, whose fixed XML names would otherwise collide.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Processes;

namespace AKUZ.Server {
	internal class ImportBenefitsProcessHandler: BaseHandler {
		private const string VERSION_FILE = "FedRegVersion.xml";
		private const string PATIENT_FILE = "PatientBenefit.xml";
		private const string BENEFIT_FILE = "Benefit.xml";
		private const string ATTRIBS_FILE = "BenefitAttribute.xml";

		public override List<ProcessKey> GetProcessKeys() {
			var lst = base.GetProcessKeys();
			lst.Add(new ProcessKey("ImportBenefitsProcess", null));
			return lst;
		}
		/// <summary>
		/// Starts signaled, so the first caller passes WaitOne; that resets it and blocks later
		/// imports until the finally block calls Set.
		/// </summary>
		private static AutoResetEvent autoResetEvent = new AutoResetEvent(true);
		public override void Prepare(Process process, ProcessOutput processOutput) {
			if (process.Name == "ImportBenefitsProcess") {
				FEDERAL_REGISTER_LOAD frl = null;
				byte[] bytes = process.Object as byte[];
				// A null or non-int value throws here, before any file is written.
				int currentVersion = (int)process.GetParameterValue("prev_freg_num");

				string dir = Path.GetTempPath();
				// The GUID name keeps archives apart; only this zip is deleted at the end, while
				// the extracted XML files remain until the next run removes them.
				string zipFile = Path.Combine(dir, Guid.NewGuid().ToString() + ".zip");

				File.WriteAllBytes(zipFile, bytes);

				string exe7zip = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe");

				// x extracts, -y answers yes to prompts, -o sets the temp folder as output; both
				// paths are quoted in case they contain spaces.
				var args = String.Format("x -y -o\"{0}\" \"{1}\"", dir, zipFile);
				XmlTextReader reader = null;
				// Taken after the zip write but before the cleanup and extraction; released in finally
				// even if parsing or a procedure fails.
				autoResetEvent.WaitOne();
				try {
					// Removing old copies first makes a file missing from the new archive fail on
					// open instead of importing stale data.
					new List<string> { VERSION_FILE, PATIENT_FILE, BENEFIT_FILE, ATTRIBS_FILE }.ForEach(file_ => {
						if ( File.Exists(Path.Combine(dir, file_)) ) File.Delete(Path.Combine(dir, file_));
					});

					using ( var p7zip = System.Diagnostics.Process.Start(exe7zip, args) ) {
						p7zip.WaitForExit();
						// 7-Zip exit code 1 is only a warning, so just codes above 1 abort.
						if ( p7zip.ExitCode > 1 )
							throw new Exception(String.Format("Ошибка распаковки архива ({0})", p7zip.ExitCode));
					}

					reader = new XmlTextReader(Path.Combine(dir, VERSION_FILE));
					reader.XmlResolver = null;
					while ( reader.Read() ) {
						if ( reader.Name == "Record" ) {
							int ver;
							// Example: with prev_freg_num 41 only nreg 42 passes, 41 or 43 throws;
							// with 0 any numeric nreg passes. A non-numeric nreg also throws.
							if ( Int32.TryParse(reader.GetAttribute("nreg"), out ver) && (ver == currentVersion + 1 || currentVersion == 0) ) {
								frl = (FEDERAL_REGISTER_LOAD)BaseObject.GetInstance("AKUZ.FEDERAL_REGISTER_LOAD", true);
								frl.Version.Value = ver;
								frl.Users = LocalConfiguration.CurrentUser;
								frl.UpdateDate.Value = LocalConfiguration.GetDateTime();
								frl.Save();
								break;
							} else {
								throw new Exception(String.Format("Загружаемая версия регистра ({0}) не является следующей для последней обновленной ({1})", ver, currentVersion));
							}
						}
					}
					reader.Close();

					// frl stays null when the version file has no Record, and then nothing is
					// loaded.
					if ( frl != null ) {
						process.SetProcesStatus("Выполняется обновление регистра. Шкала ниже служит лишь для отображения процесса, и не является реальным процентом выполнения!");
						reader = new XmlTextReader(Path.Combine(dir, PATIENT_FILE));
						reader.XmlResolver = null;
						while ( reader.Read() ) {
							if ( reader.NodeType == XmlNodeType.Element && reader.Name == "Record" ) {
								Hashtable param = new Hashtable();
								param.Add("Snils", reader["ss"]);
								param.Add("FirstName", reader["im"]);
								param.Add("LastName", reader["fam"]);
								param.Add("FatherName", reader["ot"]);
								param.Add("Birthday", DateTime.Parse(reader["drod"]));
								// Only "М" gives 0; any other value, including a missing
								// attribute, gives 1.
								param.Add("Sex", (reader["w"] == "М") ? 0 : 1);
								ExecStoredProcedureProcess.Run("sp_Insert_T_FR_PATIENT", param);
							}
						}
						reader.Close();

						reader = new XmlTextReader(Path.Combine(dir, BENEFIT_FILE));
						reader.XmlResolver = null;
						while ( reader.Read() ) {
							if ( reader.NodeType == XmlNodeType.Element && reader.Name == "Record" ) {
								Hashtable param = new Hashtable();
								param.Add("Snils", reader["ss"]);
								param.Add("Name", reader["name_dl"]);
								param.Add("Number", reader["sn_dl"]);
								param.Add("Benefits", reader["c_kat"]);
								ExecStoredProcedureProcess.Run("sp_Insert_T_FR_DOCUMENT", param);
							}
						}
						reader.Close();

						reader = new XmlTextReader(Path.Combine(dir, ATTRIBS_FILE));
						reader.XmlResolver = null;
						while ( reader.Read() ) {
							if ( reader.NodeType == XmlNodeType.Element && reader.Name == "Record" ) {
								Hashtable param = new Hashtable();
								param.Add("Snils", reader["ss"]);
								// These Parse calls throw on a missing or malformed attribute,
								// stopping the import with earlier rows and the load record
								// already saved.
								param.Add("Version", Int32.Parse(reader["n_reg"]));
								param.Add("Deleted", Boolean.Parse(reader["fiz_ud"]));
								param.Add("DateBegin", DateTime.Parse(reader["date_rb"]));
								param.Add("DateEnd", DateTime.Parse(reader["date_re"]));
								param.Add("NSU", (reader["nsu"] == "1"));
								param.Add("DateNsuBegin", DateTime.Parse(reader["db_nsu"]));
								param.Add("DateNsuEnd", DateTime.Parse(reader["de_nsu"]));
								// Nsus is true for "0", while NSU above is true for "1".
								param.Add("Nsus", (reader["nsus"] == "0"));
								ExecStoredProcedureProcess.Run("sp_Insert_T_FR_RECORD", param);
							}
						}
						reader.Close();

						ExecStoredProcedureProcess.Run("sp_SetSNILS");
					}
				} finally {
					// The nested finally makes Set run even if closing the reader or deleting the
					// zip throws, so the next import is not blocked forever.
					try {
						if ( reader != null ) reader.Close();
						if ( File.Exists(zipFile) ) File.Delete(zipFile);
					} finally {
						autoResetEvent.Set();
					}
				}
			}
		}
	}
}
