/*
 * One message as returned in GetUserMessagesResponse: its id, title, body text, image URL, link
 * URL and link label.
 */
namespace Dordenor.Belberel.User.Contracts.Messages
{
    public class MessageResult
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public string ImageUrl { get; set; }

        public string LinkUrl { get; set; }

        public string LinkText { get; set; }
    }
}
