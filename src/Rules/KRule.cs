/* A rule of the K testing machines. */
using System;

namespace Zalvotia.Ics.TestRoom.Rules;

public class KRule
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Content { get; set; }
}
