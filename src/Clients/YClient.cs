/* A client of the Y testing machines. */
using System;

namespace Zalvotia.Ics.TestRoom.Clients;

public class YClient
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
