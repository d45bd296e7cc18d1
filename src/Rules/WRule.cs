/* A rule of the W testing machines. */
using System;

namespace Zalvotia.Ics.TestRoom.Rules;

public class WRule
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Content { get; set; }
}
