/*
 * Response listing contact message types alongside the members inherited from ServiceResponse.
 */
using Dordenor.Common;
using System.Collections.Generic;

namespace Dordenor.Video.ContactForm.Contracts
{
  public class GetContactMessageTypesResponse : ServiceResponse
  {
    public List<ContactMessageTypeResult> ContactMessageTypes { get; set; }
  }
}
