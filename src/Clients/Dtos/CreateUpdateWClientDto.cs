/* The input that creates or updates a W client. */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TestRoom.Clients.Dtos;

public class CreateUpdateWClientDto
{
    [Required]
    public string Name { get; set; }
}
