/* The K, W and Y records of one day. */
using System;

namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class RecordCountReportDto
{
    public DateTime Date { get; set; }

    public int KCount { get; set; }

    public int WCount { get; set; }

    public int YCount { get; set; }
}
