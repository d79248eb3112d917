/*
 * Empty argument object for requesting the list of contact message types.
 */
namespace Dordenor.Video.ContactForm.Contracts
{
  public class GetContactMessageTypesArgs
  {
  }
}
