/*
 * Writes a ServiceShedule tree to a BinaryWriter and rebuilds it from a BinaryReader. The tree
 * holds an optional service, three plain settings and a list of date schedules; each date holds
 * device schedules, and each device holds four time lists. Every optional reference starts with a
 * bool presence flag, and every list with a flag and an Int32 count, so Pack and UnPack must touch
 * fields in exactly the same order. Apartments are shared state within one call: Pack writes each
 * distinct apartment once, keyed by Id, and later references write only its index. UnPack appends
 * apartments in the same order, so the indices line up.
 */
using System;
using System.IO;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
	public class ServiceSheduleWrapper : IBinarySerializableWrapper
	{
		/// <summary>
		/// A value that is not a ServiceShedule, including null, is written as a single false flag,
		/// which UnPack turns back into null.
		/// </summary>
		public void Pack(BinaryWriter writer, object value)
		{
			AKUZ.MessageObjects.ServiceShedule serviceShedule = value as AKUZ.MessageObjects.ServiceShedule;
			if (serviceShedule != null)
			{
				// Maps an apartment Id to its position in the stream. A new map is made per call,
				// so indices only refer back within this one packed schedule. The position is the
				// map's Count at insertion: the first apartment is 0 and the next distinct one is
				// 1.
				Dictionary<Guid, int> apartmentHash = new Dictionary<Guid, int>();

				writer.Write(true);
				if (serviceShedule.Service != null)
				{
					writer.Write(true);
					int index;
					// Example: if Service.Apartment is first seen here, -1 is written, then the
					// full apartment, and its Id maps to 0. A device later in the same schedule
					// with the same apartment Id then writes only 0.
					if (apartmentHash.TryGetValue(serviceShedule.Service.Apartment.Id, out index))
					{
						writer.Write(index);
					}
					else
					{
						writer.Write(-1);
						serviceShedule.Service.Apartment.Pack(writer);
						apartmentHash.Add(serviceShedule.Service.Apartment.Id, apartmentHash.Count);
					}
					// The KernelId follows the apartment reference; UnPack uses its
					// PrimaryKeyField to pick the entity out of that apartment.
					serviceShedule.Service.KernelId.Pack(writer);
				}
				else
				{
					writer.Write(false);
				}

				// These three values carry no presence flag. UnPack reads them as Int32, bool and
				// bool in this order, so a change of type or order on one side alone shifts every
				// later read.
				writer.Write(serviceShedule.CustomDuration);
				writer.Write(serviceShedule.Ascending);
				writer.Write(serviceShedule.OffSchedule);

				if (serviceShedule.DateShedules != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.DateShedules.Count);
					foreach (var dateSchedule in serviceShedule.DateShedules)
					{
						if (dateSchedule != null)
						{
							writer.Write(true);

							// The Specified flags and the values are both written unconditionally,
							// so a date and a time span are always in the stream, even when their
							// flag is false.
							writer.Write(dateSchedule.ActualDateSpecified);
							new DateTimeWrapper().Pack(writer, dateSchedule.ActualDate);
							writer.Write(dateSchedule.AvailibleTimeSpecified);
							new TimeSpanWrapper().Pack(writer, dateSchedule.AvailibleTime);

							#region devicesSchedule
							if (dateSchedule.DevicesSchedule != null)
							{
								writer.Write(true);
								writer.Write(dateSchedule.DevicesSchedule.Count);

								for (int i = 0; i < dateSchedule.DevicesSchedule.Count; i++)
								{
									// A null device entry writes only a false flag. UnPack skips
									// such entries, so the rebuilt list holds only the non-null
									// devices, and its Count can be smaller than the written
									// count.
									if (dateSchedule.DevicesSchedule[i] != null)
									{
										writer.Write(true);
										var prgDeviceSchedule = dateSchedule.DevicesSchedule[i];

										if (prgDeviceSchedule.PrgDevice != null)
										{
											writer.Write(true);
											int index;
											if (apartmentHash.TryGetValue(prgDeviceSchedule.PrgDevice.Apartment.Id, out index))
											{
												writer.Write(index);
											}
											else
											{
												writer.Write(-1);
												prgDeviceSchedule.PrgDevice.Apartment.Pack(writer);
												apartmentHash.Add(prgDeviceSchedule.PrgDevice.Apartment.Id, apartmentHash.Count);
											}
											prgDeviceSchedule.PrgDevice.KernelId.Pack(writer);
										}
										else
										{
											writer.Write(false);
										}

										// SessionCount is always written, with no flag, right
										// after the device reference.
										writer.Write(prgDeviceSchedule.SessionCount);

										#region busyTimes
										// The four time lists share one layout: a flag, a count,
										// then a per-item flag followed by the item. BusyTimes,
										// PreliminaryTimes and ExtraTimes go through
										// BusyTimeWrapper.
										if (prgDeviceSchedule.BusyTimes != null)
										{
											writer.Write(true);
											writer.Write(prgDeviceSchedule.BusyTimes.Count);
											// One wrapper instance is reused for every item of the
											// list.
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											foreach (var busyTime in prgDeviceSchedule.BusyTimes)
											{
												if (busyTime != null)
												{
													writer.Write(true);
													busyTimeWrapper.Pack(writer, busyTime);
												}
												else
												{
													writer.Write(false);
												}
											}
										}
										else
										{
											writer.Write(false);
										}
										#endregion

										#region preliminary times
										if (prgDeviceSchedule.PreliminaryTimes != null)
										{
											writer.Write(true);
											writer.Write(prgDeviceSchedule.PreliminaryTimes.Count);
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											foreach (var busyTime in prgDeviceSchedule.PreliminaryTimes)
											{
												if (busyTime != null)
												{
													writer.Write(true);
													busyTimeWrapper.Pack(writer, busyTime);
												}
												else
												{
													writer.Write(false);
												}
											}
										}
										else
										{
											writer.Write(false);
										}
										#endregion

										#region extra times
										if (prgDeviceSchedule.ExtraTimes != null)
										{
											writer.Write(true);
											writer.Write(prgDeviceSchedule.ExtraTimes.Count);
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											foreach (var busyTime in prgDeviceSchedule.ExtraTimes)
											{
												if (busyTime != null)
												{
													writer.Write(true);
													busyTimeWrapper.Pack(writer, busyTime);
												}
												else
												{
													writer.Write(false);
												}
											}
										}
										else
										{
											writer.Write(false);
										}
										#endregion

										#region work times
										// WorkTimes items go through WorkTimeWrapper instead, with
										// the same flag and count layout.
										if (prgDeviceSchedule.WorkTimes != null)
										{
											writer.Write(true);
											writer.Write(prgDeviceSchedule.WorkTimes.Count);
											WorkTimeWrapper workTimeWrapper = new WorkTimeWrapper();
											foreach (var busyTime in prgDeviceSchedule.WorkTimes)
											{
												if (busyTime != null)
												{
													writer.Write(true);
													workTimeWrapper.Pack(writer, busyTime);
												}
												else
												{
													writer.Write(false);
												}
											}
										}
										else
										{
											writer.Write(false);
										}
										#endregion
									}
									else
									{
										writer.Write(false);
									}
								}
							}
							else
							{
								writer.Write(false);
							}
							#endregion
						}
						else
						{
							writer.Write(false);
						}
					}
				}
				else
				{
					writer.Write(false);
				}//DateShedules != null
			}
			else
			{
				writer.Write(false);
			}//serviceShedule != null
		}

		/// <summary>
		/// Reverses Pack step by step and returns null when the leading flag is false. Any
		/// difference in order or type from Pack misaligns every read that follows.
		/// </summary>
		public object UnPack(BinaryReader reader)
		{
			if (reader.ReadBoolean())
			{
				AKUZ.MessageObjects.ServiceShedule serviceShedule = new AKUZ.MessageObjects.ServiceShedule();
				// Apartments read so far, in stream order. An index of -1 means a full apartment
				// follows and is appended here; any other index must name one already read.
				List<Apartment> apartments = new List<Apartment>();

				if (reader.ReadBoolean())
				{
					int index = reader.ReadInt32();
					Apartment ap;
					if (index == -1)
					{
						ap = new Apartment(reader);
						apartments.Add(ap);
					}
					else
					{
						// An index below -1, or one past the apartments read so far, cannot come
						// from Pack's numbering, so InvalidDataException is thrown. Example: with
						// one apartment read, only 0 is accepted.
						if (index < 0 || index >= apartments.Count)
							throw new InvalidDataException();
						ap = apartments[index];
					}

					// The KernelId is read after the apartment, matching Pack's order. The
					// apartment's indexer returns the entity, which is cast to MEDICAL_SERVICE.
					serviceShedule.Service = (AKUZ.Entities.MEDICAL_SERVICE)ap[new KernelId(reader).PrimaryKeyField];
				}
				else
				{
					serviceShedule.Service = null;
				}

				serviceShedule.CustomDuration = reader.ReadInt32();
				serviceShedule.Ascending = reader.ReadBoolean();
				serviceShedule.OffSchedule = reader.ReadBoolean();

				// When this flag is false, DateShedules is not assigned here.
				if (reader.ReadBoolean())
				{
					int dateSheduleCount = reader.ReadInt32();
					serviceShedule.DateShedules = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule>();

					for (int i = 0; i < dateSheduleCount; i++)
					{
						// A false flag means a null date entry; nothing is added, so nulls are not
						// kept.
						if (reader.ReadBoolean())
						{
							AKUZ.MessageObjects.ServiceShedule.DateShedule dateShedule = new AKUZ.MessageObjects.ServiceShedule.DateShedule();

							dateShedule.ActualDateSpecified = reader.ReadBoolean();
							DateTimeWrapper dtWrapper = new DateTimeWrapper();
							// The casts expect the nested wrappers to return the DateTime and
							// TimeSpan that Pack wrote.
							dateShedule.ActualDate = (DateTime)dtWrapper.UnPack(reader);
							dateShedule.AvailibleTimeSpecified = reader.ReadBoolean();
							TimeSpanWrapper timeSpanWrapper = new TimeSpanWrapper();
							dateShedule.AvailibleTime = (TimeSpan)timeSpanWrapper.UnPack(reader);

							#region devicesSchedule
							if (reader.ReadBoolean())
							{
								int deviceScheduleCount = reader.ReadInt32();
								dateShedule.DevicesSchedule = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule>();

								for (int j = 0; j < deviceScheduleCount; j++)
								{
									if (reader.ReadBoolean())
									{
										AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule deviceShedule = new AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule();

										if (reader.ReadBoolean())
										{
											int index = reader.ReadInt32();
											Apartment ap;
											if (index == -1)
											{
												ap = new Apartment(reader);
												apartments.Add(ap);
											}
											else
											{
												if (index < 0 || index >= apartments.Count)
													throw new InvalidDataException();
												ap = apartments[index];
											}

											// Same lookup against the same apartments list as for
											// the service, so a device can refer back to an
											// apartment first written for the service. The result
											// is cast to PRG_DEVICE.
											deviceShedule.PrgDevice = (AKUZ.Entities.PRG_DEVICE)ap[new KernelId(reader).PrimaryKeyField];
										}
										else
										{
											deviceShedule.PrgDevice = null;
										}

										deviceShedule.SessionCount = reader.ReadInt32();

										#region busyTimes
										// A list whose flag is false stays unassigned on the new
										// DeviceShedule, and null items inside a list are dropped.
										if (reader.ReadBoolean())
										{
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											int busyTimeCount = reader.ReadInt32();
											deviceShedule.BusyTimes = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
											for (int k = 0; k < busyTimeCount; k++)
											{
												if (reader.ReadBoolean())
												{
													deviceShedule.BusyTimes.Add((AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime)busyTimeWrapper.UnPack(reader));
												}
											}
										}
										#endregion

										#region preliminary times
										if (reader.ReadBoolean())
										{
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											int preliminaryTimeCount = reader.ReadInt32();
											deviceShedule.PreliminaryTimes = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
											for (int k = 0; k < preliminaryTimeCount; k++)
											{
												if (reader.ReadBoolean())
												{
													deviceShedule.PreliminaryTimes.Add((AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime)busyTimeWrapper.UnPack(reader));
												}
											}
										}
										#endregion

										#region extra times
										if (reader.ReadBoolean())
										{
											BusyTimeWrapper busyTimeWrapper = new BusyTimeWrapper();
											int extraTimeCount = reader.ReadInt32();
											deviceShedule.ExtraTimes = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
											for (int k = 0; k < extraTimeCount; k++)
											{
												if (reader.ReadBoolean())
												{
													deviceShedule.ExtraTimes.Add((AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime)busyTimeWrapper.UnPack(reader));
												}
											}
										}
										#endregion

										#region work times
										if (reader.ReadBoolean())
										{
											WorkTimeWrapper workTimeWrapper = new WorkTimeWrapper();
											int workTimeCount = reader.ReadInt32();
											deviceShedule.WorkTimes = new List<AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.WorkTime>();
											for (int k = 0; k < workTimeCount; k++)
											{
												if (reader.ReadBoolean())
												{
													deviceShedule.WorkTimes.Add((AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.WorkTime)workTimeWrapper.UnPack(reader));
												}
											}
										}
										#endregion

										dateShedule.DevicesSchedule.Add(deviceShedule);
									}
								}
							}
							#endregion

							serviceShedule.DateShedules.Add(dateShedule);
						}
					}
				}//DateSchedules != null

				return serviceShedule;
			}
			return null;
		}
	} //Class
} //Namespace
