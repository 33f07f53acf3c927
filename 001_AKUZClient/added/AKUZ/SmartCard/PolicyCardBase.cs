using System;
using AKUZ.SmartCard.Apdu;
using AKUZ.SmartCard.BER;
using AKUZ.SmartCard.CardInfos;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// A smart card in a reader, spoken to by APDU commands. Connect opens the card and checks that
	/// its answer-to-reset carries AtrTemplate (the card type's mark, as ASCII in the historical
	/// bytes); the commands run through the reader and CheckAnswer refuses an answer whose status is
	/// not 90 00.
	/// </summary>
	public abstract class PolicyCardBase
	{
		protected readonly CardReader baseCard;

		protected PolicyCardBase(ICardReader card)
		{
			if (card == null)
				throw new ArgumentNullException("card");
			baseCard = card as CardReader;
			if (baseCard == null)
				throw new ArgumentException("Ожидается считыватель смарт-карт PC/SC", "card");
		}

		/// <summary>
		/// The text that the card's ATR holds.
		/// </summary>
		public abstract string AtrTemplate { get; }

		public string LastErrorMessage { get; protected set; }

		public abstract CardID GetCardID();

		/// <summary>
		/// Opens the card (shared, T=0 or T=1); false with LastErrorMessage when the reader fails or
		/// the card is of another type.
		/// </summary>
		public virtual bool Connect()
		{
			if (!baseCard.Connect(SCARDSHAREMODE.SHARE_SHARED, SCARDPROTOCOL.PROTOCOL_Tx))
			{
				LastErrorMessage = baseCard.LastErrorMessage;
				return false;
			}
			string template = ((CByte)System.Text.Encoding.ASCII.GetBytes(AtrTemplate ?? string.Empty)).ToString();
			if (template.Length > 0 && (baseCard.Atr ?? string.Empty).IndexOf(template, StringComparison.OrdinalIgnoreCase) < 0)
			{
				baseCard.Disconnect(SCARDDISPOSITION.LEAVE_CARD);
				LastErrorMessage = "Карта в считывателе не является полисом ОМС";
				return false;
			}
			LastErrorMessage = null;
			return true;
		}

		public virtual void Disconnect()
		{
			baseCard.Disconnect(SCARDDISPOSITION.LEAVE_CARD);
		}

		/// <summary>
		/// Sends a short APDU command (Le -1: no Le byte).
		/// </summary>
		protected IAPDUAnswer RunCommand(byte cla, byte ins, byte p1, byte p2, byte lc, short le, byte[] data = null)
		{
			return baseCard.RunCommand(cla, ins, p1, p2, lc, le, data);
		}

		/// <summary>
		/// Refuses an answer whose status words are not 90 00.
		/// </summary>
		protected void CheckAnswer(IAPDUAnswer answer)
		{
			if (answer == null)
				throw new Exception("Карта не ответила на команду");
			if (answer.SW1 != 0x90 || answer.SW2 != 0x00)
				throw new Exception(string.Format("Ошибка выполнения команды смарт-картой: SW1={0:X2} SW2={1:X2}", answer.SW1, answer.SW2));
		}

		/// <summary>
		/// GET RESPONSE: the length bytes of answer data that the card holds after a T=0 command.
		/// </summary>
		protected CByte GetResponce(byte length)
		{
			IAPDUAnswer answer = RunCommand(0, 0xC0, 0, 0, 0, length);
			CheckAnswer(answer);
			return (CByte)answer.Data;
		}
	}
}
