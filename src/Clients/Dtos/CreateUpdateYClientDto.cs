/* The input that creates or updates a Y client. */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TestRoom.Clients.Dtos;

public class CreateUpdateYClientDto
{
    [Required]
    public string Name { get; set; }
}
