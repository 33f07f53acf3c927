using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Expression;
using Recipe.Common.Messages;
using VCLib.Common;

namespace AKUZ.Server {
	/// <summary>
	/// Writes the recipe messages that pharmacies send (RecipeProcessHandler, RecipeMessageHandlingProcess) into the
	/// database: each names its recipe by series and number. The saves are sub-processes of the handling process,
	/// so they run in its transaction.
	/// </summary>
	internal static class RecipeCommonHelper {
		/// <summary>
		/// The message of type T in the document (its root element, RECIPE, read as T).
		/// </summary>
		public static T Deserialize<T>(XmlDocument doc) {
			XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(doc.DocumentElement.LocalName));
			using (XmlReader reader = new XmlNodeReader(doc.DocumentElement)) {
				return (T)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// A deletion of the recipe by the pharmacy: the recipe is marked deleted with the reason given.
		/// </summary>
		public static RECIPE_BASE Process(Trash message, Process process) {
			RECIPE_BASE recipe = Find(message.Body == null ? null : message.Body.Serial, message.Body == null ? 0 : message.Body.Number, process);
			recipe.Deleted.Value = true;
			recipe.DeleteDateTime.Value = DateTime.Now;
			if (!String.IsNullOrEmpty(message.Body.Reason)) {
				recipe.DeleteReason.Value = message.Body.Reason;
			}
			recipe.ChangedByPharmacy.Value = true;
			process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(recipe));
			return recipe;
		}

		/// <summary>
		/// A change of the recipe by the pharmacy: the diagnosis, the urgency marks and the medical commission's number and
		/// date are taken from the message, and the recipe is marked changed by the pharmacy.
		/// </summary>
		public static RECIPE_BASE Process(Recipe.Common.Messages.Recipe message, Process process) {
			Recipe.Common.Messages.Recipe.RecipeBody body = message.Body;
			RECIPE_BASE recipe = Find(body == null ? null : body.Serial, body == null ? 0 : body.Number, process);
			if (!String.IsNullOrEmpty(body.MKBCode)) {
				recipe.MKBCode.Value = body.MKBCode;
			}
			recipe.Cito.Value = body.Cito;
			recipe.Statim.Value = body.Statim;
			recipe.Spec.Value = body.Spec;
			if (!String.IsNullOrEmpty(body.VKNumber)) {
				recipe.VKNumber.Value = body.VKNumber;
			}
			if (body.VKDate != null) {
				recipe.VKDate.Value = body.VKDate.Value;
			}
			recipe.ChangedByPharmacy.Value = true;
			process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(recipe));
			return recipe;
		}

		/// <summary>
		/// The state of the recipe at the pharmacy (issued, subsidised, other processing). The recipe holds no field for
		/// it, so nothing is written; the recipe is found so that the handler confirms the message.
		/// </summary>
		public static RECIPE_BASE Process(Info message, Process process) {
			return Find(message.Body == null ? null : message.Body.Serial, message.Body == null ? 0 : message.Body.Number, process);
		}

		/// <summary>
		/// The pharmacy's confirmation of a message sent to it. No entity records sent messages by id, so the
		/// confirmation is only traced.
		/// </summary>
		public static void Process(Accept message, Process process) {
			PriteTra.Common.TraceWrapper.WriteLine(String.Format("Рецепты: подтверждение сообщения {0} ({1})",
				message.Header == null ? null : message.Header.Id, message.RefId));
		}

		/// <summary>
		/// The recipe of the series and number; a message about an unknown recipe is refused.
		/// </summary>
		private static RECIPE_BASE Find(string serial, long number, Process process) {
			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(RECIPE_BASE.siaSerial), new ConstOperand(serial)));
			c.Add(new Criterion(new Path(RECIPE_BASE.siaNumber), new ConstOperand(number)));
			Query q = new Query(RECIPE_BASE._Entity, c);
			q.IsolationLevel = IsolationLevel.ReadUncommitted;
			foreach (RECIPE_BASE recipe in q.Run()) {
				return recipe;
			}
			throw new ProcessException(process, String.Format("Рецепт {0} {1} не найден", serial, number));
		}
	}
}
