/*
 * Defines the contact form service's two operations; each takes an args object and returns a
 * ServiceResponse subtype.
 */
namespace Dordenor.Video.ContactForm.Contracts
{
  public interface IContactFormService
  {
    AddContactMessageResponse AddContactMessage(AddContactMessageArgs addContactMessageArgs);

    GetContactMessageTypesResponse GetContactMessageTypes(GetContactMessageTypesArgs getContactMessageTypesArgs);
  }
}
