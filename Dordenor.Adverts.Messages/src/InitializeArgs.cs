/*
 * Input to Initialize: a customer codename.
 */
namespace Dordenor.Adverts.Messages
{
	public class InitializeArgs
	{
		public string CustomerCodename { get; set; }
	}
}
