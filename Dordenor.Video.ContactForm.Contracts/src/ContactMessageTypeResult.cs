/*
 * Describes one contact message type by its id, name and codename.
 */
namespace Dordenor.Video.ContactForm.Contracts
{
  public class ContactMessageTypeResult
  {
    public int Id { get; set; }
    public string Name { get; set; }
    public string Codename { get; set; }
  }
}
