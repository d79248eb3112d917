/*
 * Snackbar display durations: Short, Long and Indefinite.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public enum SnackbarLength
    {
        Short,
        Long,
        Indefinite
    }
}
