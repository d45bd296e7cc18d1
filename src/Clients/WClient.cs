/* A client of the W testing machines. */
using System;

namespace Zalvotia.Ics.TestRoom.Clients;

public class WClient
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
