namespace Dordenor.Sdk.Abstractions.Helpers
{
    /// <summary>
    /// Opakowanie TimerService.Elapsed event'a, żeby nie wymagać "using System.Threading" za każdym razem jak używamy Timera. 
    /// </summary>
    public delegate void CommonElapsedEventHandler(object sender, CommonElapsedEventArgs e);
}
