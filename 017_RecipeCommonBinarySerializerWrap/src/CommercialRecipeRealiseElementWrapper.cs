/*
 * Serializes one RealiseElement as a presence flag followed by its fields in a fixed order, each
 * string or nullable int behind its own bool flag and Amount written bare as a sixteen-byte
 * decimal. UnPack reads the same order and returns null when the leading flag is false.
 */
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class CommercialRecipeRealiseElementWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Messages.CommercialRecipe.RealiseElement data = value as Messages.CommercialRecipe.RealiseElement;

				if (data.Dose != null)
				{
					writer.Write(true);
					writer.Write(data.Dose);
				}
				else
				{
					writer.Write(false);
				}

				// Amount has no flag; it is read with ReadDecimal, so it must stay a decimal or
				// the reader would consume the wrong number of bytes.
				writer.Write(data.Amount);

				if (data.Mnn != null)
				{
					writer.Write(true);
					// Mnn, Trn and MedicationForm are nullable ints: after the true flag only the
					// four-byte value is written, read back as int? in UnPack.
					writer.Write((int)data.Mnn);
				}
				else
				{
					writer.Write(false);
				}

				if (data.MnnName != null)
				{
					writer.Write(true);
					writer.Write(data.MnnName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Trn != null)
				{
					writer.Write(true);
					writer.Write((int)data.Trn);
				}
				else
				{
					writer.Write(false);
				}

				if (data.TrnName != null)
				{
					writer.Write(true);
					writer.Write(data.TrnName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.MedicationForm != null)
				{
					writer.Write(true);
					writer.Write((int)data.MedicationForm);
				}
				else
				{
					writer.Write(false);
				}

				if (data.MedicationFormName != null)
				{
					writer.Write(true);
					writer.Write(data.MedicationFormName);
				}
				else
				{
					writer.Write(false);
				}

				if (data.Signa != null)
				{
					writer.Write(true);
					writer.Write(data.Signa);
				}
				else
				{
					writer.Write(false);
				}

			}
			else
			{
				writer.Write(false);
			}
		}

		public object UnPack(BinaryReader reader)
		{
			if (reader.ReadBoolean())
			{
				// The initializer runs top to bottom, matching the write sequence field for field.
				return new Messages.CommercialRecipe.RealiseElement
				{
					Dose = reader.ReadBoolean() ? reader.ReadString() : null,
					Amount = reader.ReadDecimal(),
					Mnn = (reader.ReadBoolean() ? (int?)reader.ReadInt32() : null),
					MnnName = reader.ReadBoolean() ? reader.ReadString() : null,
					Trn = (reader.ReadBoolean() ? (int?)reader.ReadInt32() : null),
					TrnName = reader.ReadBoolean() ? reader.ReadString() : null,
					MedicationForm = (reader.ReadBoolean() ? (int?)reader.ReadInt32() : null),
					MedicationFormName = reader.ReadBoolean() ? reader.ReadString() : null,
					Signa = reader.ReadBoolean() ? reader.ReadString() : null,
				};
			}
			return null;
		}
	}
}
