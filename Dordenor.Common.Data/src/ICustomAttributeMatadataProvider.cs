/*
 * Per-entity-type source of custom attribute metadata that also validates new values against the
 * previous entity state and all submitted fields.
 */
namespace Dordenor.Common.Data
{
	using System.Collections.Generic;

	using Dordenor.Common.Data.Contracts.Storage;

	public interface ICustomAttributeMatadataProvider<T>
		where T : Entity
	{
		List<CustomAttributeMetadata> GetAttributes();

		List<ValidationError> ValidateAttributes(Dictionary<string, object> values, T previousEntityState, Dictionary<string, object> allFields);
	}
}
