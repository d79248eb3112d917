/*
 * Holds the input for adding a contact message: sender details, message text and a type codename.
 */
namespace Dordenor.Video.ContactForm.Contracts
{
  public class AddContactMessageArgs
  {
    public string Email { get; set; }
    public string Content { get; set; }

    public string UserName { get; set; }
    public string Token { get; set; }
    public string ContactMessageTypeCodename { get; set; }
  }
}
