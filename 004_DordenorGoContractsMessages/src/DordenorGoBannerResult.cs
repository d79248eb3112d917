namespace Dordenor.Go.Contracts.Messages
{
    public class DordenorGoBannerResult
    {
    }
}
