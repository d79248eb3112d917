namespace Dordenor.Go.Contracts.Messages
{
    public class GetBannersArgs
    {
        /// <summary>
        /// The rail: "Main", "Prg" or "Vod".
        /// </summary>
        public string Rail { get; set; }
    }
}
