using Dordenor.Common;

namespace Dordenor.Go.Contracts.Messages
{
    public class BootstrapResponse : ServiceResponse
    {
    }
}
