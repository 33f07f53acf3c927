/*
 * Writes a device's work time to a binary stream and reads it back. The layout is a boolean
 * presence flag, then From, then To, each TimeSpan packed by TimeSpanWrapper. UnPack must read the
 * parts in that same order.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.MessageObjects;

namespace AKUZ.Common.BinarySerializerWrappers
{
	/// <summary>
	/// Packs a work time of a device: a presence flag, then From and To.
	/// </summary>
	public class WorkTimeWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			ServiceShedule.DateShedule.DeviceShedule.WorkTime workTime = value as ServiceShedule.DateShedule.DeviceShedule.WorkTime;
			// Any value that is not a WorkTime, null included, is written as the false flag alone,
			// and UnPack then returns null for it.
			if (workTime != null)
			{
				writer.Write(true);
				TimeSpanWrapper timeWrapper = new TimeSpanWrapper();
				timeWrapper.Pack(writer, workTime.From);
				timeWrapper.Pack(writer, workTime.To);
			}
			else
				writer.Write(false);
		}

		public object UnPack(BinaryReader reader)
		{
			if (reader.ReadBoolean())
			{
				ServiceShedule.DateShedule.DeviceShedule.WorkTime workTime = new ServiceShedule.DateShedule.DeviceShedule.WorkTime();
				TimeSpanWrapper timeWrapper = new TimeSpanWrapper();
				workTime.From = (TimeSpan)timeWrapper.UnPack(reader);
				workTime.To = (TimeSpan)timeWrapper.UnPack(reader);
				return workTime;
			}
			return null;
		}
	}
}
