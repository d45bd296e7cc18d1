/* What the K, W and Y test records share. */
using System;

namespace Zalvotia.Ics.TestRoom.Records;

public abstract class Record
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public DateTime TestTime { get; set; }

    public bool IsClosed { get; set; }

    public string Remark { get; set; }
}
