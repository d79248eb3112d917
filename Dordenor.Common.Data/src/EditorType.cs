/*
 * Editor kinds for custom attributes; metadata defaults to Input.
 */
namespace Dordenor.Common.Data
{
	public enum EditorType
	{
		Input,
		TextArea,
		SelectMany
	}
}
