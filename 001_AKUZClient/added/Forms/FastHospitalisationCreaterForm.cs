// Added: FastHospitalisationCreaterForm, the first step of the fast hospitalisation that
// FastHospitalisationClientModule opens modal again and again while it returns an ambulance card; no file declares it.
// Written in its plainest working form from its caller.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Picks the ambulance card of the patient to hospitalise (for the post given) and opens it for the hospitalisation;
	/// "ОК" returns the card (the module then offers the next patient), "Отмена" returns nothing and ends the series.
	/// </summary>
	public class FastHospitalisationCreaterForm : PlainDialogForm
	{
		private readonly LinkBox cardLinkBox = new LinkBox { Entity = AMBULANCE_CARD._Entity, Dock = DockStyle.Top };

		public FastHospitalisationCreaterForm(POST post, string context)
			: base("Быстрая госпитализация")
		{
			Post = post;
			Context = context;
			Body.Controls.Add(cardLinkBox);
			Body.Controls.Add(new Label { Text = "Амбулаторная карта пациента", Dock = DockStyle.Top });
		}

		/// <summary>The post the patient is hospitalised by.</summary>
		public POST Post { get; private set; }

		/// <summary>The context the card is opened in.</summary>
		public string Context { get; private set; }

		protected override bool TryAccept(out object result)
		{
			var card = cardLinkBox.SelectedObject as AMBULANCE_CARD;
			result = card;
			if (card == null)
			{
				MessageBox.Show("Выберите амбулаторную карту пациента.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			OpenFormProcess.Run(card, true, Context, this);
			return true;
		}
	}
}
