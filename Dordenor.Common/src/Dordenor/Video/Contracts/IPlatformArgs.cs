/*
 * Marks request arguments that name the caller's platform by codename, such as "android".
 */
namespace Dordenor.Video.Contracts
{
	public interface IPlatformArgs
	{
		string PlatformCodename { get; set; }
	}
}
