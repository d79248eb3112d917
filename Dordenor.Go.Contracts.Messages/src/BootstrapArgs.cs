using Dordenor.Video.Contracts;

namespace Dordenor.Go.Contracts.Messages
{
    /// <summary>
    /// Who is starting: the operator's app (AppName), its version and platform, and the user's language.
    /// </summary>
    public class BootstrapArgs : IPlatformArgs
    {
        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public string PlatformCodename { get; set; }

        public string Language { get; set; }
    }
}
