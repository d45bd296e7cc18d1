/* A client of the K testing machines. */
using System;

namespace Zalvotia.Ics.TestRoom.Clients;

public class KClient
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
