/* The records of one kind and one day. */
using System;

namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class YRecordCountReportDto
{
    public DateTime Date { get; set; }

    public int Count { get; set; }
}
