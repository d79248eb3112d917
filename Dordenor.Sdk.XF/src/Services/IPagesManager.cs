using System.Reflection;

namespace Dordenor.Sdk.XF.Services
{
	public interface IPagesManager
	{
		/// <summary>
		/// Registers every concrete page of the assembly that has a parameterless constructor under
		/// its type name.
		/// </summary>
		void RegisterPages(Assembly assembly);
	}
}
