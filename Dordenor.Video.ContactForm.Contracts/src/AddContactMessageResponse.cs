/*
 * Response to adding a contact message; it declares no members beyond those inherited from
 * ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Video.ContactForm.Contracts
{
  public class AddContactMessageResponse : ServiceResponse
  {
  }
}
