namespace Dordenor.Go.Contracts.Messages
{
    public class MainPageResult
    {
        /// <summary>
        /// Names the tab (and its icon).
        /// </summary>
        public string Codename { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The codename of the page the tab shows.
        /// </summary>
        public string PageCodename { get; set; }
    }
}
